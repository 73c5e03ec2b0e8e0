/*
 * A reusable modal picker that shows rows in a grid with a check column first, and returns the
 * rows the user ticked. Callers bind data through the SetSelectionGrid overloads and can add a
 * filter lookup, a checkbox, a custom button, Select All, or a row-height control. Ticks are
 * stored outside the bound data, in _selectedObject for single selection or _itemList for multiple
 * selection, and pass through selectView_CustomUnboundColumnData. SelectedItems reads them back
 * after OK. Planner sections load rows by group and problem ID, and the library button opens
 * LibraryEdit, then reloads the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using FENRERA.Data.BusinessObjects;
using FENRERA.Windows.Dialogs;
using PeldaRix.BLL;
using PeldaRix.BLL.Security;
using PeldaRix.Panes;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Inherits _okButton and _cancelButton from OkCancelDialog; InitializeComponent only moves
    /// them and attaches the OK validation.
    /// </summary>
    public class ListSelect : OkCancelDialog
    {
        /// <summary>
        /// Handler passed to LoadFilterCombo. LoadPlannerData calls it directly for
        /// BehavioralHealthProblems, so LoadFilterCombo must run before that section is loaded.
        /// </summary>
        private EventHandler _filterEvent;
        /// <summary>
        /// Pending filter position, stored by the SelectedFilterIndex setter and applied to the
        /// lookup only in ListSelect_Shown.
        /// </summary>
        private int _filterIndex;
        private string _libraryName;
        private PlannerSection _plannerSection;
        private short _problemID;
        private object _selectedObject;
        private bool _showLineControl;
        public Button btnSelectAll;
        public Button customButton;
        /// <summary>
        /// Multi-select state keyed by row value (DataRow, business object or plain object).
        /// Unticked rows keep their entry with false, and SelectedItems returns only keys whose
        /// value is true.
        /// </summary>
        private readonly Dictionary<object, bool> _itemList = new Dictionary<object, bool>();
        /// <summary>
        /// -1 means no planner context. libraryButton_Click uses it to choose between editing a
        /// planner library and editing a named library, and to choose how to reload.
        /// </summary>
        private short _groupID = -1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn checkColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        protected DevExpress.XtraGrid.GridControl selectGrid;
        protected PeldaRix.Common.Controls.GridContainer filterGridContainer;
        public DevExpress.XtraGrid.Views.Grid.GridView selectView;
        protected Label linesLabel;
        protected DevExpress.XtraEditors.SpinEdit linesSpinEdit;
        protected Button libraryButton;
        protected Panel filterPanel;
        protected Label filterLabel;
        protected DevExpress.XtraEditors.LookUpEdit filterLookup;
        public DevExpress.XtraEditors.CheckEdit selectCheck;

        public ListSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unwraps a DataRowView to its DataRow, so callers get the same kind of value that
        /// GetRowValue stores.
        /// </summary>
        public object CurrentFilterItem
        {
            get
            {
                if (filterLookup.EditValue is DataRowView)
                {
                    return ((DataRowView)(filterLookup.EditValue)).Row;
                }
                return filterLookup.EditValue;
            }
        }

        /// <summary>
        /// Not symmetric: the getter reads the lookup's live index, while the setter only stores a
        /// value that Shown applies later.
        /// </summary>
        public int SelectedFilterIndex
        {
            get => filterLookup.ItemIndex;
            set => _filterIndex = value;
        }

        public bool SingleSelection { get; set; }

        /// <summary>
        /// Switches the dialog to named-library mode by clearing the planner group, and may reveal
        /// the edit button.
        /// </summary>
        public string LibraryName
        {
            get => _libraryName;
            set
            {
                _libraryName = value;
                _groupID = -1;
                ShowLibraryButton();
            }
        }

        public bool ShowLineControl
        {
            get => _showLineControl;
            set
            {
                _showLineControl = value;
                linesSpinEdit.Visible = value;
                linesLabel.Visible = value;
            }
        }

        public int LinesShown
        {
            // The spin editor holds a decimal, so it is converted. The designer limits the value
            // to 1 through 5.
            get => Convert.ToInt32(linesSpinEdit.EditValue);
            set => linesSpinEdit.EditValue = value;
        }

        /// <summary>
        /// In single mode the list always has one element, which is null if nothing was ticked. In
        /// multi mode it holds the ticked keys in dictionary order.
        /// </summary>
        public ArrayList SelectedItems
        {
            get
            {
                var list = new ArrayList();
                if (SingleSelection)
                {
                    list.Add(_selectedObject);
                }
                else
                {
                    foreach (var item in _itemList)
                    {
                        if (item.Value)
                        {
                            list.Add(item.Key);
                        }
                    }
                }

                return list;
            }
            // Pre-ticks each item. Dictionary.Add throws on a duplicate or an existing key, so the
            // items must be distinct and assigned once. Rows match these keys later through
            // FindItemInList, not by identity alone.
            set
            {
                foreach (var item in value)
                {
                    _itemList.Add(item, true);
                }
            }
        }

        /// <summary>
        /// On the first call the grid moves down by the panel height and shrinks by the same amount
        /// to make room; with a 31px panel, top goes 9→40 and height 345→314. Each call attaches
        /// filterEvent again, so repeating a handler makes it fire twice. If the dialog is already
        /// showing, index 0 is selected now; otherwise Shown applies _filterIndex.
        /// </summary>
        public void LoadFilterCombo(object filterList, string displayMember, EventHandler filterEvent, string filterName)
        {
            if (!filterPanel.Visible)
            {
                filterGridContainer.Top += filterPanel.Height;
                filterGridContainer.Height -= filterPanel.Height;
            }

            filterPanel.Visible = true;
            filterLabel.Text = filterName;
            filterLookup.Left = filterLabel.Left + filterLabel.Width + 5;
            filterLookup.Width = filterGridContainer.Width - (filterLabel.Width + 2);
            filterLookup.Properties.DataSource = filterList;
            filterLookup.Properties.DisplayMember = displayMember;
            filterLookup.Properties.Columns.Clear();
            // With an empty display member no lookup column is defined.
            if (displayMember != "")
            {
                filterLookup.Properties.Columns.Add(
              new DevExpress.XtraEditors.Controls.LookUpColumnInfo(displayMember));
            }

            filterLookup.EditValueChanged += filterEvent;
            _filterEvent = filterEvent;
            if (Visible)
            {
                filterLookup.ItemIndex = 0;
            }
        }

        /// <summary>
        /// The handler runs once right away, so whatever it drives matches the checkbox's starting
        /// state.
        /// </summary>
        public void ShowCheckBox(string text, EventHandler checkEvent)
        {
            selectCheck.Text = text;
            selectCheck.Visible = true;
            selectCheck.CheckStateChanged += checkEvent;
            checkEvent(selectCheck, EventArgs.Empty);
        }

        public void ShowCustomButton(string text, EventHandler buttonEvent)
        {
            customButton.Visible = true;
            customButton.Text = text;
            customButton.Click += buttonEvent;
        }

        public void ShowSelectAll()
        {
            btnSelectAll.Visible = true;
        }

        public void SetLibraryEdit(short groupID, short problemID, PlannerSection section)
        {
            _groupID = groupID;
            _problemID = problemID;
            _plannerSection = section;

            ShowLibraryButton();
        }

        /// <summary>
        /// Stores the planner context first, because LoadPlannerData reads these fields to choose
        /// its query.
        /// </summary>
        public void SetSelectionGrid(short groupID, short problemID, PlannerSection section, string[] fields,
            string[] fieldDescriptions)
        {
            _groupID = groupID;
            _problemID = problemID;
            _plannerSection = section;

            ShowLibraryButton();
            LoadPlannerData(fields, fieldDescriptions);
        }

        /// <summary>
        /// Only ever shows the button and never hides it. Permission or tester edition decides
        /// whether it appears.
        /// </summary>
        private void ShowLibraryButton()
        {
            if (PeldaRix.BLL.Common.HasPermission(Permission.LibrariesEdit) || PeldaRix.BLL.Common.EditionMode == EditionMode.Tester)
            {
                libraryButton.Visible = true;
            }
        }

        /// <summary>
        /// Definitions, Goals and Objectives query a table adapter with the stored group and
        /// problem IDs and bind the result. BehavioralHealthProblems and Interventions leave
        /// rebinding to the caller's handlers. When libraryButton_Click passes null arrays, no
        /// columns are added and only the data source changes.
        /// </summary>
        private void LoadPlannerData(string[] fields, string[] fieldDescriptions)
        {
            object newTable = null;
            if (_plannerSection == PlannerSection.BehavioralHealthProblems)
            {
                // selectCheck is passed as sender, the same sender the checkbox handler receives.
                _filterEvent(selectCheck, EventArgs.Empty);
            }
            else if (_plannerSection == PlannerSection.Definitions)
            {
                var adapter = new BehavioralDefinitionTableAdapter
                {
                    Connection = PeldaRix.BLL.Common.CurrentDataProvider.GetConnection()
                };
                newTable = adapter.GetByProblem(_groupID, _problemID);
            }
            else if (_plannerSection == PlannerSection.Goals)
            {
                var adapter = new GoalTableAdapter
                {
                    Connection = PeldaRix.BLL.Common.CurrentDataProvider.GetConnection()
                };
                newTable = adapter.GetByProblem(_groupID, _problemID);
            }
            else if (_plannerSection == PlannerSection.Objectives)
            {
                var adapter = new ObjectiveTableAdapter
                {
                    Connection = PeldaRix.BLL.Common.CurrentDataProvider.GetConnection()
                };
                newTable = adapter.GetByProblem(_groupID, _problemID);
            }
            else if (_plannerSection == PlannerSection.Interventions)
            {
                // Flipping twice leaves Checked unchanged but raises CheckStateChanged twice, so
                // the handler attached in ShowCheckBox reloads the grid.
                selectCheck.Checked = !selectCheck.Checked;
                selectCheck.Checked = !selectCheck.Checked;
            }

            if (newTable != null)
            {
                SetSelectionGrid(newTable, fields, fieldDescriptions);
            }
        }

        /// <summary>
        /// Adds no columns: the data shows only in columns already present or added with AddColumn.
        /// </summary>
        public void SetSelectionGrid(object selectList)
        {
            SetSelectionGrid(selectList, new string[] { }, new string[] { });
        }

        /// <summary>
        /// Wraps the strings in a one-column table named Value, so the selected items are DataRows,
        /// not strings; read them with row["Value"].
        /// </summary>
        public void SetSelectionGrid(string[] itemArray, string description)
        {
            var table = new DataTable();
            table.Columns.Add("Value", typeof(string));
            foreach (var item in itemArray)
            {
                table.Rows.Add(item);
            }

            SetSelectionGrid(table, new string[] { "Value" }, new[] { description });
        }

        /// <summary>
        /// Setting LibraryName first enables the library edit button and the named-library reload
        /// path.
        /// </summary>
        public void SetSelectionGrid(PickList pickList, string description)
        {
            LibraryName = pickList.Name;
            SetSelectionGrid(pickList.Values, new[] { "DisplayText" }, new[] { description });
        }

        public void SetSelectionGrid(object selectList, string field, string fieldDescription)
        {
            SetSelectionGrid(selectList, new[] { field }, new[] { fieldDescription });
        }

        /// <summary>
        /// Binds the data, then adds each missing field after the check column at VisibleIndex i+1.
        /// The captions come from fieldDescriptions[i], so that array must be at least as long as
        /// fields. A field that already exists is skipped, but i still advances, so later columns
        /// keep their places.
        /// </summary>
        public void SetSelectionGrid(object selectList, string[] fields, string[] fieldDescriptions)
        {
            selectGrid.DataSource = selectList;
            var i = 0;
            if (fields != null)
            {
                foreach (var field in fields)
                {
                    if (selectView.Columns[field] == null)
                    {
                        var column = new GridColumn
                        {
                            Visible = true,
                            FieldName = field,
                            VisibleIndex = i + 1,
                            Caption = fieldDescriptions[i],
                            OptionsColumn =
                            {
                                AllowEdit = false
                            }
                        };

                        selectView.Columns.Add(column);
                        // With line control on, string cells get a memo editor so tall rows can
                        // show several lines of text.
                        if (_showLineControl && column.ColumnType == typeof(string))
                        {
                            column.ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                        }
                    }

                    i++;
                }
            }

            // Columns[0] is the designer's check column.
            selectView.Columns[0].Visible = true;
        }

        public void AddColumn(GridColumn column)
        {
            AddColumn(column, null);
        }

        /// <summary>
        /// The handler is attached only when the column is actually added, so repeated calls do not
        /// stack handlers.
        /// </summary>
        public void AddColumn(GridColumn column, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler eventHandler)
        {
            if (selectView.Columns[column.FieldName] == null)
            {
                if (eventHandler != null)
                {
                    selectView.CustomUnboundColumnData += eventHandler;
                }

                selectView.Columns.Add(column);
            }
        }

        public void RemoveColumn(string fieldName)
        {
            if (selectView.Columns[fieldName] != null)
            {
                selectView.Columns.Remove(selectView.Columns[fieldName]);
            }
        }

        /// <summary>
        /// The check column is unbound, so the grid reads and writes its value here. In single
        /// mode, ticking a row replaces _selectedObject, and a row shows as ticked only if it is
        /// the same instance (reference ==). In multi mode an existing matching key is updated, so
        /// items preset through SelectedItems, which may be other instances, are not added twice.
        /// </summary>
        private void selectView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name != "checkColumn")
            {
                return;
            }

            if (SingleSelection)
            {
                if (e.IsSetData)
                {
                    _selectedObject = GetRowValue(e.Row);
                }
                else if (e.IsGetData)
                {
                    e.Value = GetRowValue(e.Row) == _selectedObject;
                }
            }
            else
            {
                if (e.IsSetData)
                {
                    var item = FindItemInList(GetRowValue(e.Row));
                    if (item != null)
                    {
                        _itemList[item] = (bool)e.Value;
                    }
                    else
                    {
                        _itemList[GetRowValue(e.Row)] = (bool)e.Value;
                    }
                }
                else if (e.IsGetData)
                {
                    var item = FindItemInList(GetRowValue(e.Row));
                    // Rows with no entry show unticked.
                    e.Value = item != null && _itemList[item];
                }
            }
        }

        /// <summary>
        /// Business objects match by primary key, DataRows by comparing ItemArray values one by
        /// one, and anything else by reference. For example, a row holding {5, "A"} matches a key
        /// row holding {5, "A"}. The casts expect every key to be of the same kind as the item
        /// searched for.
        /// </summary>
        private object FindItemInList(object searchItem)
        {
            if (searchItem is BaseBusinessObject)
            {
                object searchKey = ((BaseBusinessObject)searchItem).GetPrimaryKey();
                foreach (var key in _itemList.Keys)
                {
                    if (((BaseBusinessObject)key).GetPrimaryKey().Equals(searchKey))
                    {
                        return key;
                    }
                }
            }
            else if (searchItem is DataRow)
            {
                var searchArray = ((DataRow)searchItem).ItemArray;
                foreach (var key in _itemList.Keys)
                {
                    var keyArray = ((DataRow)key).ItemArray;
                    if (searchArray.Length != keyArray.Length)
                    {
                        return null;
                    }

                    var equals = true;
                    for (var i = 0; i < searchArray.Length; i++)
                    {
                        var searchValue = searchArray[i];
                        var keyValue = keyArray[i];
                        if (!searchValue.Equals(keyValue))
                        {
                            equals = false;
                            break;
                        }
                    }

                    if (equals)
                    {
                        return key;
                    }
                }
            }
            else
            {
                return _itemList
                  .Where(i => i.Key == searchItem)
                  .Select(i => i.Key)
                  .FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// For a DataTable source the grid supplies DataRowView wrappers. Unwrapping to the
        /// underlying DataRow keeps stored and compared values stable whichever view wraps them.
        /// </summary>
        private static object GetRowValue(object value)
        {
            var view = value as DataRowView;
            return view == null ? value : view.Row;
        }

        /// <summary>
        /// Setting ItemIndex raises EditValueChanged, which runs the caller's filter handler. A
        /// failure there is swallowed so the dialog still opens, and columns are best-fitted only
        /// after the data is bound.
        /// </summary>
        private void ListSelect_Shown(object sender, EventArgs e)
        {
            try
            {
                if (filterPanel.Visible)
                {
                    filterLookup.ItemIndex = _filterIndex;
                }
            }
            catch
            {
                // can't set filter
            }

            SizeColumns();
        }

        protected void SizeColumns()
        {
            for (var i = selectView.Columns.Count - 1; i >= 0; i--)
            {
                if (selectView.Columns[i].VisibleIndex != selectView.Columns.Count + 1)
                {
                    selectView.Columns[i].BestFit();
                }
            }
        }

        /// <summary>
        /// Each line adds 13px on top of 4px padding: 1 line gives 17px and 5 lines give 69px.
        /// </summary>
        private void linesSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            selectView.RowHeight = 4 + (13 * Convert.ToInt32(linesSpinEdit.EditValue));
        }

        /// <summary>
        /// Single mode only. Writes the checked value into the focused row's check cell and posts
        /// the row, so the unbound handler updates _selectedObject. RefreshData then re-reads every
        /// row, so the row ticked before redraws unticked.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (SingleSelection)
            {
                selectView.SetRowCellValue(selectView.FocusedRowHandle, selectView.Columns[0],
                    repositoryItemCheckEdit1.ValueChecked);
                selectView.UpdateCurrentRow();
                selectView.RefreshData();
            }
        }

        /// <summary>
        /// Setting DialogResult to None keeps the dialog open. Multi mode may close with nothing
        /// ticked.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (SingleSelection && _selectedObject == null)
            {
                MessageBox.Show("Select an item first.", Application.ProductName);
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Virtual, so a derived dialog can replace it. In planner mode with Objectives and a
        /// selected row, the editor opens at that ObjectiveRow, which requires the grid to be bound
        /// to that table's rows. After the modal editor closes, the grid is reloaded: Insurance and
        /// Modalities rebind fresh data, and Medications moves the filter to 1 and back to 0 to
        /// raise the caller's filter handler. Other library names get no reload.
        /// </summary>
        protected virtual void libraryButton_Click(object sender, EventArgs e)
        {
            var libraryEdit = new LibraryEdit();
            if (_groupID != -1)
            {
                if (_plannerSection == PlannerSection.Objectives)
                {
                    var selectedRow = this.selectView.GetSelectedRows();
                    if (selectedRow.Length > 0)
                    {

                        DataRowView row = (DataRowView) this.selectView.GetRow(selectedRow[0]);
                        libraryEdit.EditPlanner(_groupID, _problemID, (PlannerLibrary.ObjectiveRow)row.Row);
                    }
                    else
                    {
                        libraryEdit.EditPlanner(_groupID, _problemID, _plannerSection);
                    }
                }
                else
                {
                    libraryEdit.EditPlanner(_groupID, _problemID, _plannerSection);
                }
                
            }
            else
            {
                libraryEdit.EditLibrary(_libraryName);
            }

            libraryEdit.ShowDialog();
            if (_groupID != -1)
            {
                LoadPlannerData(null, null);
            }
            else
            {
                if (_libraryName == "Insurance")
                {
                    SetSelectionGrid(Insurance.GetAll(), "Name", "Insurance Carrier");
                }
                else if (_libraryName == "Medications")
                {
                    filterLookup.ItemIndex = 1;
                    filterLookup.ItemIndex = 0;
                }
                else if (_libraryName == "Modalities")
                {
                    SetSelectionGrid(Modality.GetAll(), new[] { "CPTCode", "Description" },
                        new[] { "CPT Code", "Modality" });
                }
            }
        }

        /// <summary>
        /// Clicking any cell other than the check column toggles that row's tick. Single mode then
        /// reuses the refresh logic of the checked-changed handler.
        /// </summary>
        private void selectGrid_MouseClick(object sender, MouseEventArgs e)
        {
            var hit = selectView.CalcHitInfo(e.X, e.Y);
            if (hit.InRow && hit.Column != null && hit.Column.Name != "checkColumn")
            {
                var oldValue = (bool)selectView.GetRowCellValue(hit.RowHandle, selectView.Columns[0]);
                selectView.SetRowCellValue(hit.RowHandle, selectView.Columns[0], !oldValue);
                repositoryItemCheckEdit1_CheckedChanged(null, null);
            }
        }


        /// <summary>
        /// Reads row 0's tick and sets every row to its opposite. For example, ticks [true, false,
        /// false] become all false, and [false, true, true] become all true.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            if (SingleSelection || selectView.DataRowCount == 0)
            {
                return;
            }

            var currentValue = (bool)selectView.GetRowCellValue(0, selectView.Columns[0]);
            for (var i = 0; i < selectView.DataRowCount; i++)
            {
                selectView.SetRowCellValue(i, selectView.Columns[0], !currentValue);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The check column is unbound Boolean, is named "checkColumn" and is added first. The
        /// click, unbound-data and Select All code depend on both that name and its being
        /// Columns[0].
        /// </summary>
        private void InitializeComponent()
        {
            this.filterGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.selectGrid = new DevExpress.XtraGrid.GridControl();
            this.selectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.filterLabel = new System.Windows.Forms.Label();
            this.filterLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.selectCheck = new DevExpress.XtraEditors.CheckEdit();
            this.linesLabel = new System.Windows.Forms.Label();
            this.linesSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.libraryButton = new System.Windows.Forms.Button();
            this.customButton = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.filterGridContainer.ButtonPanel)).BeginInit();
            this.filterGridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterLookup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(616, 360);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(697, 360);
            // 
            // filterGridContainer
            // 
            this.filterGridContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // 
            // 
            // 
            this.filterGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.filterGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.filterGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filterGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.filterGridContainer.ButtonPanel.Location = new System.Drawing.Point(512, 0);
            this.filterGridContainer.ButtonPanel.Name = "ButtonPanel";
            this.filterGridContainer.ButtonPanel.Size = new System.Drawing.Size(85, 345);
            this.filterGridContainer.ButtonPanel.TabIndex = 2;
            this.filterGridContainer.ButtonPanel.Visible = false;
            this.filterGridContainer.Controls.Add(this.selectGrid);
            this.filterGridContainer.Grid = this.selectGrid;
            this.filterGridContainer.GridType = PeldaRix.Common.Controls.GridType.Detail;
            this.filterGridContainer.Location = new System.Drawing.Point(12, 9);
            this.filterGridContainer.Name = "filterGridContainer";
            this.filterGridContainer.SaveColumnWidths = false;
            this.filterGridContainer.SidePanelButtons = PeldaRix.Common.Controls.SidePanelButtonOptions.Print | PeldaRix.Common.Controls.SidePanelButtonOptions.ExportExcel | PeldaRix.Common.Controls.SidePanelButtonOptions.ExportPdf;
            this.filterGridContainer.Size = new System.Drawing.Size(760, 345);
            this.filterGridContainer.TabIndex = 2;
            // 
            // selectGrid
            // 
            this.selectGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGrid.Location = new System.Drawing.Point(0, 0);
            this.selectGrid.MainView = this.selectView;
            this.selectGrid.Name = "selectGrid";
            this.selectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.selectGrid.Size = new System.Drawing.Size(760, 345);
            this.selectGrid.TabIndex = 5;
            this.selectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectView});
            this.selectGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.selectGrid_MouseClick);
            // 
            // selectView
            // 
            this.selectView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkColumn});
            this.selectView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.selectView.GridControl = this.selectGrid;
            this.selectView.Name = "selectView";
            this.selectView.OptionsCustomization.AllowColumnMoving = false;
            this.selectView.OptionsCustomization.AllowFilter = false;
            this.selectView.OptionsCustomization.AllowGroup = false;
            this.selectView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.selectView.OptionsFilter.AllowMRUFilterList = false;
            this.selectView.OptionsMenu.EnableColumnMenu = false;
            this.selectView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selectView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.selectView.OptionsView.ShowDetailButtons = false;
            this.selectView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.selectView.OptionsView.ShowGroupPanel = false;
            this.selectView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.selectView.OptionsView.ShowIndicator = false;
            this.selectView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.selectView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.selectView_CustomUnboundColumnData);
            // 
            // checkColumn
            // 
            this.checkColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.checkColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkColumn.Caption = "Select";
            this.checkColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.checkColumn.FieldName = "gridColumn1";
            this.checkColumn.Name = "checkColumn";
            this.checkColumn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.checkColumn.Visible = true;
            this.checkColumn.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Controls.Add(this.filterLookup);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(784, 31);
            this.filterPanel.TabIndex = 3;
            this.filterPanel.Visible = false;
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Location = new System.Drawing.Point(9, 9);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(43, 13);
            this.filterLabel.TabIndex = 1;
            this.filterLabel.Text = "Filter by";
            this.filterLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // filterLookup
            // 
            this.filterLookup.Location = new System.Drawing.Point(58, 6);
            this.filterLookup.Name = "filterLookup";
            this.filterLookup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filterLookup.Properties.NullText = "";
            this.filterLookup.Properties.ShowFooter = false;
            this.filterLookup.Properties.ShowHeader = false;
            this.filterLookup.Size = new System.Drawing.Size(624, 20);
            this.filterLookup.TabIndex = 0;
            // 
            // selectCheck
            // 
            this.selectCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectCheck.Location = new System.Drawing.Point(12, 364);
            this.selectCheck.Name = "selectCheck";
            this.selectCheck.Properties.Caption = "checkEdit1";
            this.selectCheck.Size = new System.Drawing.Size(311, 20);
            this.selectCheck.TabIndex = 4;
            this.selectCheck.Visible = false;
            // 
            // linesLabel
            // 
            this.linesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linesLabel.AutoSize = true;
            this.linesLabel.Location = new System.Drawing.Point(508, 365);
            this.linesLabel.Name = "linesLabel";
            this.linesLabel.Size = new System.Drawing.Size(32, 13);
            this.linesLabel.TabIndex = 6;
            this.linesLabel.Text = "Lines";
            this.linesLabel.Visible = false;
            // 
            // linesSpinEdit
            // 
            this.linesSpinEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linesSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.linesSpinEdit.Location = new System.Drawing.Point(546, 362);
            this.linesSpinEdit.Name = "linesSpinEdit";
            this.linesSpinEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.linesSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.linesSpinEdit.Properties.IsFloatValue = false;
            this.linesSpinEdit.Properties.Mask.EditMask = "N00";
            this.linesSpinEdit.Properties.MaxValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.linesSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.linesSpinEdit.Size = new System.Drawing.Size(45, 20);
            this.linesSpinEdit.TabIndex = 5;
            this.linesSpinEdit.Visible = false;
            this.linesSpinEdit.EditValueChanged += new System.EventHandler(this.linesSpinEdit_EditValueChanged);
            // 
            // libraryButton
            // 
            this.libraryButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.libraryButton.Location = new System.Drawing.Point(416, 360);
            this.libraryButton.Name = "libraryButton";
            this.libraryButton.Size = new System.Drawing.Size(75, 23);
            this.libraryButton.TabIndex = 7;
            this.libraryButton.Text = "Edit Library";
            this.libraryButton.UseVisualStyleBackColor = true;
            this.libraryButton.Visible = false;
            this.libraryButton.Click += new System.EventHandler(this.libraryButton_Click);
            // 
            // customButton
            // 
            this.customButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customButton.Location = new System.Drawing.Point(252, 360);
            this.customButton.Name = "customButton";
            this.customButton.Size = new System.Drawing.Size(81, 23);
            this.customButton.TabIndex = 8;
            this.customButton.Text = "Custom";
            this.customButton.UseVisualStyleBackColor = true;
            this.customButton.Visible = false;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Location = new System.Drawing.Point(337, 360);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.TabIndex = 9;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // ListSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 395);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.customButton);
            this.Controls.Add(this.libraryButton);
            this.Controls.Add(this.linesLabel);
            this.Controls.Add(this.linesSpinEdit);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.filterGridContainer);
            this.Controls.Add(this.selectCheck);
            this.Name = "ListSelect";
            this.Text = "ListSelect";
            this.Shown += new System.EventHandler(this.ListSelect_Shown);
            this.Controls.SetChildIndex(this.selectCheck, 0);
            this.Controls.SetChildIndex(this.filterGridContainer, 0);
            this.Controls.SetChildIndex(this.filterPanel, 0);
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.Controls.SetChildIndex(this.linesSpinEdit, 0);
            this.Controls.SetChildIndex(this.linesLabel, 0);
            this.Controls.SetChildIndex(this.libraryButton, 0);
            this.Controls.SetChildIndex(this.customButton, 0);
            this.Controls.SetChildIndex(this.btnSelectAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.filterGridContainer.ButtonPanel)).EndInit();
            this.filterGridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterLookup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
