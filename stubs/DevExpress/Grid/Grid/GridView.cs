// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// The rows and columns of a grid control, shown in the control's DataGridView. A row handle is
    /// the row's index in the DataGridView, which is its index in the bound list. Values of unbound
    /// columns are kept here per row and pass through CustomUnboundColumnData.
    /// </summary>
    public class GridView : BaseView
    {
        private readonly GridColumnCollection _columns;
        private readonly GridOptionsView _optionsView = new GridOptionsView();
        private readonly GridOptionsCustomization _optionsCustomization = new GridOptionsCustomization();
        private readonly GridOptionsSelection _optionsSelection = new GridOptionsSelection();
        private readonly GridOptionsFilter _optionsFilter = new GridOptionsFilter();
        private readonly GridOptionsMenu _optionsMenu = new GridOptionsMenu();
        private readonly Dictionary<GridColumn, Dictionary<object, object>> _unboundValues = new Dictionary<GridColumn, Dictionary<object, object>>();
        private readonly List<RepositoryItem> _watchedItems = new List<RepositoryItem>();
        private readonly Dictionary<GridColumn, int> _bestFitWidths = new Dictionary<GridColumn, int>();
        private DataGridView _grid;
        private int _rowHeight = -1;
        private int _initCount;
        private int _newRowHandle = GridControl.InvalidRowHandle;
        private bool _populated;
        private IBindingList _boundList;

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;

        public GridView()
        {
            _columns = new GridColumnCollection(this);
            _optionsView.Changed += (sender, e) => ApplyOptions();
        }

        public GridColumnCollection Columns
        {
            get { return _columns; }
        }

        public GridOptionsView OptionsView
        {
            get { return _optionsView; }
        }

        public GridOptionsCustomization OptionsCustomization
        {
            get { return _optionsCustomization; }
        }

        /// <summary>
        /// This view never reads it, nor OptionsCustomization, OptionsFilter or OptionsMenu, so
        /// settings such as multi-selection or column menus do not reach the DataGridView as they
        /// do in DevExpress.
        /// </summary>
        public GridOptionsSelection OptionsSelection
        {
            get { return _optionsSelection; }
        }

        public GridOptionsFilter OptionsFilter
        {
            get { return _optionsFilter; }
        }

        public GridOptionsMenu OptionsMenu
        {
            get { return _optionsMenu; }
        }

        /// <summary>
        /// This value is only stored, and the DataGridView draws its own focus cue, while
        /// DevExpress draws the focus rectangle in this style.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public int RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; ApplyOptions(); }
        }

        #region Binding to the DataGridView

        protected override void OnGridControlChanged()
        {
            if (_grid != null)
                Unhook(_grid);
            _grid = GridControl == null ? null : GridControl.InnerGrid;
            if (_grid != null)
            {
                Hook(_grid);
                OnDataSourceChanged();
            }
        }

        private void Hook(DataGridView grid)
        {
            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            grid.CellValueChanged += Grid_CellValueChanged;
            grid.CellFormatting += Grid_CellFormatting;
            grid.RowValidating += Grid_RowValidating;
            grid.RowValidated += Grid_RowValidated;
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.MouseClick += Grid_MouseClick;
            grid.DataError += Grid_DataError;
            grid.Resize += Grid_Resize;
            grid.RowsAdded += Grid_RowsChanged;
            grid.RowsRemoved += Grid_RowsChanged;
            grid.CellPainting += Grid_CellPainting;
        }

        private void Unhook(DataGridView grid)
        {
            grid.CellValueNeeded -= Grid_CellValueNeeded;
            grid.CellValuePushed -= Grid_CellValuePushed;
            grid.CurrentCellDirtyStateChanged -= Grid_CurrentCellDirtyStateChanged;
            grid.CellValueChanged -= Grid_CellValueChanged;
            grid.CellFormatting -= Grid_CellFormatting;
            grid.RowValidating -= Grid_RowValidating;
            grid.RowValidated -= Grid_RowValidated;
            grid.CurrentCellChanged -= Grid_CurrentCellChanged;
            grid.MouseClick -= Grid_MouseClick;
            grid.DataError -= Grid_DataError;
            grid.Resize -= Grid_Resize;
            grid.RowsAdded -= Grid_RowsChanged;
            grid.RowsRemoved -= Grid_RowsChanged;
            grid.CellPainting -= Grid_CellPainting;
        }

        private void Grid_Resize(object sender, EventArgs e)
        {
            FitColumns();
            FitRowHeights();
        }

        private void Grid_RowsChanged(object sender, EventArgs e)
        {
            if (_rowHeight > 0)
            {
                foreach (DataGridViewRow row in _grid.Rows)
                {
                    if (row.Height != ShownRowHeight)
                        row.Height = ShownRowHeight;
                }
            }
            FitColumns();
        }

        /// <summary>With RowAutoHeight, a row grows to hold each line of its memo cells' text.</summary>
        private void FitRowHeights()
        {
            if (!_optionsView.RowAutoHeight)
                return;
            foreach (DataGridViewRow row in _grid.Rows)
            {
                int height = _grid.RowTemplate.Height;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    string text = cell.FormattedValue as string;
                    if (text != null && IsMemo(cell.OwningColumn))
                        height = Math.Max(height, TextRenderer.MeasureText(text, _grid.Font, new Size(cell.OwningColumn.Width - 4, 0), TextFormatFlags.WordBreak).Height + 6);
                }
                row.Height = height;
            }
        }

        /// <summary>
        /// With RowAutoHeight, a memo cell shows each line of its text, wrapped at the column's
        /// width; Mono's DataGridView draws only the first line.
        /// </summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            string text = e.FormattedValue as string;
            if (!_optionsView.RowAutoHeight || e.RowIndex < 0 || e.ColumnIndex < 0 || text == null || !IsMemo(_grid.Columns[e.ColumnIndex]))
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            Color color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -2, -3), color, TextFormatFlags.WordBreak);
            e.Handled = true;
        }

        private static bool IsMemo(DataGridViewColumn gridColumn)
        {
            GridColumn column = gridColumn.Tag as GridColumn;
            return column != null && column.ColumnEdit is RepositoryItemMemoEdit;
        }

        /// <summary>
        /// RowHeight, but no lower than the DataGridView's default (the font's height and 9): Mono's
        /// DataGridView draws no text in a lower row, where the vendor's grid still shows one line.
        /// </summary>
        private int ShownRowHeight
        {
            get { return Math.Max(_rowHeight, _grid.Font.Height + 9); }
        }

        private bool CanBuild
        {
            get { return _grid != null && _initCount == 0 && !GridControl.IsInitializing; }
        }

        /// <summary>Binds the DataGridView to the control's data source; an empty view takes a column for each field.</summary>
        internal void OnDataSourceChanged()
        {
            if (!CanBuild)
                return;
            object dataSource = GridControl.DataSource;
            if (_columns.Count == 0 && dataSource != null && !_populated)
            {
                int index = 0;
                foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource))
                {
                    GridColumn column = new GridColumn();
                    column.Name = "col" + property.Name;
                    column.FieldName = property.Name;
                    column.Caption = property.DisplayName;
                    column.VisibleIndex = index++;
                    _columns.Add(column);
                    _populated = true;
                }
            }
            _unboundValues.Clear();
            _newRowHandle = GridControl.InvalidRowHandle;
            if (_boundList != null)
                _boundList.ListChanged -= BoundList_ListChanged;
            _boundList = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IBindingList;
            if (_boundList != null)
                _boundList.ListChanged += BoundList_ListChanged;
            _grid.DataSource = dataSource;
            BuildColumns();
        }

        /// <summary>A list that now has other fields (a binding source given its data later) binds the columns again.</summary>
        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                OnColumnsChanged();
            FitRowHeights();
        }

        internal void OnColumnsChanged()
        {
            if (CanBuild)
                BuildColumns();
        }

        internal int VisibleColumnCount()
        {
            int count = 0;
            foreach (GridColumn column in _columns)
            {
                if (column.Visible)
                    count++;
            }
            return count;
        }

        internal PropertyDescriptor GetFieldProperty(string fieldName)
        {
            if (GridControl == null || GridControl.DataSource == null || string.IsNullOrEmpty(fieldName))
                return null;
            return ListBindingHelper.GetListItemProperties(GridControl.DataSource).Find(fieldName, true);
        }

        /// <summary>Makes the DataGridView's columns again from the visible columns, in VisibleIndex order.</summary>
        private void BuildColumns()
        {
            foreach (RepositoryItem item in _watchedItems)
                item.PropertiesChanged -= Repository_PropertiesChanged;
            _watchedItems.Clear();

            List<GridColumn> visible = new List<GridColumn>();
            foreach (GridColumn column in _columns)
            {
                if (column.Visible)
                    visible.Add(column);
            }
            visible.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : _columns.IndexOf(a).CompareTo(_columns.IndexOf(b)));

            _grid.Columns.Clear();
            foreach (GridColumn column in visible)
            {
                DataGridViewColumn gridColumn = CreateGridColumn(column);
                gridColumn.Tag = column;
                gridColumn.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                gridColumn.HeaderText = column.Caption.Length > 0 ? column.Caption : column.FieldName;
                if (column.UnboundType == UnboundColumnType.Bound && GetFieldProperty(column.FieldName) != null)
                    gridColumn.DataPropertyName = column.FieldName;
                PropertyDescriptor property = GetFieldProperty(column.FieldName);
                gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly
                    || (column.ColumnEdit != null && column.ColumnEdit.ReadOnly)
                    || (property != null && property.IsReadOnly);
                gridColumn.Width = Math.Max(column.Width, 20);
                gridColumn.MinimumWidth = 20;
                if (column.AppearanceHeader.Options.UseTextOptions && column.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                    gridColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                _grid.Columns.Add(gridColumn);

                if (column.ColumnEdit != null && !_watchedItems.Contains(column.ColumnEdit))
                {
                    column.ColumnEdit.PropertiesChanged += Repository_PropertiesChanged;
                    _watchedItems.Add(column.ColumnEdit);
                }
            }
            ApplyOptions();
        }

        private DataGridViewColumn CreateGridColumn(GridColumn column)
        {
            RepositoryItem edit = column.ColumnEdit;
            RepositoryItemCheckEdit checkEdit = edit as RepositoryItemCheckEdit;
            if (checkEdit != null)
            {
                DataGridViewCheckBoxColumn checkColumn = new DataGridViewCheckBoxColumn();
                checkColumn.TrueValue = checkEdit.ValueChecked;
                checkColumn.FalseValue = checkEdit.ValueUnchecked;
                return checkColumn;
            }
            if (edit == null && column.ColumnType == typeof(bool))
                return new DataGridViewCheckBoxColumn();

            RepositoryItemLookUpEditBase lookUp = edit as RepositoryItemLookUpEditBase;
            if (lookUp != null)
            {
                DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
                comboColumn.CellTemplate = new LookUpCell();
                comboColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                DataTable entries = new DataTable();
                entries.Columns.Add("Value", typeof(object));
                entries.Columns.Add("Display", typeof(string));
                IList list = lookUp.GetList();
                if (list != null)
                {
                    foreach (object row in list)
                    {
                        object display = lookUp.GetRowDisplayValue(row);
                        object key = lookUp.GetRowKeyValue(row);
                        // A string column stores the entry's text, also where the key is the entry
                        // itself (no ValueMember), as the vendor's grid converts the value to the
                        // column's type.
                        if (key != null && column.ColumnType == typeof(string))
                            key = key.ToString();
                        entries.Rows.Add(key, display == null ? "" : display.ToString());
                    }
                }
                comboColumn.DataSource = entries;
                comboColumn.DisplayMember = "Display";
                comboColumn.ValueMember = "Value";
                return comboColumn;
            }

            RepositoryItemComboBox comboBox = edit as RepositoryItemComboBox;
            if (comboBox != null)
            {
                DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
                comboColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
                // Items are stored as their text, so a chosen item gives the cell a string, while
                // the DevExpress combo box sets the item object itself as the edit value.
                foreach (object item in comboBox.Items)
                    comboColumn.Items.Add(item == null ? "" : item.ToString());
                return comboColumn;
            }

            DataGridViewTextBoxColumn textColumn = new DataGridViewTextBoxColumn();
            RepositoryItemTextEdit textEdit = edit as RepositoryItemTextEdit;
            if (textEdit != null && textEdit.MaxLength > 0)
                textColumn.MaxInputLength = textEdit.MaxLength;
            if (edit is RepositoryItemMemoEdit)
                textColumn.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            return textColumn;
        }

        /// <summary>
        /// A lookup cell stores the value of the entry whose text was chosen; Mono's combo cell
        /// would convert the text itself to the value's type.
        /// </summary>
        private class LookUpCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                DataTable entries = DataSource as DataTable;
                if (entries != null)
                {
                    foreach (DataRow entry in entries.Rows)
                    {
                        if (object.Equals(entry["Display"], formattedValue))
                            return entry["Value"];
                    }
                }
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        private void Repository_PropertiesChanged(object sender, EventArgs e)
        {
            OnColumnsChanged();
        }

        private void ApplyOptions()
        {
            if (_grid == null)
                return;
            _grid.RowHeadersVisible = _optionsView.ShowIndicator;
            bool horizontal = _optionsView.ShowHorizontalLines != DefaultBoolean.False;
            bool vertical = _optionsView.ShowVerticalLines != DefaultBoolean.False;
            _grid.CellBorderStyle = horizontal && vertical ? DataGridViewCellBorderStyle.Single
                : horizontal ? DataGridViewCellBorderStyle.SingleHorizontal
                : vertical ? DataGridViewCellBorderStyle.SingleVertical
                : DataGridViewCellBorderStyle.None;
            if (_rowHeight > 0)
            {
                _grid.RowTemplate.Height = ShownRowHeight;
                foreach (DataGridViewRow row in _grid.Rows)
                    row.Height = ShownRowHeight;
            }
            FitColumns();
        }

        /// <summary>
        /// Shares the grid's width among the columns in proportion to their widths (or best-fit
        /// widths); fixed-width columns keep theirs.
        /// </summary>
        private void FitColumns()
        {
            // The width is shared on every call here, as DevExpress does only while
            // OptionsView.ColumnAutoWidth is on, its default; with it off, DevExpress keeps each
            // column's own width and scrolls.
            if (_grid == null || _grid.Columns.Count == 0 || _grid.ClientSize.Width <= 0)
                return;
            int available = _grid.ClientSize.Width - 2 - (_grid.RowHeadersVisible ? _grid.RowHeadersWidth : 0);
            if (_grid.DisplayedRowCount(false) < _grid.Rows.Count)
                available -= SystemInformation.VerticalScrollBarWidth;
            int total = 0;
            foreach (DataGridViewColumn gridColumn in _grid.Columns)
            {
                GridColumn column = (GridColumn)gridColumn.Tag;
                if (column.OptionsColumn.FixedWidth)
                    available -= gridColumn.Width;
                else
                    total += FitWeight(column);
            }
            if (total <= 0 || available <= 0)
                return;
            int left = available;
            DataGridViewColumn last = null;
            foreach (DataGridViewColumn gridColumn in _grid.Columns)
            {
                GridColumn column = (GridColumn)gridColumn.Tag;
                if (column.OptionsColumn.FixedWidth)
                    continue;
                int width = Math.Max(available * FitWeight(column) / total, gridColumn.MinimumWidth);
                gridColumn.Width = width;
                left -= width;
                last = gridColumn;
            }
            if (last != null && left > 0)
                last.Width += left;
        }

        private int FitWeight(GridColumn column)
        {
            int width;
            if (_bestFitWidths.TryGetValue(column, out width))
                return width;
            return Math.Max(column.Width, 20);
        }

        internal void BestFit(GridColumn column)
        {
            DataGridViewColumn gridColumn = FindGridColumn(column);
            if (gridColumn == null)
                return;
            _bestFitWidths[column] = Math.Max(gridColumn.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true), 20);
            FitColumns();
        }

        private DataGridViewColumn FindGridColumn(GridColumn column)
        {
            if (_grid == null)
                return null;
            foreach (DataGridViewColumn gridColumn in _grid.Columns)
            {
                if (gridColumn.Tag == column)
                    return gridColumn;
            }
            return null;
        }

        #endregion

        #region Unbound values and cell events

        private object GetRowKey(object row)
        {
            DataRowView rowView = row as DataRowView;
            return rowView == null ? row : rowView.Row;
        }

        private object GetUnboundValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return null;
            object value = null;
            Dictionary<object, object> values;
            if (_unboundValues.TryGetValue(column, out values))
                values.TryGetValue(GetRowKey(row), out value);
            if (value == null && column.UnboundType == UnboundColumnType.Boolean)
                value = false;
            if (CustomUnboundColumnData != null)
            {
                CustomColumnDataEventArgs e = new CustomColumnDataEventArgs(column, rowHandle, row, value, true);
                CustomUnboundColumnData(this, e);
                value = e.Value;
            }
            return value;
        }

        private void SetUnboundValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null)
                return;
            Dictionary<object, object> values;
            if (!_unboundValues.TryGetValue(column, out values))
            {
                values = new Dictionary<object, object>();
                _unboundValues[column] = values;
            }
            // The value is also kept in this view, so an unbound column holds its edits even
            // without a handler, while DevExpress stores no unbound value and leaves saving it to
            // the handler's set-data call.
            values[GetRowKey(row)] = value;
            if (CustomUnboundColumnData != null)
                CustomUnboundColumnData(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = _grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column != null)
                e.Value = GetUnboundValue(e.RowIndex, column);
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = _grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column != null)
                SetUnboundValue(e.RowIndex, column, e.Value);
        }

        /// <summary>A check box commits at once, as the vendor's check editor does, so its CheckedChanged fires on the click.</summary>
        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                GridColumn column = _grid.CurrentCell.OwningColumn.Tag as GridColumn;
                RepositoryItemCheckEdit checkEdit = column == null ? null : column.ColumnEdit as RepositoryItemCheckEdit;
                // The sender is the view here, while DevExpress passes the in-place check editor,
                // so a handler that casts sender to an editor gets none.
                if (checkEdit != null)
                    checkEdit.RaiseCheckedChanged(this, EventArgs.Empty);
            }
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            GridColumn column = _grid.Columns[e.ColumnIndex].Tag as GridColumn;
            // As with CheckedChanged, the sender is the view rather than the in-place editor that
            // DevExpress passes. The event also comes only when the cell's value changes in the
            // DataGridView, while DevExpress raises EditValueChanged as each change is made in the
            // editor.
            if (column != null && column.ColumnEdit != null)
                column.ColumnEdit.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Text and memo cells show values through the repository item's display format.</summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            GridColumn column = _grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null || column.ColumnEdit == null)
                return;
            if (column.ColumnEdit is RepositoryItemLookUpEditBase)
            {
                object shown = column.ColumnEdit.GetDisplayText(e.Value);
                // A string cell holds an entry's text (see CreateGridColumn), shown as that entry.
                if (e.Value is string)
                {
                    foreach (DataRow entry in ((DataTable)((DataGridViewComboBoxColumn)_grid.Columns[e.ColumnIndex]).DataSource).Rows)
                    {
                        if (object.Equals(entry["Value"], e.Value))
                            shown = entry["Display"];
                    }
                }
                e.Value = shown;
                e.FormattingApplied = true;
                return;
            }
            if (!(_grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn))
                return;
            if (!column.ColumnEdit.DisplayFormat.IsEmpty || e.Value == null || e.Value is DBNull)
            {
                e.Value = column.ColumnEdit.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
        }

        /// <summary>A row that was changed or added is validated when focus leaves it.</summary>
        private void Grid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!_grid.IsCurrentRowDirty && e.RowIndex != _newRowHandle)
                return;
            if (!RaiseValidateRow(e.RowIndex))
                e.Cancel = true;
        }

        /// <summary>
        /// Mono's DataGridView raises no RowValidating when another row becomes current, so the
        /// added row is validated here once it is left. A refused row is focused again and stays
        /// the added row, so the next post validates it again.
        /// </summary>
        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            int left = _newRowHandle;
            int row = FocusedRowHandle;
            if (left < 0 || row < 0 || row == left || ValidateRow == null || GetRow(left) == null)
                return;
            ValidateRowEventArgs args = new ValidateRowEventArgs(left, GetRow(left));
            ValidateRow(this, args);
            if (args.Valid)
            {
                _newRowHandle = GridControl.InvalidRowHandle;
                return;
            }
            // Only an OK box is shown on this path, while DevExpress asks the same Yes/No question
            // as RaiseValidateRow, so here a refused added row is focused again rather than
            // dropped.
            MessageBox.Show(args.ErrorText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            _grid.BeginInvoke(new MethodInvoker(() => FocusedRowHandle = left));
        }

        private bool RaiseValidateRow(int rowHandle)
        {
            if (ValidateRow == null)
            {
                _newRowHandle = GridControl.InvalidRowHandle;
                return true;
            }
            ValidateRowEventArgs args = new ValidateRowEventArgs(rowHandle, GetRow(rowHandle));
            ValidateRow(this, args);
            if (args.Valid)
            {
                _newRowHandle = GridControl.InvalidRowHandle;
                return true;
            }
            // The text and the Yes/No choice follow DevExpress's default handling of a refused
            // row. DevExpress first raises InvalidRowException so that a handler can change that
            // handling, and this view has no such event.
            DialogResult answer = MessageBox.Show(args.ErrorText + "\r\n\r\nDo you want to correct the value?", "Error",
                MessageBoxButtons.YesNo, MessageBoxIcon.Error);
            if (answer == DialogResult.Yes)
                return false;
            _grid.CancelEdit();
            CurrencyManager manager = GetCurrencyManager();
            if (manager != null)
                manager.CancelCurrentEdit();
            _newRowHandle = GridControl.InvalidRowHandle;
            return true;
        }

        private void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // A value missing from a combo column's list shows empty instead of failing.
            e.ThrowException = false;
        }

        private CurrencyManager GetCurrencyManager()
        {
            if (_grid == null || _grid.DataSource == null || _grid.BindingContext == null)
                return null;
            return _grid.BindingContext[_grid.DataSource, _grid.DataMember] as CurrencyManager;
        }

        #endregion

        #region Row-handle API

        /// <summary>Number of data rows.</summary>
        public int DataRowCount
        {
            get { return _grid == null ? 0 : _grid.Rows.Count - (_grid.AllowUserToAddRows ? 1 : 0); }
        }

        public int FocusedRowHandle
        {
            get
            {
                if (_grid == null || _grid.CurrentCell == null)
                    return GridControl.InvalidRowHandle;
                return _grid.CurrentCell.RowIndex;
            }
            set
            {
                if (_grid == null || value < 0 || value >= _grid.Rows.Count || _grid.Columns.Count == 0)
                    return;
                int columnIndex = _grid.CurrentCell == null ? FirstVisibleColumnIndex() : _grid.CurrentCell.ColumnIndex;
                if (columnIndex >= 0)
                    _grid.CurrentCell = _grid.Rows[value].Cells[columnIndex];
            }
        }

        public GridColumn FocusedColumn
        {
            get { return _grid == null || _grid.CurrentCell == null ? null : _grid.CurrentCell.OwningColumn.Tag as GridColumn; }
            set
            {
                DataGridViewColumn gridColumn = FindGridColumn(value);
                if (gridColumn == null || _grid.Rows.Count == 0)
                    return;
                int row = _grid.CurrentCell == null ? 0 : _grid.CurrentCell.RowIndex;
                _grid.CurrentCell = _grid.Rows[row].Cells[gridColumn.Index];
            }
        }

        private int FirstVisibleColumnIndex()
        {
            foreach (DataGridViewColumn column in _grid.Columns)
            {
                if (column.Visible)
                    return column.Index;
            }
            return -1;
        }

        public object GetRow(int rowHandle)
        {
            if (_grid == null || rowHandle < 0 || rowHandle >= _grid.Rows.Count)
                return null;
            return _grid.Rows[rowHandle].DataBoundItem;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView rowView = GetRow(rowHandle) as DataRowView;
            return rowView == null ? null : rowView.Row;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null)
                return null;
            if (column.UnboundType != UnboundColumnType.Bound || GetFieldProperty(column.FieldName) == null)
                return GetUnboundValue(rowHandle, column);
            return GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = GetFieldProperty(fieldName);
            if (row == null || property == null)
            {
                GridColumn column = _columns[fieldName];
                return column == null ? null : GetUnboundValue(rowHandle, column);
            }
            return property.GetValue(row);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || _grid == null)
                return;
            if (column.UnboundType != UnboundColumnType.Bound || GetFieldProperty(column.FieldName) == null)
                SetUnboundValue(rowHandle, column, value);
            else
            {
                object row = GetRow(rowHandle);
                if (row != null)
                    GetFieldProperty(column.FieldName).SetValue(row, value);
            }
            if (rowHandle >= 0 && rowHandle < _grid.Rows.Count)
                _grid.InvalidateRow(rowHandle);
        }

        /// <summary>The handles of the selected rows, or of the focused row when none is selected.</summary>
        public int[] GetSelectedRows()
        {
            if (_grid == null)
                return new int[0];
            List<int> rows = new List<int>();
            foreach (DataGridViewRow row in _grid.SelectedRows)
                rows.Add(row.Index);
            if (rows.Count == 0 && _grid.CurrentCell != null)
                rows.Add(_grid.CurrentCell.RowIndex);
            rows.Sort();
            return rows.ToArray();
        }

        /// <summary>Posts the edited cell and row to the data source after validating the row.</summary>
        public void UpdateCurrentRow()
        {
            if (_grid == null)
                return;
            _grid.EndEdit();
            int rowHandle = FocusedRowHandle;
            if ((_grid.IsCurrentRowDirty || rowHandle == _newRowHandle) && rowHandle >= 0 && !RaiseValidateRow(rowHandle))
                return;
            CurrencyManager manager = GetCurrencyManager();
            if (manager != null && manager.Count > 0)
            {
                manager.EndCurrentEdit();
                SyncRowCount();
            }
        }

        /// <summary>
        /// Mono's DataGridView can add a second row for a new row once it is posted; the rows are
        /// then read again from the list.
        /// </summary>
        private void SyncRowCount()
        {
            CurrencyManager manager = GetCurrencyManager();
            if (manager != null && DataRowCount != manager.Count)
                manager.Refresh();
        }

        private void Grid_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (_grid.IsHandleCreated)
                _grid.BeginInvoke(new MethodInvoker(SyncRowCount));
        }

        /// <summary>Reads every value again.</summary>
        public void RefreshData()
        {
            // Only repaints the DataGridView here, while DevExpress reloads the rows from the data
            // source.
            if (_grid != null)
                _grid.Invalidate();
        }

        /// <summary>
        /// Posts the focused row through ValidateRow, as the vendor's grid does, then adds a row to
        /// the data source, focuses it and raises InitNewRow for it. No row is added while the
        /// focused one is refused.
        /// </summary>
        public void AddNewRow()
        {
            CurrencyManager manager = GetCurrencyManager();
            if (manager == null)
                return;
            _grid.EndEdit();
            int focused = FocusedRowHandle;
            if ((_grid.IsCurrentRowDirty || focused == _newRowHandle) && focused >= 0 && !RaiseValidateRow(focused))
                return;
            // The row enters the list at once, with its list index as its handle, while DevExpress
            // keeps it in a new-item row with the negative NewItemRowHandle until it is posted.
            manager.AddNew();
            int rowHandle = manager.Position;
            _newRowHandle = rowHandle;
            FocusedRowHandle = rowHandle;
            if (InitNewRow != null)
                InitNewRow(this, new InitNewRowEventArgs(rowHandle));
            _grid.InvalidateRow(rowHandle);
        }

        public void Focus()
        {
            if (_grid != null)
                _grid.Focus();
        }

        /// <summary>A click on a row's indicator focuses that row, as a click on one of its cells does.</summary>
        private void Grid_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = _grid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
                FocusedRowHandle = hit.RowIndex;
        }

        /// <summary>The row and column under a point given in the grid control's coordinates.</summary>
        public GridHitInfo CalcHitInfo(int x, int y)
        {
            if (_grid == null)
                return new GridHitInfo(false, null, GridControl.InvalidRowHandle);
            // The DataGridView fills the grid control, so both share coordinates.
            DataGridView.HitTestInfo hit = _grid.HitTest(x, y);
            bool inRow = hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            GridColumn column = hit.ColumnIndex >= 0 ? _grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            return new GridHitInfo(inRow, column, inRow ? hit.RowIndex : GridControl.InvalidRowHandle);
        }

        #endregion

        public override void BeginInit()
        {
            _initCount++;
        }

        public override void EndInit()
        {
            if (_initCount > 0)
                _initCount--;
            if (_initCount == 0)
                OnDataSourceChanged();
        }
    }
}
