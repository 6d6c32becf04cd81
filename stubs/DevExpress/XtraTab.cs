// Stands in for DevExpress.XtraTab (DevExpress WinForms): the tab control and its pages on TabControl/TabPage.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage selected;

        internal bool Initializing { get; private set; }

        /// <summary>The page shown; one set before the pages are added is shown once initialisation ends.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                selected = value;
                if (TabPages.Contains(value))
                    SelectedTab = value;
            }
        }

        public void BeginInit() { Initializing = true; }

        public void EndInit()
        {
            Initializing = false;
            foreach (XtraTabPage page in TabPages.OfType<XtraTabPage>().ToList())
                page.ShowOrHide();
            if (selected != null && TabPages.Contains(selected))
                SelectedTab = selected;
        }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        XtraTabControl hiddenFrom;

        public Image Image { get; set; }

        /// <summary>A hidden page is taken out of its tab control until it is shown again.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; ShowOrHide(); }
        }

        internal void ShowOrHide()
        {
            var tabControl = Parent as XtraTabControl;
            if (!pageVisible && tabControl != null && !tabControl.Initializing)
            {
                hiddenFrom = tabControl;
                tabControl.TabPages.Remove(this);
            }
            else if (pageVisible && hiddenFrom != null)
            {
                hiddenFrom.TabPages.Add(this);
                hiddenFrom = null;
            }
        }
    }
}
