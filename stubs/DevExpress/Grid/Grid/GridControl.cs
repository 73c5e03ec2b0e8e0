// Stand-in for DevExpress.XtraGrid.GridControl, written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>The navigator bar under the grid; it is not shown, only its settings are kept.</summary>
    public class GridControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }

    /// <summary>
    /// Hosts a DataGridView that its main view (a GridView) fills from DataSource and keeps in step
    /// with the view's columns.
    /// </summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly DataGridView _grid;
        private object _dataSource;
        private BaseView _mainView;
        private readonly ViewRepositoryCollection _viewCollection = new ViewRepositoryCollection();
        private readonly RepositoryItemCollection _repositoryItems = new RepositoryItemCollection();
        private readonly GridControlNavigator _embeddedNavigator = new GridControlNavigator();
        private int _initCount;

        public GridControl()
        {
            // Rows are shown by a standard WinForms DataGridView in virtual mode, which the
            // GridView fills; the DevExpress grid draws its rows itself rather than hosting a
            // DataGridView.
            _grid = new DataGridView();
            _grid.Dock = DockStyle.Fill;
            _grid.AutoGenerateColumns = false;
            _grid.VirtualMode = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.AllowUserToResizeRows = false;
            _grid.MultiSelect = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            _grid.BackgroundColor = System.Drawing.SystemColors.Window;
            _grid.RowHeadersWidth = 24;
            _grid.MouseClick += (sender, e) => OnMouseClick(e);
            _grid.MouseDoubleClick += (sender, e) => OnMouseDoubleClick(e);
            _grid.DoubleClick += (sender, e) => OnDoubleClick(e);
            _grid.KeyDown += (sender, e) => OnKeyDown(e);
            Controls.Add(_grid);
        }

        /// <summary>The DataGridView that shows the rows.</summary>
        internal DataGridView InnerGrid
        {
            get { return _grid; }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                GridView view = _mainView as GridView;
                if (view != null)
                    view.OnDataSourceChanged();
            }
        }

        /// <summary>
        /// Lets go of the data source, as the vendor's grid does when disposed: under Mono a disposed
        /// BindingSource still hears its list, and the DataGridView's rows are gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DataSource = null;
            base.Dispose(disposing);
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null && !_viewCollection.Contains(value))
                    _viewCollection.Add(value);
                if (value != null && value.GridControl != this)
                    value.GridControl = this;
            }
        }

        public ViewRepositoryCollection ViewCollection
        {
            get { return _viewCollection; }
        }

        public RepositoryItemCollection RepositoryItems
        {
            get { return _repositoryItems; }
        }

        public GridControlNavigator EmbeddedNavigator
        {
            get { return _embeddedNavigator; }
        }

        internal bool IsInitializing
        {
            get { return _initCount > 0; }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0)
                _initCount--;
            GridView view = _mainView as GridView;
            if (_initCount == 0 && view != null)
                view.OnDataSourceChanged();
        }
    }
}
