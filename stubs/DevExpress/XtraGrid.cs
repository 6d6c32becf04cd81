// Stands in for DevExpress.XtraGrid (DevExpress WinForms): the grid control shows the rows of its data
// source in a DataGridView, with the visible columns of its main view (FieldName binds the column, Caption
// heads it). Detail levels, grouping and summaries are kept as settings only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Date }

    public class GridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells,
        };
        object dataSource;
        BaseView mainView;
        bool initializing;
        ButtonEdit buttonEdit;
        IBindingList watched;
        bool refreshPending;

        public GridControl()
        {
            Controls.Add(grid);
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellContentClick += Grid_CellContentClick;
        }

        public object MenuManager { get; set; }
        public PersistentRepository ExternalRepository { get; set; }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<BaseView> Views { get { return ViewCollection; } }
        public BaseView FocusedView { get { return MainView; } }
        internal DataGridView Grid { get { return grid; } }

        /// <summary>The rows shown; the grid follows a new source and the changes a binding list reports.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; Bind(); }
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            Bind();
        }

        void Bind()
        {
            if (initializing)
                return;
            if (watched != null)
                watched.ListChanged -= Source_ListChanged;
            watched = dataSource as IBindingList;
            if (watched != null)
                watched.ListChanged += Source_ListChanged;
            grid.DataSource = null;
            grid.Columns.Clear();
            var view = MainView as GridView;
            if (view != null)
            {
                foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    grid.Columns.Add(CreateColumn(column, view));
            }
            grid.DataSource = dataSource == null ? null : new RowSnapshot(dataSource);
        }

        /// <summary>
        /// The source may change on a request's thread: its rows are copied again on the grid's own
        /// thread, once for any number of changes in between. A grid on a tab not shown yet has no
        /// window of its own, so the nearest one around it (its form's) takes the copy there.
        /// </summary>
        void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            Control window = this;
            while (window != null && !window.IsHandleCreated)
                window = window.Parent;
            if (window == null)
            {
                RefreshRows();
                return;
            }
            if (refreshPending)
                return;
            refreshPending = true;
            try
            {
                window.BeginInvoke(new MethodInvoker(() => { refreshPending = false; RefreshRows(); }));
            }
            catch (InvalidOperationException)
            {
                refreshPending = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The source outlives the window: a closed grid stops following it.
            if (disposing && watched != null)
                watched.ListChanged -= Source_ListChanged;
            base.Dispose(disposing);
        }

        void RefreshRows()
        {
            var rows = grid.DataSource as RowSnapshot;
            if (rows == null)
                return;
            // A source that gets its list after the grid is bound has other item properties by now: bind its columns again.
            if (rows.GetItemProperties(null).Count != ListBindingHelper.GetListItemProperties(dataSource).Count)
            {
                Bind();
                return;
            }
            Point current = grid.CurrentCellAddress;
            int top = grid.FirstDisplayedScrollingRowIndex;
            rows.Refresh();
            if (top >= 0 && top < grid.Rows.Count)
                grid.FirstDisplayedScrollingRowIndex = top;
            if (current.Y >= 0 && current.Y < grid.Rows.Count && current.X >= 0 && grid.Columns[current.X].Visible)
                grid.CurrentCell = grid[current.X, current.Y];
        }

        /// <summary>
        /// The rows the grid shows, copied from the data source; the columns bind to the source's item
        /// properties, and sorting is handed to the source.
        /// </summary>
        class RowSnapshot : BindingList<object>, ITypedList
        {
            readonly object source;
            readonly PropertyDescriptorCollection properties;

            public RowSnapshot(object source)
            {
                this.source = source;
                properties = ListBindingHelper.GetListItemProperties(source);
                AllowNew = false;
                Refresh();
            }

            public void Refresh()
            {
                var list = ListBindingHelper.GetList(source) as System.Collections.IList;
                RaiseListChangedEvents = false;
                Clear();
                for (int i = 0; list != null && i < list.Count; i++)
                {
                    try { Add(list[i]); }
                    catch (ArgumentOutOfRangeException) { break; }
                }
                RaiseListChangedEvents = true;
                ResetBindings();
            }

            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return properties; }
            public string GetListName(PropertyDescriptor[] listAccessors) { return string.Empty; }

            protected override bool SupportsSortingCore
            {
                get { return source is IBindingList && ((IBindingList)source).SupportsSorting; }
            }

            protected override bool IsSortedCore
            {
                get { return SupportsSortingCore && ((IBindingList)source).IsSorted; }
            }

            protected override PropertyDescriptor SortPropertyCore
            {
                get { return SupportsSortingCore ? ((IBindingList)source).SortProperty : null; }
            }

            protected override ListSortDirection SortDirectionCore
            {
                get { return SupportsSortingCore ? ((IBindingList)source).SortDirection : ListSortDirection.Ascending; }
            }

            protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
            {
                ((IBindingList)source).ApplySort(prop, direction);
                Refresh();
            }
        }

        static DataGridViewColumn CreateColumn(GridColumn column, GridView view)
        {
            DataGridViewColumn gridColumn;
            var buttons = column.ColumnEdit as RepositoryItemButtonEdit;
            if (buttons != null && buttons.Buttons.Count > 0)
                gridColumn = new DataGridViewButtonColumn { Text = buttons.Buttons[0].Caption, UseColumnTextForButtonValue = true };
            else if (column.ColumnEdit is RepositoryItemHyperLinkEdit)
                gridColumn = new DataGridViewLinkColumn();
            else
                gridColumn = new DataGridViewTextBoxColumn();
            // Width, MinWidth, MaxWidth, Fixed and ImageIndex are not carried over, so the columns
            // size to their displayed cells; in DevExpress these set the column's width, its
            // limits, its pinning and its header image.
            gridColumn.Name = column.Name;
            gridColumn.DataPropertyName = column.FieldName;
            gridColumn.HeaderText = string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;
            gridColumn.ToolTipText = column.ToolTip;
            gridColumn.ReadOnly = column.OptionsColumn.ReadOnly || view.OptionsBehavior.ReadOnly;
            gridColumn.Tag = column;
            return gridColumn;
        }

        /// <summary>Lets the main view's RowCellStyle handlers colour each cell.</summary>
        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var view = MainView as GridView;
            if (view == null || e.RowIndex < 0)
                return;
            var args = new RowCellStyleEventArgs(e.RowIndex, (GridColumn)grid.Columns[e.ColumnIndex].Tag, e.Value);
            view.RaiseRowCellStyle(args);
            if (!args.Appearance.BackColor.IsEmpty)
                e.CellStyle.BackColor = args.Appearance.BackColor;
            if (!args.Appearance.ForeColor.IsEmpty)
                e.CellStyle.ForeColor = args.Appearance.ForeColor;
            if (args.Appearance.Font != null)
                e.CellStyle.Font = args.Appearance.Font;
        }

        /// <summary>A cell button raises the column editor's ButtonClick, with an editor inside this grid as sender; a link opens.</summary>
        void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            var column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            var buttons = column.ColumnEdit as RepositoryItemButtonEdit;
            object value = grid[e.ColumnIndex, e.RowIndex].Value;
            if (buttons != null && buttons.Buttons.Count > 0)
            {
                if (buttonEdit == null)
                {
                    buttonEdit = new ButtonEdit { Visible = false };
                    Controls.Add(buttonEdit);
                }
                // The column editor's first button is always the one reported, whichever cell
                // button was clicked, while DevExpress reports the button that was pressed.
                buttons.RaiseButtonClick(buttonEdit, buttons.Buttons[0]);
            }
            else if (column.ColumnEdit is RepositoryItemHyperLinkEdit && value != null)
            {
                Process.Start(value.ToString());
            }
        }
    }

    public class GridLevelTree
    {
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
    }

    public abstract class GridSummaryItem { }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// Both constructors ignore their arguments, unlike DevExpress, where the summary type,
        /// field name and display format become the item's properties.
        /// </summary>
        public GridColumnSummaryItem(SummaryItemType summaryType) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) { }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        /// <summary>
        /// The arguments are ignored here, while the DevExpress group summary item keeps its type,
        /// field, footer column and format.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int ImageIndex { get; set; } = -1;
        public FixedStyle Fixed { get; set; }
        public ColumnGroupInterval GroupInterval { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
    }

    public class GridColumnSortInfo
    {
        /// <summary>
        /// The column and sort order are dropped, unlike DevExpress, whose sort info keeps both as
        /// its Column and SortOrder.
        /// </summary>
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.Utils;

    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridOptionsBehavior
    {
        public bool KeepFocusedRowOnUpdate { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>A cell about to be drawn; a handler sets its Appearance.</summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue)
        {
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        /// <summary>
        /// No entry of SortInfo is read here, so the rows keep the source's order; in DevExpress,
        /// adding sort info sorts the view.
        /// </summary>
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public ImageCollection Images { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event RowCellStyleEventHandler RowCellStyle;

        internal void RaiseRowCellStyle(RowCellStyleEventArgs e)
        {
            RowCellStyle?.Invoke(this, e);
        }

        /// <summary>The grid that shows this view, or null when another view of it is shown.</summary>
        DataGridView Shown
        {
            get { return GridControl != null && GridControl.MainView == this ? GridControl.Grid : null; }
        }

        /// <summary>The row that has the focus (-1 when none).</summary>
        public int FocusedRowHandle
        {
            // With no shown grid or no current cell this gives -1, where DevExpress gives
            // GridControl.InvalidRowHandle.
            get { return Shown == null ? -1 : Shown.CurrentCellAddress.Y; }
        }

        /// <summary>The data object shown in a row, or null.</summary>
        public object GetRow(int rowHandle)
        {
            DataGridView grid = Shown;
            if (grid == null || rowHandle < 0 || rowHandle >= grid.Rows.Count)
                return null;
            return grid.Rows[rowHandle].DataBoundItem;
        }

        /// <summary>Holds back the grid's drawing while its data changes in bulk.</summary>
        public void BeginDataUpdate()
        {
            // Only the grid's layout is suspended; DevExpress holds back the view's handling of
            // data changes until EndDataUpdate.
            if (Shown != null)
                Shown.SuspendLayout();
        }

        public void EndDataUpdate()
        {
            if (Shown != null)
            {
                Shown.ResumeLayout();
                Shown.Invalidate();
            }
        }
    }
}
