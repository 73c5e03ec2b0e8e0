/*
 * A lookup editor that fills its drop-down from a named pick list and shows only the DisplayText
 * column, with no header or footer. Setting PickListName loads the list into
 * Properties.DataSource. On each list change, ListChangedHandler reads that same DataSource and
 * appends the bound record's current string value when it is missing, so a stored value outside
 * the pick list can still be displayed. Pressing Delete clears the value unless AllowClear is off.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.Common.Controls
{
    public class PickListLookup : LookUpEdit
    {

        #region Private Member Variables

        private string _pickListName;
        private bool _allowClear = true;
        #endregion

        #region Constructor

        public PickListLookup()
        {

            Properties.ShowFooter = false;
            Properties.ShowHeader = false;
            // An empty NullText makes a null EditValue show as a blank box.
            Properties.NullText = "";
            KeyDown += new KeyEventHandler(PickListCombo_KeyDown);
            ListChanged += ListChangedHandler;
        }

        /// <summary>
        /// Acts only when the editor has exactly one binding with a current record and its
        /// DataSource is exactly a PickListValueCollection. The bound property is read by
        /// reflection from that record. A non-blank string with no matching DisplayText is added as
        /// a new PickListValue. For example, if the list holds "Red" and "Blue" and the record
        /// holds "Green", then "Green" is appended; a later call finds it and adds nothing.
        /// </summary>
        public void ListChangedHandler(object sender, ListChangedEventArgs e)
        {
         
            if ((sender as PickListLookup).DataBindings.Count == 1 &&
                (sender as PickListLookup).DataBindings[0].BindingManagerBase != null &&
                (sender as PickListLookup).DataBindings[0].BindingManagerBase.Count > 0 &&
                (sender as PickListLookup).DataBindings[0].BindingManagerBase.Current != null)
            {
                if ((sender as PickListLookup).Properties != null &&
                    (sender as PickListLookup).Properties.DataSource != null &&
                    (sender as PickListLookup).Properties.DataSource.GetType() == typeof(PickListValueCollection))
                {
                    // BindingMember is used as a property name on the current record's type.
                    var selectedValue = (sender as PickListLookup).DataBindings[0].BindingManagerBase.Current.GetType().GetProperty((sender as PickListLookup).DataBindings[0].BindingMemberInfo.BindingMember).GetValue((sender as PickListLookup).DataBindings[0].BindingManagerBase.Current);
                    if (selectedValue != null && selectedValue.GetType() == typeof(string))
                    {
                        PickListValueCollection list = ((sender as PickListLookup).Properties.DataSource as PickListValueCollection);

                        if (!string.IsNullOrWhiteSpace((string)selectedValue) && list.Where(x => x.DisplayText == (string)selectedValue).Count() == 0)
                            list.Add(new PickListValue(null,selectedValue as string,null));
                    }
                }
                
            }
            
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Cancel closes any open popup without committing its highlighted row, so nulling
        /// EditValue is not overridden by the popup's choice.
        /// </summary>
        private void PickListCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (_allowClear && e.KeyCode == Keys.Delete)
            {
                ClosePopup(PopupCloseMode.Cancel);
                EditValue = null;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The DefaultValue attribute matches the field initializer of true.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        public bool AllowClear
        {
            get
            {
                return _allowClear;
            }
            set
            {
                _allowClear = value;
            }
        }

        [Browsable(true)]
        public string PickListName
        {
            get
            {
                return _pickListName;
            }
            set
            {
                // The name is stored before validation, so it stays set even when loading fails.
                // In the designer, or for a null or empty name, no list is loaded.
                _pickListName = value;
                if (this.DesignMode || string.IsNullOrEmpty(_pickListName))
                    return;
                try
                {

                    PickList pickListValues = PickList.GetPickList(_pickListName);
                    if (pickListValues == null)
                    {
                        // This throw, like any other failure below, is swallowed by the empty
                        // catch. Work done before the failure, such as the DataSource assignment,
                        // is not undone.
                        throw new Exception("Invalid Picklist name: " + _pickListName);
                    }
                    Properties.DataSource = pickListValues.Values;
                    Properties.DisplayMember = "DisplayText";
                    // Both Descriptive and Refid lists use DisplayText as the value. Any other
                    // type leaves ValueMember as it was.
                    if (pickListValues.Type == PickListType.Descriptive)
                    {
                        Properties.ValueMember = "DisplayText";
                    }
                    else if (pickListValues.Type == PickListType.Refid)
                    {
                        Properties.ValueMember = "DisplayText";
                    }

                    // Clearing first keeps repeated PickListName assignments from stacking
                    // duplicate columns.
                    Properties.Columns.Clear();
                    Properties.Columns.Add(new LookUpColumnInfo("DisplayText"));
                    // Set the popup window to a default max displayed count.  Otherwise, the
                    // popup window extends past the screen bounds and is not scrollable.
                    if (pickListValues.Values.Count > 12)
                    {
                        // The row count is capped at 12. For example, 30 values show 12 rows, 5
                        // values show 5, and an empty list gives 0.
                        Properties.DropDownRows = 12;
                    }
                    else
                    {
                        Properties.DropDownRows = pickListValues.Values.Count;
                    }

                }
                catch
                {

                }
            }
        }
        #endregion
    }
}
