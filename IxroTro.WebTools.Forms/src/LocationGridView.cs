/*
 * Shows Location items in a read-only grid and reports the selected item. The DataSource property
 * feeds a binding source behind the grid. Entering a row sets CurrentLocation, which raises the
 * changing and changed events. A right mouse press on a cell records the row's Location, its
 * column and its cell. The context menu then enables its items from those records and acts on
 * them: it opens or copies the address, copies cell text, or runs a retry through Verifier on a
 * background worker.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxroTro.Core.Binding;
using IxroTro.CsvParser;

namespace IxroTro.WebTools.Forms
{
	public partial class LocationGridView : UserControl
	{
		public LocationGridView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Passes straight through to the binding source; the grid's columns are fixed and match
		/// properties by DataPropertyName.
		/// </summary>
		public object DataSource
		{
			get
			{
				return bindingSourceLocation.DataSource;
			}
			set
			{
				bindingSourceLocation.DataSource = value;
			}
		}

		/// <summary>
		/// Only IndexOutOfRangeException is silenced here; any other data error keeps the grid's
		/// default handling.
		/// </summary>
		private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			if (e.Exception is IndexOutOfRangeException)
				e.ThrowException = false;
		}

		/// <summary>
		/// Progress is an integer turned into one of the 11 progress icons: 57 / 10 gives index 5,
		/// and 100 gives index 10. ContentLength is replaced by the text from FormattedFileSize.
		/// </summary>
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.Value != null)
			{
				if (dataGridView1.Columns[e.ColumnIndex].DataPropertyName == "ContentLength")
				{
					e.Value = WebTools.Location.FormattedFileSize((Int64?)e.Value);
					e.FormattingApplied = true;
				}
				else if (dataGridView1.Columns[e.ColumnIndex].DataPropertyName == "Progress")
				{
					e.Value = imageListProgress.Images[(int)e.Value / 10];
					e.FormattingApplied = true;
				}
			}
		}

		/// <summary>
		/// If the row index no longer exists, the ArgumentOutOfRangeException is swallowed and
		/// CurrentLocation keeps its old value.
		/// </summary>
		private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			try 
			{
				DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
				if (row != null)
				{
					this.CurrentLocation = (Location)row.DataBoundItem;
				}
				else
				{
					this.CurrentLocation = null;
				}
				
			}
			catch(ArgumentOutOfRangeException)
			{

			}
			
		}

		private Location _CurrentLocation;

		public Location CurrentLocation
		{
			get
			{
				return this._CurrentLocation;
			}
			set
			{
				// Events fire only when the new value differs by !=. Changing carries the old
				// item, and Changed carries the new one.
				if (this._CurrentLocation != value)
				{
					OnCurrentLocationChanging();
					this._CurrentLocation = value;
					OnCurrentLocationChanged();
				}
			}
		}

		public event EventHandler<ItemEventArgs<Location>> CurrentLocationChanging;
		protected virtual void OnCurrentLocationChanging()
		{
			var handler = CurrentLocationChanging;
			if (handler != null)
				handler(this, new ItemEventArgs<Location>(this._CurrentLocation));
		}

		public event EventHandler<ItemEventArgs<Location>> CurrentLocationChanged;
		protected virtual void OnCurrentLocationChanged()
		{
			var handler = CurrentLocationChanged;
			if (handler != null)
				handler(this, new ItemEventArgs<Location>(this._CurrentLocation));
		}

		private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
		{
		}

		Location ContextMenuLocation;
		DataGridViewColumn ContextMenuColumn = null;
		DataGridViewCell ContextMenuCell = null;

		/// <summary>
		/// All three context fields are cleared on every press, so a left click or a click outside
		/// a cell leaves the menu with nothing to act on. Only a right press on a cell fills them
		/// in.
		/// </summary>
		private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
		{
			DataGridView.HitTestInfo hti = this.dataGridView1.HitTest(e.X, e.Y);
			ContextMenuLocation = null;
			ContextMenuColumn = null;
			ContextMenuCell = null;
			if ((hti.Type == DataGridViewHitTestType.Cell) && ((e.Button & MouseButtons.Right) != 0))
			{
				DataGridViewRow row = this.dataGridView1.Rows[hti.RowIndex];
				if (row != null)
				{
					ContextMenuLocation = (Location)row.DataBoundItem;
					if (hti.ColumnIndex >= 0)
					{
						ContextMenuColumn = dataGridView1.Columns[hti.ColumnIndex];
						ContextMenuCell = row.Cells[hti.ColumnIndex];
					}
				}
			}
		}


		private void toolStripMenuItemVisit_Click(object sender, EventArgs e)
		{
			if (this.ContextMenuLocation != null)
				if (this.ContextMenuLocation.LinkAddress != null)
					if (this.ContextMenuLocation.LinkAddress.OriginalUri != null)
						Process.Start(this.ContextMenuLocation.LinkAddress.OriginalUri.ToString());
		}

		private void copyAddressToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.ContextMenuLocation != null)
				if (ContextMenuLocation.LinkAddress != null)
					if (ContextMenuLocation.LinkAddress.OriginalUri != null)
						Clipboard.SetText(ContextMenuLocation.LinkAddress.OriginalUri.ToString());
		}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (ContextMenuCell != null)
				if (ContextMenuCell.Value != null)
					Clipboard.SetText(ContextMenuCell.Value.ToString());
		}

		private Verifier _Verifier;
		public Verifier Verifier
		{
			get
			{
				return _Verifier;
			}
			set
			{
				_Verifier = value;
			}
		}

		/// <summary>
		/// A retry requested while one is still running is ignored.
		/// </summary>
		private void reTryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (this.ContextMenuLocation != null && !this.backgroundWorkerReTryLocation.IsBusy)
				this.backgroundWorkerReTryLocation.RunWorkerAsync(ContextMenuLocation);
		}

		/// <summary>
		/// Copy Cell depends on the recorded column rather than the cell; Copy Selected is never
		/// disabled here.
		/// </summary>
		private void contextMenuStripMainGrid_Opening(object sender, CancelEventArgs e)
		{
			this.toolStripMenuItemVisit.Enabled = this.ContextMenuLocation != null;
			this.copyAddressToolStripMenuItem.Enabled = this.ContextMenuLocation != null;
			this.reTryToolStripMenuItem.Enabled = this.ContextMenuLocation != null;
			this.copyToolStripMenuItem.Enabled = this.ContextMenuColumn != null;
		}

		/// <summary>
		/// Scans rows in order and stops at the first row whose item equals location; if none
		/// match, nothing changes. Moving the current cell to that row lets RowEnter update
		/// CurrentLocation.
		/// </summary>
		public void SelectLocation(Location location)
		{
			int count = dataGridView1.Rows.Count;
			DataGridViewRow row = new DataGridViewRow();
			for (int ii = 0; ii < count; ii++)
			{
				row = dataGridView1.Rows[ii];
				Location l = (Location)row.DataBoundItem;
				if (location == l)
				{
					dataGridView1.FirstDisplayedScrollingRowIndex = ii;
					dataGridView1.CurrentCell = row.Cells[0];
					row.Selected = true;
					break;
				}
			}
		}

		/// <summary>
		/// Runs on the worker thread, so Verifier must be assigned before any retry starts.
		/// </summary>
		private void backgroundWorkerReTryLocation_DoWork(object sender, DoWorkEventArgs e)
		{
			this.Verifier.ReTryLocation((Location)e.Argument);
		}

		private void copySelectedToolStripMenuItem_Click(object sender, EventArgs e)
		{
		 var selectedCells = this.dataGridView1.SelectedCells;
		 List<DataGridViewCell> cells = new List<DataGridViewCell>();
		 foreach(DataGridViewCell c in selectedCells)
		 {
			 cells.Add(c);
		 }
		 int lastRow = -1;
			  // Selected cells come in no fixed order, so they are sorted by row, then column. For
			  // cells (1,0)=a, (1,3)=b and (2,1)=c, the result is "a", a tab, "b", a newline, "c".
			  // Unselected gaps are not padded.
			  var orderedCells = from key in cells
									orderby key.RowIndex, key.ColumnIndex
									select key;

			 var sb = new StringBuilder();
			 foreach (var c in orderedCells)
			 {
				 if (lastRow != -1)
				 {
					 if (lastRow == c.RowIndex)
						 sb.Append("\t");
					 else
						 sb.AppendLine();
				 }
				 // A null value leaves an empty field, but its separator is still written.
				 if (c.Value != null) sb.Append(CsvBuilder.ToTabSafeText(c.Value.ToString()));
				 lastRow = c.RowIndex;
			 }
			 // With no cells selected, the clipboard is left untouched.
			 if (sb.Length > 0)
				 Clipboard.SetText(sb.ToString());
		 
		}
	}
}
