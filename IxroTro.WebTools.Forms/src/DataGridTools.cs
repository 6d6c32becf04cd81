using System.Windows.Forms;

namespace IxroTro.WebTools.Forms
{
    /// <summary>
    /// Helpers for DataGridView.
    /// </summary>
    public static class DataGridTools
    {
        /// <summary>
        /// Orders rows as the grid shows them (by row index), for sorting a grid's SelectedRows.
        /// </summary>
        public static int DataGridViewRowIndexCompare(DataGridViewRow x, DataGridViewRow y)
        {
            return x.Index.CompareTo(y.Index);
        }
    }
}
