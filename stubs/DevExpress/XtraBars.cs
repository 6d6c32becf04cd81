// Stands in for DevExpress.XtraBars (DevExpress WinForms): a BarManager builds one MenuStrip (its main menu
// bar) or ToolStrip per bar on its form, from the bars' links, when its initialisation ends; buttons raise
// ItemClick, sub items drop down their links, edit items hold a text box or a progress bar.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top }

    public enum BarItemLinkAlignment { Default, Right }

    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public enum BarLinkUserDefines { None, PaintStyle }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Form Form { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>The bar editor that last had the focus.</summary>
        public TextEdit ActiveEditor { get; internal set; }

        public void BeginInit() { }

        /// <summary>
        /// Puts the bars, first row at the top, into the top dock control (or the form when there is none).
        /// </summary>
        public void EndInit()
        {
            BarDockControl top = DockControls.FirstOrDefault(d => d.Dock == DockStyle.Top);
            Control host = (Control)top ?? Form;
            if (host == null)
                return;
            var strips = new List<ToolStrip>();
            // A control added later docks above the ones before it.
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
            {
                bool menu = bar == MainMenu;
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Text = bar.Text;
                strip.Dock = DockStyle.Top;
                AddLinks(strip.Items, bar.LinksPersistInfo, menu);
                host.Controls.Add(strip);
                strips.Add(strip);
                if (menu && Form != null)
                    Form.MainMenuStrip = (MenuStrip)strip;
            }
            if (top != null)
                top.Height = strips.Sum(s => s.Height);
        }

        internal void AddLinks(ToolStripItemCollection items, IEnumerable<LinkPersistInfo> links, bool menu)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.BeginGroup)
                    items.Add(new ToolStripSeparator());
                items.AddRange(link.Item.CreateItems(this, menu));
            }
        }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    /// <summary>The place of an item on a bar or in a sub menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) { Item = item; }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>A command of the bars; each link of it on a bar becomes a strip item that shows its caption.</summary>
    public abstract class BarItem : Component
    {
        string caption;
        readonly List<ToolStripItem> captionItems = new List<ToolStripItem>();

        public int Id { get; set; }
        public string Name { get; set; }
        public Image Glyph { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                foreach (ToolStripItem item in captionItems)
                    item.Text = value;
            }
        }

        internal abstract ToolStripItem[] CreateItems(BarManager manager, bool menu);

        protected T ShowsCaption<T>(T item) where T : ToolStripItem
        {
            item.Text = Caption;
            item.Image = Glyph;
            captionItems.Add(item);
            return item;
        }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs { }

    public class BarButtonItem : BarItem
    {
        public event ItemClickEventHandler ItemClick;

        internal override ToolStripItem[] CreateItems(BarManager manager, bool menu)
        {
            ToolStripItem item = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            item.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs());
            return new[] { ShowsCaption(item) };
        }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal override ToolStripItem[] CreateItems(BarManager manager, bool menu)
        {
            ToolStripDropDownItem item = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            manager.AddLinks(item.DropDownItems, LinksPersistInfo, true);
            return new ToolStripItem[] { ShowsCaption(item) };
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem[] CreateItems(BarManager manager, bool menu)
        {
            return new ToolStripItem[] { ShowsCaption(new ToolStripLabel()) };
        }
    }

    /// <summary>
    /// An editor on a bar: a text box for text editors, or a progress bar, after its caption, for progress
    /// editors (whose caption tells the state).
    /// </summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        bool showing;
        readonly List<TextEdit> editors = new List<TextEdit>();
        readonly List<ToolStripProgressBar> progressBars = new List<ToolStripProgressBar>();

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; }
        public bool AutoFillWidth { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                showing = true;
                foreach (TextEdit editor in editors)
                    editor.Text = value == null ? "" : value.ToString();
                showing = false;
                foreach (ToolStripProgressBar bar in progressBars)
                    bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value == null ? 0 : Convert.ToInt32(value)));
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem[] CreateItems(BarManager manager, bool menu)
        {
            ToolStripItem[] items;
            var progress = Edit as RepositoryItemProgressBar;
            if (progress != null)
            {
                var bar = new ToolStripProgressBar { Maximum = progress.Maximum, Width = Width };
                progressBars.Add(bar);
                items = new ToolStripItem[] { ShowsCaption(new ToolStripLabel()), bar };
            }
            else
            {
                var textEdit = Edit as RepositoryItemTextEdit;
                var editor = new TextEdit { Width = Width };
                editors.Add(editor);
                editor.Enter += (s, e) => manager.ActiveEditor = editor;
                editor.TextChanged += (s, e) =>
                {
                    if (showing)
                        return;
                    editValue = textEdit == null ? editor.Text : textEdit.Parse(editor, editor.Text);
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
                };
                if (textEdit != null)
                    editor.KeyUp += (s, e) => textEdit.RaiseKeyUp(editor, e);
                items = new ToolStripItem[] { new EditorHost(editor) { ToolTipText = Caption } };
            }
            if (Alignment == BarItemLinkAlignment.Right)
            {
                // Right-aligned items line up from the right edge.
                foreach (ToolStripItem item in items)
                    item.Alignment = ToolStripItemAlignment.Right;
                Array.Reverse(items);
            }
            return items;
        }
    }

    /// <summary>Holds a bar editor at the width it is given (Mono's strips would lay a text box out with no width).</summary>
    class EditorHost : ToolStripControlHost
    {
        public EditorHost(Control editor) : base(editor) { }

        public override Size GetPreferredSize(Size constrainingSize)
        {
            return Size;
        }
    }

    /// <summary>The strip of the form's edge that holds the bars docked there.</summary>
    public class BarDockControl : Control { }
}
