// Stands in for DevExpress.Utils, DevExpress.LookAndFeel and DevExpress.Data (DevExpress WinForms):
// appearances, image collections, tool tips and look-and-feel settings on plain System.Windows.Forms.
// Skins are DevExpress painting; here every control paints as its WinForms counterpart.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum ToolTipIconType { None, Information }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseFont { get; set; }
    }

    /// <summary>Colours and font of a control; set on a control's appearance they apply to the control at once.</summary>
    public class AppearanceObject
    {
        readonly Control owner;
        Color backColor, foreColor;
        Font font;

        public AppearanceObject() { }

        internal AppearanceObject(Control owner) { this.owner = owner; }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Image Image { get; set; }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; if (owner != null) owner.BackColor = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; if (owner != null) owner.ForeColor = value; }
        }

        public Font Font
        {
            get { return font; }
            set { font = value; if (owner != null) owner.Font = value; }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        /// <summary>
        /// In this stub the key is not kept, unlike DevExpress's KeyShortcut, which holds the key
        /// it is given.
        /// </summary>
        public KeyShortcut(Keys key) { }
    }

    /// <summary>The images of an ImageCollection as a resource file stores them.</summary>
    [Serializable]
    public class ImageCollectionStreamer { }

    public class ImageCollectionImages
    {
        readonly Dictionary<int, string> keys = new Dictionary<int, string>();

        public void SetKeyName(int index, string name) { keys[index] = name; }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }

        /// <summary>
        /// Nothing here reads ImageStream and EndInit is empty, so the collection holds no images
        /// in this stub, unlike DevExpress, whose ImageCollection loads its images from the stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    /// <summary>A tool tip of several items; shown as their texts, one a paragraph.</summary>
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        internal string Text
        {
            // Only the texts show, joined by a blank line. Title images, appearances and indents
            // are dropped, unlike DevExpress, which draws each item with them.
            get { return string.Join(Environment.NewLine + Environment.NewLine, Items.ConvertAll(i => i.Text).ToArray()); }
        }
    }

    public class ToolTipController : Component
    {
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }

        public bool AllowHtmlText { get; set; }
        public DefaultBoolean CloseOnClick { get; set; }
    }

    /// <summary>Shows the tool tips that the controls of this stand-in are given.</summary>
    internal static class Tips
    {
        static ToolTip tip;

        public static void Set(Control control, string text)
        {
            if (tip == null)
                tip = new ToolTip();
            tip.SetToolTip(control, text);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin, Flat }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count, Average }

    public enum ColumnSortOrder { None, Ascending }
}
