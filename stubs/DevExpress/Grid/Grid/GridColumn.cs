// Stand-in for DevExpress.XtraGrid.Columns (GridColumn, GridColumnCollection, OptionsColumn), written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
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
        }

        public bool AllowEdit { get; set; }

        public bool ReadOnly { get; set; }

        public bool FixedWidth { get; set; }
    }

    /// <summary>A column of a grid view: the field it shows, its caption, place, width and editor.</summary>
    [ToolboxItem(false)]
    public class GridColumn : Component
    {
        private string _caption = "";
        private string _fieldName = "";
        private bool _visible;
        private int _visibleIndex = -1;
        private int _width = 75;
        private RepositoryItem _columnEdit;
        private UnboundColumnType _unboundType = UnboundColumnType.Bound;
        private readonly OptionsColumn _optionsColumn = new OptionsColumn();
        private readonly AppearanceObject _appearanceHeader = new AppearanceObject();

        public string Name { get; set; }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? ""; OnChanged(); }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set { _fieldName = value ?? ""; OnChanged(); }
        }

        /// <summary>Showing a column without a place puts it last; hiding it clears its place.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (!value)
                    _visibleIndex = -1;
                else if (_visibleIndex < 0)
                    _visibleIndex = View == null ? 0 : View.VisibleColumnCount();
                OnChanged();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set
            {
                _visibleIndex = value;
                _visible = value >= 0;
                OnChanged();
            }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; OnChanged(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return _columnEdit; }
            set { _columnEdit = value; OnChanged(); }
        }

        public UnboundColumnType UnboundType
        {
            get { return _unboundType; }
            set { _unboundType = value; OnChanged(); }
        }

        public OptionsColumn OptionsColumn
        {
            get { return _optionsColumn; }
        }

        public AppearanceObject AppearanceHeader
        {
            get { return _appearanceHeader; }
        }

        /// <summary>The view the column belongs to.</summary>
        [Browsable(false)]
        public GridView View { get; internal set; }

        /// <summary>The type of the column's values: the bound field's type, or the unbound type.</summary>
        [Browsable(false)]
        public Type ColumnType
        {
            get
            {
                switch (_unboundType)
                {
                    case UnboundColumnType.Boolean:
                        return typeof(bool);
                    case UnboundColumnType.DateTime:
                        return typeof(DateTime);
                    case UnboundColumnType.Decimal:
                        return typeof(decimal);
                    case UnboundColumnType.Integer:
                        return typeof(int);
                    case UnboundColumnType.String:
                        return typeof(string);
                    case UnboundColumnType.Object:
                        return typeof(object);
                }
                PropertyDescriptor property = View == null ? null : View.GetFieldProperty(_fieldName);
                return property == null ? typeof(object) : property.PropertyType;
            }
        }

        /// <summary>Widens or narrows the column to fit its header and values.</summary>
        public void BestFit()
        {
            // The column's Width stays as it was, because the fitted width only becomes the
            // column's share weight in the view's FitColumns, while DevExpress sets Width to the
            // fitted size.
            if (View != null)
                View.BestFit(this);
        }

        private void OnChanged()
        {
            if (View != null)
                View.OnColumnsChanged();
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        /// <summary>The column bound to the field, or null.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn column in this)
                {
                    if (column.FieldName == fieldName)
                        return column;
                }
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            _view.OnColumnsChanged();
        }
    }
}
