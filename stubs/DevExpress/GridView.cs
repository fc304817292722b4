// Stands in for DevExpress.XtraGrid.Views: the grid view that reads and writes the rows of the bound list
// (row handles are visible row indexes) and drives the DataGridView shown by its GridControl.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                {
                    return;
                }
                GridControl old = gridControl;
                gridControl = value;
                OnGridControlChanged(old);
                if (value != null && value.MainView != this)
                {
                    value.MainView = this;
                }
            }
        }

        protected int InitCount { get; private set; }

        public void BeginInit()
        {
            InitCount++;
        }

        public void EndInit()
        {
            if (InitCount > 0 && --InitCount == 0)
            {
                LayoutChanged();
            }
        }

        internal virtual void OnGridControlChanged(GridControl old)
        {
        }

        internal virtual void DataSourceChanged()
        {
        }

        internal virtual void LayoutChanged()
        {
        }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRowCell { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        RowFocus
    }

    public class GridOptionsView
    {
        public GridOptionsView()
        {
            ColumnAutoWidth = true;
            ShowGroupPanel = true;
        }

        public bool ColumnAutoWidth { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    public class GridView : BaseView
    {
        private const int InvalidRowHandle = int.MinValue;

        private IList list;
        private IBindingList bindingList;
        private int focusedRow = InvalidRowHandle;
        private GridColumn focusedColumn;
        private bool syncing;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView = new GridOptionsView();
            OptionsSelection = new GridOptionsSelection();
        }

        public GridColumnCollection Columns { get; private set; }
        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event EventHandler DoubleClick;

        #region 数据行

        public int RowCount
        {
            get { return list != null ? list.Count : 0; }
        }

        public int FocusedRowHandle
        {
            get { return focusedRow; }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (list == null || rowHandle < 0 || rowHandle >= list.Count)
            {
                return null;
            }
            DataRowView rowView = list[rowHandle] as DataRowView;
            return rowView != null ? rowView.Row : null;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRow);
        }

        public void DeleteRow(int rowHandle)
        {
            if (list == null || rowHandle < 0 || rowHandle >= list.Count)
            {
                return;
            }
            DataRowView rowView = list[rowHandle] as DataRowView;
            if (rowView != null)
            {
                rowView.Delete();
            }
            else
            {
                list.RemoveAt(rowHandle);
            }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column != null ? GetRowCellValue(rowHandle, column.FieldName) : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (list == null || rowHandle < 0 || rowHandle >= list.Count)
            {
                return null;
            }
            return ListData.GetValue(list[rowHandle], fieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null)
            {
                SetRowCellValue(rowHandle, column.FieldName, value);
            }
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            // Only rows of a DataView are written here, and a field missing from the row's table
            // is skipped without any error, while DevExpress also sets the properties of other
            // bound objects.
            DataRow row = GetDataRow(rowHandle);
            if (row == null || !row.Table.Columns.Contains(fieldName))
            {
                return;
            }
            row[fieldName] = value ?? DBNull.Value;
            if (CellValueChanged != null)
            {
                // The arguments carry no row, column or value in this stub, while the DevExpress
                // event gives RowHandle, Column and Value.
                CellValueChanged(this, new CellValueChangedEventArgs());
            }
        }

        public void SetFocusedRowCellValue(GridColumn column, object value)
        {
            SetRowCellValue(focusedRow, column, value);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            return DisplayText(Columns[fieldName], GetRowCellValue(rowHandle, fieldName));
        }

        public GridHitInfo CalcHitInfo(int x, int y)
        {
            GridHitInfo info = new GridHitInfo();
            DataGridView grid = Grid;
            if (grid != null)
            {
                DataGridView.HitTestInfo hit = grid.HitTest(x - grid.Left, y - grid.Top);
                info.InRowCell = hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex >= 0 && hit.ColumnIndex >= 0;
            }
            return info;
        }

        private static string DisplayText(GridColumn column, object value)
        {
            RepositoryItemLookUpEditBase lookUp = column != null ? column.ColumnEdit as RepositoryItemLookUpEditBase : null;
            if (lookUp != null)
            {
                return lookUp.GetDisplayText(value);
            }
            if (value == null || value is DBNull)
            {
                return "";
            }
            return column != null ? column.DisplayFormat.Format(value) : value.ToString();
        }

        #endregion

        #region 绑定与显示

        private DataGridView Grid
        {
            get { return GridControl != null ? GridControl.Grid : null; }
        }

        internal override void DataSourceChanged()
        {
            if (bindingList != null)
            {
                bindingList.ListChanged -= OnListChanged;
            }
            list = GridControl != null ? ListData.GetList(GridControl.DataSource) : null;
            bindingList = list as IBindingList;
            if (bindingList != null)
            {
                bindingList.ListChanged += OnListChanged;
            }
            focusedRow = RowCount > 0 ? 0 : InvalidRowHandle;
            LayoutChanged();
        }

        internal override void OnGridControlChanged(GridControl old)
        {
            if (old != null)
            {
                old.Grid.CellValueNeeded -= OnCellValueNeeded;
                old.Grid.CellPainting -= OnCellPainting;
                old.Grid.CurrentCellChanged -= OnCurrentCellChanged;
                old.Grid.DoubleClick -= OnGridDoubleClick;
                old.Grid.RowCount = 0;
                old.Grid.Columns.Clear();
            }
            if (GridControl != null)
            {
                GridControl.Grid.CellValueNeeded += OnCellValueNeeded;
                GridControl.Grid.CellPainting += OnCellPainting;
                GridControl.Grid.CurrentCellChanged += OnCurrentCellChanged;
                GridControl.Grid.DoubleClick += OnGridDoubleClick;
            }
            DataSourceChanged();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded && focusedRow >= e.NewIndex)
            {
                focusedRow++;
            }
            else if (e.ListChangedType == ListChangedType.ItemDeleted && focusedRow > e.NewIndex)
            {
                focusedRow--;
            }
            int count = RowCount;
            if (focusedRow >= count)
            {
                focusedRow = count - 1;
            }
            if (focusedRow < 0)
            {
                focusedRow = count > 0 ? 0 : InvalidRowHandle;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                LayoutChanged();
            }
            else
            {
                RefreshRows();
            }
        }

        /// <summary>
        /// Rebuilds the shown columns: visible ones by VisibleIndex, check boxes for bool fields.
        /// </summary>
        internal override void LayoutChanged()
        {
            DataGridView grid = Grid;
            if (grid == null || InitCount > 0)
            {
                return;
            }
            if (grid.InvokeRequired)
            {
                grid.BeginInvoke(new MethodInvoker(LayoutChanged));
                return;
            }
            syncing = true;
            try
            {
                grid.RowCount = 0;
                grid.Columns.Clear();
                GridColumn[] shown = new GridColumn[Columns.Count];
                int[] order = new int[Columns.Count];
                int n = 0;
                foreach (GridColumn column in Columns)
                {
                    if (column.Visible)
                    {
                        order[n] = column.VisibleIndex < 0 ? int.MaxValue : column.VisibleIndex;
                        shown[n++] = column;
                    }
                }
                Array.Sort(order, shown, 0, n);
                for (int i = 0; i < n; i++)
                {
                    DataGridViewColumn cell = ListData.GetFieldType(list, shown[i].FieldName) == typeof(bool)
                        ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                        : new DataGridViewTextBoxColumn();
                    cell.Name = shown[i].Name;
                    cell.HeaderText = shown[i].Caption ?? shown[i].FieldName;
                    cell.Width = shown[i].Width;
                    // A header click never sorts here, while the DevExpress grid sorts by a column
                    // on a header click unless sorting is turned off.
                    cell.SortMode = DataGridViewColumnSortMode.NotSortable;
                    cell.Tag = shown[i];
                    grid.Columns.Add(cell);
                }
                // Of the view options only ColumnAutoWidth and RowAutoHeight take effect in this
                // stub; the group panel, the auto filter row, FocusRectStyle and the focused-cell
                // appearance of DevExpress are never shown.
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth
                    ? DataGridViewAutoSizeColumnsMode.Fill
                    : DataGridViewAutoSizeColumnsMode.None;
            }
            finally
            {
                syncing = false;
            }
            RefreshRows();
        }

        private void RefreshRows()
        {
            DataGridView grid = Grid;
            if (grid == null || InitCount > 0)
            {
                return;
            }
            if (grid.InvokeRequired)
            {
                grid.BeginInvoke(new MethodInvoker(RefreshRows));
                return;
            }
            syncing = true;
            try
            {
                int count = grid.ColumnCount > 0 ? RowCount : 0;
                int height = RowHeight(grid, count);
                if (grid.RowTemplate.Height != height)
                {
                    grid.RowCount = 0;
                    grid.RowTemplate.Height = height;
                }
                if (grid.RowCount != count)
                {
                    grid.RowCount = count;
                }
                grid.Invalidate();
                if (focusedRow >= 0 && focusedRow < grid.RowCount)
                {
                    int columnIndex = 0;
                    foreach (DataGridViewColumn cell in grid.Columns)
                    {
                        if (cell.Tag == focusedColumn)
                        {
                            columnIndex = cell.Index;
                        }
                    }
                    if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != focusedRow || grid.CurrentCell.ColumnIndex != columnIndex)
                    {
                        grid.CurrentCell = grid[columnIndex, focusedRow];
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // the cell cannot take focus yet (grid not shown); the view keeps its own focused row
            }
            finally
            {
                syncing = false;
            }
        }

        /// <summary>
        /// With RowAutoHeight the rows are as high as the most lines a memo cell holds.
        /// </summary>
        private int RowHeight(DataGridView grid, int count)
        {
            // Every row gets the same height here, that of the tallest memo cell, while DevExpress
            // sizes each row to its own content; for example memo values of 1 and 3 lines give all
            // rows 3 × Font.Height + 8 pixels.
            int lines = 1;
            if (OptionsView.RowAutoHeight)
            {
                foreach (DataGridViewColumn cell in grid.Columns)
                {
                    GridColumn column = (GridColumn)cell.Tag;
                    for (int i = 0; column.ColumnEdit is RepositoryItemMemoEdit && i < count; i++)
                    {
                        lines = Math.Max(lines, Convert.ToString(GetRowCellValue(i, column.FieldName)).Split('\n').Length);
                    }
                }
            }
            return lines * grid.Font.Height + 8;
        }

        /// <summary>
        /// Memo cells are drawn on several lines (the DataGridView draws one line only under Mono).
        /// </summary>
        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(((GridColumn)grid.Columns[e.ColumnIndex].Tag).ColumnEdit is RepositoryItemMemoEdit))
            {
                return;
            }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
            using (Brush fore = new SolidBrush(selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor))
            {
                e.Graphics.FillRectangle(back, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border);
                e.Graphics.DrawString(Convert.ToString(e.FormattedValue), e.CellStyle.Font, fore,
                    new RectangleF(e.CellBounds.X + 2, e.CellBounds.Y + 3, e.CellBounds.Width - 4, e.CellBounds.Height - 4));
            }
            e.Handled = true;
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            GridColumn column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null)
            {
                return;
            }
            object value = GetRowCellValue(e.RowIndex, column.FieldName);
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.Value = value is bool ? value : false;
            }
            else
            {
                e.Value = DisplayText(column, value);
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (syncing || grid.CurrentCell == null)
            {
                return;
            }
            focusedRow = grid.CurrentCell.RowIndex;
            focusedColumn = grid.Columns[grid.CurrentCell.ColumnIndex].Tag as GridColumn;
        }

        private void OnGridDoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null)
            {
                DoubleClick(this, e);
            }
        }

        #endregion
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// No bands exist in this stub, so the columns are laid out as in a plain GridView, while
    /// DevExpress groups them under band headers.
    /// </summary>
    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
    }
}
