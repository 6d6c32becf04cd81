/*
 * A user control that lists LocationLink rows in a read-only grid fed through a binding source,
 * with a right-click menu for acting on one row or cell. A right mouse press on a cell stores that
 * row's item, column and cell in three fields, and the menu handlers read those fields when the
 * menu opens or an item is clicked. A separate menu item copies the whole selection as
 * tab-separated text. List changes from the binding source are re-raised as this control's
 * ListChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxroTro.Core.Binding;
using IxroTro.CsvParser;

namespace IxroTro.WebTools.Forms
{
    public partial class LocationLinkGridView : UserControl
    {
        /// <summary>
        /// Set only by a right mouse press on a cell and cleared by every other mouse press, so the
        /// menu handlers see null unless the menu was opened from a row.
        /// </summary>
        private LocationLink ContextMenuLocationLink;
        private DataGridViewColumn ContextMenuColumn;
        private DataGridViewCell ContextMenuCell;

        public LocationLinkGridView()
        {
            InitializeComponent();
        }

        public bool ShowSourceColumn
        {
            get { return sourceDataGridViewTextBoxColumn.Visible; }
            set { sourceDataGridViewTextBoxColumn.Visible = value; }
        }

        public bool ShowDestinationColumn
        {
            get { return destinationDataGridViewTextBoxColumn.Visible; }
            set { destinationDataGridViewTextBoxColumn.Visible = value; }
        }

        private void visitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuLocationLink.Source.LinkAddress.OriginalUri != null)
            {
                System.Diagnostics.Process.Start(ContextMenuLocationLink.Source.LinkAddress.OriginalUri.ToString());
            }
        }

        private void copyAddressToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuLocationLink != null && ContextMenuLocationLink.Source.LinkAddress.OriginalUri != null)
            {
                Clipboard.SetText(ContextMenuLocationLink.Source.LinkAddress.OriginalUri.ToString());
            }
        }

        private void copyCellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ContextMenuCell != null && ContextMenuCell.Value != null)
            {
                Clipboard.SetText(ContextMenuCell.Value.ToString());
            }
        }

        public event EventHandler<ItemEventArgs<Location>> SelectLocationClicked;

        /// <summary>
        /// Reports the link's Source when the source column is visible and its Destination
        /// otherwise.
        /// </summary>
        private void selectLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SelectLocationClicked != null)
            {
                SelectLocationClicked(sender, new ItemEventArgs<Location>(ShowSourceColumn ? ContextMenuLocationLink.Source : ContextMenuLocationLink.Destination));
            }
        }

        /// <summary>
        /// Items in the assigned list must be LocationLink objects, because the mouse handler casts
        /// each row's bound item to that type.
        /// </summary>
        public object DataSource
        {
            get { return locationLinkBindingSource.DataSource; }
            set { locationLinkBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Every row action is disabled when no row was right-clicked, which keeps the handlers
        /// from being reached while ContextMenuLocationLink is null.
        /// </summary>
        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            visitToolStripMenuItem.Enabled = ContextMenuLocationLink != null;
            copyAddressToolStripMenuItem.Enabled = ContextMenuLocationLink != null;
           
            copyCellToolStripMenuItem.Enabled = ContextMenuLocationLink != null;

            selectLocationToolStripMenuItem.Enabled = ContextMenuLocationLink != null;
        }

        private void dataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // The stored fields are reset before the test, so a left click or a click outside any
            // cell leaves the menu with no target.
            DataGridView.HitTestInfo testInfo = dataGridView.HitTest(e.X, e.Y);
            ContextMenuLocationLink = null;
            ContextMenuColumn = null;
            ContextMenuCell = null;

            if (testInfo.Type == DataGridViewHitTestType.Cell 
                && ((e.Button & MouseButtons.Right) != 0))
            {
                DataGridViewRow selectedDataGridViewRow = dataGridView.Rows[testInfo.RowIndex];
                if (selectedDataGridViewRow != null)
                {
                    ContextMenuLocationLink = (LocationLink)selectedDataGridViewRow.DataBoundItem;
                    // A column index below zero yields no column or cell, but the row's item is
                    // still kept.
                    if(testInfo.ColumnIndex >= 0)
                    {
                        ContextMenuColumn = dataGridView.Columns[testInfo.ColumnIndex];
                        ContextMenuCell = selectedDataGridViewRow.Cells[testInfo.ColumnIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Only IndexOutOfRangeException is explicitly marked as not to be thrown.
        /// </summary>
        private void dataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // suppress exceptions
            if ((e.Exception is IndexOutOfRangeException))
            {
                e.ThrowException = false;
            }
        }

        private void dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
        }

        public event ListChangedEventHandler ListChanged;

        private void locationLinkBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (ListChanged != null)
            {
                ListChanged(sender, e);
            }
        }

        private void copySelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedCellCollection selectedCellCollection = dataGridView.SelectedCells;
            // The selected-cell collection is copied into a typed list so it can be sorted with
            // LINQ.
            List<DataGridViewCell> gridViewCellList = new List<DataGridViewCell>();
            foreach (DataGridViewCell cell in selectedCellCollection)
            {
                gridViewCellList.Add(cell);
            }

            int lastRowIndex = -1;
            StringBuilder sb = new StringBuilder();
            // Cells are ordered by their underlying column index rather than by display order, so
            // columns the user has dragged into a new order are copied in their original order.
            foreach (DataGridViewCell cell in gridViewCellList
                .OrderBy(key => key.RowIndex)
                .ThenBy(key => key.ColumnIndex))
            {
                // Cells in the same row are joined by tabs and each new row begins on a new line,
                // so cells at (0,0), (0,2) and (1,0) holding a, c and d give "a", tab, "c",
                // newline, "d".
                if (lastRowIndex != -1)
                {
                    if (lastRowIndex == cell.RowIndex)
                    {
                        sb.Append("\t");
                    }
                    else
                    {
                        sb.AppendLine();
                    }
                }
                // A null value adds no text, but its tab or line break is still written, so the
                // column positions stay aligned.
                if (cell.Value != null)
                {
                    sb.Append(CsvBuilder.ToTabSafeText(cell.Value.ToString()));
                }
                lastRowIndex = cell.RowIndex;
            }
            // The clipboard is left unchanged when nothing was selected or the text built is
            // empty.
            if (sb.Length > 0)
            {
                Clipboard.SetText(sb.ToString());
            }
        }
    }
}
