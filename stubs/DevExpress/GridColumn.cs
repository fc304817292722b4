// Stands in for DevExpress.XtraGrid.Columns: a grid column names the bound field, its caption,
// visibility, order, width and in-cell editor; the collection finds a column by its field name.
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public OptionsColumn()
        {
            AllowEdit = true;
            AllowFocus = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowFocus { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; }
    }

    public class GridColumn
    {
        private string caption;
        private string fieldName;
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            AppearanceHeader = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
        }

        internal GridView View { get; set; }

        public string Name { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public ColumnFilterMode FilterMode { get; set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            // Showing a column leaves VisibleIndex at -1 here, where DevExpress gives it the next
            // free index; GridView.LayoutChanged places such columns after the numbered ones.
            set { visible = value; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                // Other columns keep their indexes here, so two columns can share one, while
                // DevExpress renumbers the visible columns so their indexes stay consecutive.
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        private void Changed()
        {
            if (View != null)
            {
                View.LayoutChanged();
            }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        /// <summary>
        /// The column bound to the field; an exact match of the name comes first.
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                GridColumn found = null;
                foreach (GridColumn column in this)
                {
                    if (column.FieldName == fieldName)
                    {
                        return column;
                    }
                    if (found == null && string.Equals(column.FieldName, fieldName, System.StringComparison.OrdinalIgnoreCase))
                    {
                        found = column;
                    }
                }
                return found;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }
    }
}
