/*
 * Shows web request details in a grid; callers supply the rows through SetDataSource after
 * construction.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using IxroTro.WebRequester;

namespace IxroTro.WebTools.Forms.Dx
{
    public partial class XtraFormWebRequestMonitor : XtraForm
    {
        public XtraFormWebRequestMonitor()
        {
            InitializeComponent();
        }

        public void SetDataSource(Object obj)
        {
            // Replaces the designer's binding source; the grid's columns look up values by field
            // name on the new items.
            gridControl1.DataSource = obj;
        }
    }
}
