// Stands in for DevExpress.XtraRichEdit (DevExpress WinForms): the rich text editor as a RichTextBox;
// an HTML document is shown as its text.
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { Simple }

    public enum DocumentFormat { Html }

    public class RichEditAppearance
    {
        internal RichEditAppearance(Control owner) { Text = new AppearanceObject(owner); }
        public AppearanceObject Text { get; }
    }

    public class FieldOptions
    {
        public bool UseCurrentCultureDateTimeFormat { get; set; }
    }

    public class MailMergeOptions
    {
        public bool KeepLastParagraph { get; set; }
    }

    public class RichEditControlOptions
    {
        public FieldOptions Fields { get; } = new FieldOptions();
        public MailMergeOptions MailMerge { get; } = new MailMergeOptions();
    }

    public class SimpleView
    {
        readonly Control owner;

        internal SimpleView(Control owner) { this.owner = owner; }

        public bool AllowDisplayLineNumbers { get; set; }

        public Color BackColor
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }
    }

    public class RichEditViews
    {
        internal RichEditViews(Control owner) { SimpleView = new SimpleView(owner); }
        public SimpleView SimpleView { get; }
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Appearance = new RichEditAppearance(this);
            Views = new RichEditViews(this);
        }

        public RichEditViewType ActiveViewType { get; set; }
        public RichEditAppearance Appearance { get; }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViews Views { get; }
        public object MenuManager { get; set; }

        /// <summary>Shows an HTML document as text: one line a row, paragraph or break; styles and tags left out.</summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            // The format argument is ignored and all formatting is lost, unlike DevExpress, which
            // loads HTML as a formatted document.
            string html = new StreamReader(stream).ReadToEnd();
            html = Regex.Replace(html, @"<(style|script)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<br\s*/?>|</(p|tr|div|li|h\d)\s*>", "\n", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"</t[dh]\s*>", " ", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<[^>]*>", "");
            Text = WebUtility.HtmlDecode(html).Trim();
        }
    }
}
