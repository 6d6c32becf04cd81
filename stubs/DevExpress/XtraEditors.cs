// Stands in for DevExpress.XtraEditors (DevExpress WinForms): the form, message box and editors, each on
// its System.Windows.Forms counterpart (Form, MessageBox, Button, TextBox, CheckBox, NumericUpDown,
// ProgressBar, Label, GroupBox, Panel).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class SimpleButton : Button
    {
        string toolTip;
        SuperToolTip superTip;

        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Tips.Set(this, value); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; Tips.Set(this, value == null ? null : value.Text); }
        }

        /// <summary>
        /// Stored but not shown in this stub, unlike DevExpress, which draws the chosen icon in the
        /// tool tip.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>A one-line text editor; its edit value is its text.</summary>
    public class TextEdit : TextBox
    {
        string toolTip;

        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit();
        }

        public RepositoryItemTextEdit Properties { get; }
        public object MenuManager { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Tips.Set(this, value); }
        }

        public object EditValue
        {
            // The edit value here is the raw text. It does not go through Properties'
            // ParseEditValue, unlike DevExpress, where a ParseEditValue handler can give another
            // value.
            get { return Text; }
            set { Text = value == null ? "" : value.ToString(); }
        }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>
    /// In this stub a ButtonEdit is a plain text box and draws no buttons, unlike DevExpress's
    /// ButtonEdit, which shows editor buttons beside its text.
    /// </summary>
    public class ButtonEdit : TextEdit { }

    public class CheckEdit : CheckBox
    {
        string toolTip;

        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
        public object MenuManager { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Tips.Set(this, value); }
        }
    }

    /// <summary>A number editor with up/down buttons; without limits, as the original has none by default.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = int.MinValue;
            Maximum = int.MaxValue;
            Properties = new RepositoryItemSpinEdit();
        }

        public RepositoryItemSpinEdit Properties { get; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        string toolTip;

        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar();
        }

        public RepositoryItemProgressBar Properties { get; }
        public object MenuManager { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Tips.Set(this, value); }
        }
    }

    public class LabelControl : Label
    {
        string toolTip;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public ToolTipIconType ToolTipIconType { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; Tips.Set(this, value); }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
        public Image CaptionImage { get; set; }
        public Padding CaptionImagePadding { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo }

    public enum TextEditStyles { Standard, DisableTextEditor }

    public enum ProgressViewStyle { Solid, Broken }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }

        /// <summary>
        /// Of these arguments only the caption is kept. The image, shortcut, tool tip, tag, enabled
        /// and visible flags are dropped, unlike DevExpress, which applies them to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Caption = caption;
        }

        public string Caption { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

    /// <summary>The text typed into an editor on its way to its edit value; a handler may set another Value and Handled.</summary>
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using System.Collections.Generic;
    using DevExpress.XtraEditors.Controls;

    /// <summary>The settings of an editor, shared by the editors of a bar item or grid column.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public event KeyEventHandler KeyUp;
        public event ConvertEditValueEventHandler ParseEditValue;

        internal void RaiseKeyUp(object editor, KeyEventArgs e)
        {
            KeyUp?.Invoke(editor, e);
        }

        /// <summary>Turns the text of an editor into its edit value: the text, or the value a ParseEditValue handler gives.</summary>
        internal object Parse(object editor, string text)
        {
            var args = new ConvertEditValueEventArgs(text);
            ParseEditValue?.Invoke(editor, args);
            return args.Handled ? args.Value : text;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public bool HideSelection { get; set; }
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object editor, EditorButton button)
        {
            ButtonClick?.Invoke(editor, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public Image Image { get; set; }
        public bool SingleClick { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        /// <summary>
        /// In the shown code only Maximum is read, and only by bar edit items. Percent view, title,
        /// colours and view style have no effect in this stub, unlike DevExpress, which draws with
        /// them.
        /// </summary>
        public int Maximum { get; set; } = 100;
        public bool PercentView { get; set; } = true;
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly Control owner;

        internal RepositoryItemCheckEdit(Control owner) { this.owner = owner; }

        /// <summary>The text beside the check box.</summary>
        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container.Add(this); }

        public List<RepositoryItem> Items { get; } = new List<RepositoryItem>();
    }
}
