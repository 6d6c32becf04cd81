/*
 * A DataGridView subclass that adds no behaviour, opens in code view and shows DataGridView's
 * toolbox icon.
 */
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    [System.ComponentModel.DesignerCategory("Code")]
    [System.Drawing.ToolboxBitmap(typeof(DataGridView))]
    public class ThreadedDataGridView : DataGridView
    {
        public ThreadedDataGridView()
        {
        }
    }
}
