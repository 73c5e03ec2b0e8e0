/*
 * Lets the user pick one or more previously opened database files from a grid, leaving out the
 * file opened most recently. The constructor reads the connection log and binds the distinct files
 * to the grid. The grid's check column is unbound: selectView_CustomUnboundColumnData reads and
 * writes it against _selectedObject in single-selection mode, or against _itemList otherwise.
 * Mouse clicks and check-box changes both go through that handler. SelectedItems returns the
 * result, and the OK handler keeps the dialog open in single mode until a row has been picked.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Dialogs
{
    public partial class DatabaseHistorySelect : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public bool SingleSelection { get; set; } = true;
        /// <summary>
        /// Holds the row chosen in single-selection mode, compared by reference with each row's
        /// value.
        /// </summary>
        object _selectedObject;
        /// <summary>
        /// Maps each row value, as returned by GetRowValue, to its checked state in multi-selection
        /// mode.
        /// </summary>
        private readonly Dictionary<object, bool> _itemList = new Dictionary<object, bool>();

        public DatabaseHistorySelect()
        {
            InitializeComponent();

            databaseText.Text = BLL.Common.CurrentDataProvider.GetDatabaseText();

            // Sorted newest first, so the first entry is the file opened last and each later
            // filename's first hit is its latest opening.
            var items = DatabaseConnect.GetDatabaseConnectionLogItems().OrderByDescending(x => x.Opened).ToList();
            var filename = items[0].Filename;
            var userFilenames = new List<DatabaseConnect.DatabaseConnectionLogItem>();
            foreach (var item in items)
            {
                // The current file is skipped without regard to case, but the duplicate check
                // compares exact strings. For example, "A", "B", "A", "b" yields B and b.
                if (item.Filename.ToUpper() != filename.ToUpper() && userFilenames.Count(x => x.Filename == item.Filename) == 0)
                {
                    userFilenames.Add(item);
                }
            }

            SetSelectionGrid(userFilenames, new[] { "FileNameWithLastOpened" }, new[] { "FileNameWithLastOpened" });


        }

        public ArrayList SelectedItems
        {
            get
            {
                var rtnList = new ArrayList();
                // In single mode the list always has one element, which is null if nothing was
                // picked.
                if (SingleSelection)
                {
                    rtnList.Add(_selectedObject);
                }
                else
                {
                    foreach (var item in _itemList)
                    {
                        if (item.Value)
                        {
                            rtnList.Add(item.Key);
                        }
                    }
                }
                return rtnList;
            }
            set
            {
                foreach (object item in value)
                {
                    // Marks each item as checked; Dictionary.Add throws ArgumentException for a
                    // key already present. Keys only show as checked if they equal what
                    // GetRowValue returns for a row, such as a DataRow for a DataTable source.
                    _itemList.Add(item, true);
                }
            }
        }

        public void SetSelectionGrid(object selectList)
        {
            SetSelectionGrid(selectList, new string[] { }, new string[] { });
        }
        /// <summary>
        /// Wraps the strings in a one-column DataTable, so the row values used as selection keys
        /// become DataRows.
        /// </summary>
        public void SetSelectionGrid(string[] itemArray, string description)
        {
            var dt = new DataTable();
            dt.Columns.Add("Value", typeof(string));
            foreach (string s in itemArray)
            {
                dt.Rows.Add(s);
            }
            SetSelectionGrid(dt, "Value", description);

        }
        public void SetSelectionGrid(object selectList, string field, string fieldDescription)
        {
            SetSelectionGrid(selectList, new[] { field }, new[] { fieldDescription });
        }
        /// <summary>
        /// fieldDescriptions is read at the same index as fields, so it needs at least as many
        /// entries.
        /// </summary>
        public void SetSelectionGrid(object selectList, string[] fields, string[] fieldDescriptions)
        {
            selectGrid.DataSource = selectList;

            var i = 0;
            if (fields != null)
            {
                foreach (var f in fields)
                {
                    if (selectView.Columns[f] == null)
                    {
                        var c = new GridColumn();
                        c.Visible = true;
                        c.FieldName = f;
                        // Offsets by one to keep the check column, added first in the designer, at
                        // visible position 0.
                        c.VisibleIndex = i + 1;
                        c.Caption = fieldDescriptions[i];
                        c.OptionsColumn.AllowEdit = false;
                        selectView.Columns.Add(c);
                    }
                    i += 1;
                }

            }
            selectView.Columns[0].Visible = true;
        }
        public void AddColumn(GridColumn column)
        {
            AddColumn(column, null);
        }
        /// <summary>
        /// The handler is attached only when the column is new, so repeated calls don't subscribe
        /// it twice.
        /// </summary>
        public void AddColumn(GridColumn column, CustomColumnDataEventHandler eventHandler)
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
        private void selectView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "checkColumn")
            {
                if (SingleSelection)
                {
                    if (e.IsSetData)
                    {
                        // Any write records the row, whatever the value, so clearing a box in
                        // single mode still selects that row.
                        _selectedObject = GetRowValue(e.Row);
                        return;
                    }
                    if (e.IsGetData)
                    {
                        e.Value = GetRowValue(e.Row) == _selectedObject;
                        return;
                    }
                }
                else
                {
                    var key = GetRowValue(e.Row);
                    if (e.IsSetData)
                    {
                        _itemList[key] = Convert.ToBoolean(e.Value);
                        return;
                    }
                    if (e.IsGetData)
                    {
                        bool isChecked;
                        // Rows never written read as unchecked.
                        e.Value = _itemList.TryGetValue(key, out isChecked) && isChecked;
                        return;
                    }
                }
            }
        }
        private static object GetRowValue(object value)
        {
            var rowView = value as DataRowView;
            // Unwraps DataRowView to its DataRow, so the same row matches across the view objects
            // the grid hands out.
            return rowView == null ? value : rowView.Row;
        }
        private void DatabaseHistorySelect_Shown(object sender, EventArgs e)
        {
            SizeColumns();
        }
        protected void SizeColumns()
        {
            // Runs from Shown, after the data is bound, walking the columns from last to first.
            for (var i = selectView.Columns.Count - 1; i >= 0; i -= 1)
            {
                if (selectView.Columns[i].VisibleIndex != selectView.Columns.Count + 1)
                {
                    selectView.Columns[i].BestFit();
                }
            }

        }
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (SingleSelection)
            {
                // Writes the checked value to the focused row, then refreshes so every other row
                // re-reads its unbound value against the new _selectedObject and shows unchecked.
                selectView.SetRowCellValue(selectView.FocusedRowHandle, selectView.Columns[0], repositoryItemCheckEdit1.ValueChecked);
                selectView.UpdateCurrentRow();
                selectView.RefreshData();
            }
        }
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (SingleSelection)
            {
                if (_selectedObject == null)
                {
                    MessageBox.Show(@"Select an item first.", System.Windows.Forms.Application.ProductName);
                    // Resetting DialogResult to None stops the OK click from closing the dialog.
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
        }
        private void selectGrid_MouseClick(object sender, MouseEventArgs e)
        {
            var hi = selectView.CalcHitInfo(e.X, e.Y);
            // Clicks on the check column itself are left to the check editor; clicks on any other
            // cell in a row toggle that row's check value.
            if (hi.InRow && hi.Column != null && hi.Column.Name != "checkColumn")
            {
                var currentValue = (bool)selectView.GetRowCellValue(hi.RowHandle, selectView.Columns[0]);
                selectView.SetRowCellValue(hi.RowHandle, selectView.Columns[0], !currentValue);
                // Called directly so a click on a data cell gets the same single-selection refresh
                // as a click on the check box.
                repositoryItemCheckEdit1_CheckedChanged(null, null);
            }
        }
    }
}
