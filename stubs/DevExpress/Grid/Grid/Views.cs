// Stand-in for DevExpress.XtraGrid.Views.Base (BaseView, event args, ShowFilterPanelMode), DevExpress.XtraGrid.Views.Grid (option classes, DrawFocusRectStyle, InitNewRow) and DevExpress.XtraGrid.Views.Grid.ViewInfo (GridHitInfo), written from the project's callers.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid control's data.</summary>
    [ToolboxItem(false)]
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                _gridControl = value;
                if (value != null && value.MainView == null)
                    value.MainView = this;
                OnGridControlChanged();
            }
        }

        protected virtual void OnGridControlChanged()
        {
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, whereas DevExpress's BaseView holds back
        /// layout and repaint updates until EndInit is called.
        /// </summary>
        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Row = row;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; private set; }

        public int ListSourceRowIndex { get; private set; }

        public object Row { get; private set; }

        public object Value { get; set; }

        public bool IsGetData { get; private set; }

        public bool IsSetData
        {
            get { return !IsGetData; }
        }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
            Valid = true;
            ErrorText = "";
        }

        public int RowHandle { get; private set; }

        public object Row { get; private set; }

        public bool Valid { get; set; }

        public string ErrorText { get; set; }
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridOptionsView
    {
        internal event EventHandler Changed;

        private bool _showIndicator = true;
        private DefaultBoolean _showHorizontalLines = DefaultBoolean.Default;
        private DefaultBoolean _showVerticalLines = DefaultBoolean.Default;
        private bool _rowAutoHeight;

        /// <summary>
        /// ShowDetailButtons and ShowGroupPanel start false in this stub, unlike DevExpress, where
        /// detail buttons and the group panel are shown by default.
        /// </summary>
        public bool ShowDetailButtons { get; set; }

        public bool ShowGroupPanel { get; set; }

        public Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ShowIndicator
        {
            get { return _showIndicator; }
            set { _showIndicator = value; OnChanged(); }
        }

        public DefaultBoolean ShowHorizontalLines
        {
            get { return _showHorizontalLines; }
            set { _showHorizontalLines = value; OnChanged(); }
        }

        public DefaultBoolean ShowVerticalLines
        {
            get { return _showVerticalLines; }
            set { _showVerticalLines = value; OnChanged(); }
        }

        /// <summary>Rows grow to hold each line of their cells' text.</summary>
        public bool RowAutoHeight
        {
            get { return _rowAutoHeight; }
            set { _rowAutoHeight = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public class GridOptionsCustomization
    {
        public GridOptionsCustomization()
        {
            AllowColumnMoving = true;
            AllowFilter = true;
            AllowGroup = true;
        }

        public bool AllowColumnMoving { get; set; }

        public bool AllowFilter { get; set; }

        public bool AllowGroup { get; set; }
    }

    public class GridOptionsSelection
    {
        /// <summary>
        /// Both flags start false in this stub, while DevExpress turns them on by default.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; }

        public bool EnableAppearanceHideSelection { get; set; }
    }

    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }

        public bool AllowMRUFilterList { get; set; }
    }

    public class GridOptionsMenu
    {
        /// <summary>
        /// EnableColumnMenu defaults to false in this stub but to true in DevExpress, where the
        /// column header menu is available unless switched off.
        /// </summary>
        public bool EnableColumnMenu { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What lies under a point of the grid.</summary>
    public class GridHitInfo
    {
        internal GridHitInfo(bool inRow, GridColumn column, int rowHandle)
        {
            InRow = inRow;
            Column = column;
            RowHandle = rowHandle;
        }

        public bool InRow { get; private set; }

        public GridColumn Column { get; private set; }

        public int RowHandle { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Placeholder: the namespace is imported, no type of it is used.</summary>
    internal static class LayoutViewPlaceholder
    {
    }
}
