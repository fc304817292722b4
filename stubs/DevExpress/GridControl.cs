// Stands in for DevExpress.XtraGrid.GridControl: a control hosting a DataGridView (virtual mode, read-only)
// that its MainView fills from the bound list; clicks and double-clicks on the rows are raised by the control.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode
    {
        DisplayText
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }
    }

    public class GridControl : Control, ISupportInitialize
    {
        private readonly DataGridView grid;
        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection();
            RepositoryItems = new RepositoryItemCollection();
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            // Cells cannot be edited in place in this stub, unlike the DevExpress grid, where
            // in-place editing is on by default; values change only through
            // GridView.SetRowCellValue.
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AutoGenerateColumns = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.RowHeadersWidth = 24;
            grid.BackgroundColor = System.Drawing.SystemColors.Window;
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(
                new MouseEventArgs(e.Button, e.Clicks, e.X + grid.Left, e.Y + grid.Top, e.Delta));
            Controls.Add(grid);
        }

        internal DataGridView Grid
        {
            get { return grid; }
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (mainView != null)
                {
                    mainView.DataSourceChanged();
                }
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                {
                    return;
                }
                BaseView old = mainView;
                mainView = value;
                if (old != null && old.GridControl == this)
                {
                    old.GridControl = null;
                }
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
