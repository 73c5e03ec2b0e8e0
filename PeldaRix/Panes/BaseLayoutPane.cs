/*
 * Builds a data-entry pane on a DevExpress LayoutControl that subclasses supply, and lets users
 * rearrange it and add extra fields. When the pane loads, it either adds every custom field at
 * once or restores a saved ScreenLayout. Restoring first creates controls for the selected fields
 * the pane does not already show. Every added control is bound to the subclass's BindingSource.
 * The customization form writes the serialized layout back to the ScreenLayout record on save, or
 * clears it on reset. AllowEdit switches the editors between read-only and editable.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using FENRERA.Configuration;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Windows.Controls;
using FENRERA.Windows.Helpers;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;
using PeldaRix.Common;
using PeldaRix.Common.Controls;
using PeldaRix.Controls;
using PeldaRix.Dialogs;

using Font=System.Drawing.Font;
using Timer = System.Timers.Timer;
namespace PeldaRix.Panes
{
    public class BaseLayoutPane : BasePane
    {
        /// <summary>
        /// Must be assigned through the LayoutControl property before the pane loads; OnLoad throws
        /// outside the designer if it is still null.
        /// </summary>
        protected LayoutControl _layoutControl;
        /// <summary>
        /// Key under which the ScreenLayout record is looked up and saved; defaults to the
        /// control's Name in OnLoad when a subclass leaves it null.
        /// </summary>
        protected string _layoutName;

        private bool _allowLayoutCustomizing;
        /// <summary>
        /// Stays null until OnLoad runs the customizing path or the user saves from the
        /// customization form; FindControl reads it through the ScreenLayout property.
        /// </summary>
        private ScreenLayout _screenLayout;
        /// <summary>
        /// Snapshot of GetFieldsUsed taken once in OnLoad and exposed through OriginalFields.
        /// </summary>
        private StringCollection _originalFields;
        /// <summary>
        /// Set only by LoadAndHideCustomFields; while it is non-null, InsertLayoutControl adds new
        /// items to this group instead of the root.
        /// </summary>
        private LayoutControlGroup _controlGroup;
        private IContainer components;
        private bool _allowEdit = true;

        public BaseLayoutPane()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad, so a subclass that forgot to set LayoutControl fails as
            // soon as it loads.
            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && _layoutControl == null)
            {
                throw new Exception(string.Format("LayoutControl property not set for \"{0}\"", GetType().Name));
            }

            base.OnLoad(e);

            if (_layoutName == null)
            {
                _layoutName = Name;
            }

            #region Focus

            // Gives focus to the pane and then to the layout control.
            Focus();
            
            if (_layoutControl != null)
            {
                _layoutControl.Focus();
            }
            #endregion

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                MainForm.Instance.ShowLayoutEditMenuItem = _allowLayoutCustomizing;
                _originalFields = GetFieldsUsed();
                // Hides the layout control while items are added and the layout is restored; it is
                // shown again after padding and spacing are applied.
                _layoutControl.Visible = false;

                // A subclass that overrides AutoLoadCustom to true shows every custom field and
                // skips the saved layout completely.
                if (AutoLoadCustom)
                {
                    LoadAndHideCustomFields();
                }
                else if (_allowLayoutCustomizing)
                {
                    // Records the designed arrangement before any saved layout is applied, so the
                    // Reset action in the customization handler can return to it.
                    _layoutControl.SetDefaultLayout();

                    _screenLayout = ScreenLayout.GetByName(_layoutName);
                    if (_screenLayout == null)
                    {
                        // A new record is only built in memory here; it reaches storage only when
                        // the user saves from the customization form.
                        _screenLayout = ScreenLayout.CreateNew();
                        _screenLayout.Name = _layoutName;
                    }

                    if (_screenLayout.Layout != null)
                    {
                        // Creates the controls for the saved selected fields before the stream is
                        // applied, so the items the saved layout refers to by name already exist.
                        LoadLayoutControls();
                        var ms = new MemoryStream(_screenLayout.Layout);
                        _layoutControl.RestoreLayoutFromStream(ms);
                        ms.Close();
                    }
                }

                _layoutControl.Padding = new System.Windows.Forms.Padding(5);
                // Applied after any restore, so these spacing values replace whatever the saved
                // layout stored.
                setGroupSpacing(_layoutControl.Root);
                 _layoutControl.Visible = true;
            }
        }

        /// <summary>
        /// Walks the group tree depth-first and gives each group 8 of spacing and 5 of padding, and
        /// each item 5 of padding. Each nested group is visited through the recursive call below.
        /// </summary>
        protected static void setGroupSpacing(LayoutGroup control)
        {
            foreach (var item in control.Items)
            {
                var group = item as LayoutGroup;
                if (group != null)
                {
                    group.Spacing = new DevExpress.XtraLayout.Utils.Padding(8);
                    group.Padding = new DevExpress.XtraLayout.Utils.Padding(5);
                }

                var layoutItem = item as LayoutItem;
                if (layoutItem != null)
                {
                    layoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5);
                }

                var layoutGroup = item as LayoutGroup;
                if (layoutGroup != null) 
                    setGroupSpacing(layoutGroup);
            }
        }

        public override bool Close()
        {
            // Clears the layout items before the base close runs.
            if (LayoutControl.Items != null)
            {
                LayoutControl.Items.Clear();
            }
            return base.Close();
        }

        /// <summary>
        /// Focuses the first focusable control found and then moves focus to the next control in
        /// tab order. It always returns true, so it never blocks the change.
        /// </summary>
        public override bool CanChange()
        {
            Control control = GetFocusControl(this);

            if (control != null)
            {
                // Make sure the control has focus
                // so that when focus is given back
                // to the control it will once again
                // have focus
                control.Focus();
                control.GetNextControl(control, true).Focus();
            }

            return true;
        }

        public ScreenLayout ScreenLayout
        {
            get { return _screenLayout; }
        }

        public StringCollection OriginalFields
        {
            get { return _originalFields; }
        }

        /// <summary>
        /// Subclasses return the names of the fields already placed on the designed pane.
        /// LoadLayoutControls calls Contains on the result, so it has to be non-null whenever a
        /// saved layout has selected fields.
        /// </summary>
        public virtual StringCollection GetFieldsUsed()
        {
            return null;
        }

        /// <summary>
        /// Data source that every generated control binds to; subclasses that add fields have to
        /// return their binding source.
        /// </summary>
        public virtual BindingSource PaneBindingSource
        {
            get { return null; }
        }

        /// <summary>
        /// Custom field definitions that LoadAndHideCustomFields iterates and LoadLayoutControls
        /// searches by name.
        /// </summary>
        public virtual FieldCollection Fields
        {
            get { return null; }
        }

        /// <summary>
        /// When true, OnLoad adds every custom field in visible groups and InsertLayoutControl
        /// leaves items visible instead of sending them to the customization list.
        /// </summary>
        protected virtual bool AutoLoadCustom
        {
            get { return false; }
        }

        public bool AllowLayoutCustomizing
        {
            get { return _allowLayoutCustomizing; }
            set
            {
                // OnLoad pushes this value to the main form menu again, so setting it before load
                // also works.
                _allowLayoutCustomizing = value;

                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime
                    && MainForm.Instance != null)
                {
                    MainForm.Instance.ShowLayoutEditMenuItem = _allowLayoutCustomizing;
                }
            }
        }

        public LayoutControl LayoutControl
        {
            get { return _layoutControl; }
            set
            {
                _layoutControl = value;
                // Customization is switched off here and only switched on by EditLayout. The
                // handler subscription is what later saves or resets the layout. The control is
                // also hidden until OnLoad finishes building it.
                _layoutControl.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
                _layoutControl.AllowCustomization = false;
                _layoutControl.HideCustomization += _layoutControl_HideCustomization;
                _layoutControl.Cursor = Cursors.Default;

                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime
                    && MainForm.Instance != null)
                {
                    _layoutControl.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reading Handle makes the customization form create its window handle. The form type is
        /// then registered and shown, and customization is enabled until the form closes.
        /// </summary>
        public void EditLayout(LayoutCustomization layoutCustomization)
        {
            IntPtr handle = layoutCustomization.Handle;
            _layoutControl.RegisterUserCustomizationForm(typeof(LayoutCustomization));
            _layoutControl.ShowCustomizationForm();
            _layoutControl.AllowCustomization = true;
        }

        /// <summary>
        /// Runs when the customization form closes. It always turns customization back off, then
        /// acts on the close action the form recorded. Actions other than Save and Reset change
        /// nothing else.
        /// </summary>
        private void _layoutControl_HideCustomization(object sender, EventArgs e)
        {
            _layoutControl.AllowCustomization = false;
            var layoutCustomization = ((LayoutCustomization)_layoutControl.CustomizationForm);
            CloseAction closeAction = layoutCustomization.LayoutCloseAction;
            if (closeAction == CloseAction.Save)
            {
                if (_screenLayout == null)
                {
                    _screenLayout = ScreenLayout.CreateNew();
                    _screenLayout.Name = _layoutName;
                }

                // The whole current arrangement is serialized to bytes and stored on the record,
                // which OnLoad later restores from.
                var ms = new MemoryStream();
                _layoutControl.SaveLayoutToStream(ms);
                _screenLayout.Layout = ms.ToArray();
                ms.Close();
                _screenLayout.Save();

                // Saving this one layout also sets a General setting flag in the "Setting" store.
                if (_layoutName == "SessionDetailPane")
                {
                    var settings = new Setting("Setting");
                    settings.SetValue("General", "UpdatedSessionDetailLayout", true);
                }
            }
            else if (closeAction == CloseAction.Reset)
            {
                // Reset only acts when a record exists. It clears the stored bytes and the chosen
                // fields, so later loads keep the default, and restores the default layout on
                // screen right away.
                if (_screenLayout != null)
                {
                    _screenLayout.Layout = null;
                    _screenLayout.SelectedFields = new LayoutFieldCollection();
                    _screenLayout.Save();
                    _layoutControl.RestoreDefaultLayout();
                }
            }
        }

        /// <summary>
        /// Depth-first search: a control with more than two children returns its first child that
        /// can take focus and has a next control in tab order. Otherwise each child's subtree is
        /// searched in order. Returns null when nothing qualifies.
        /// </summary>
        private Control GetFocusControl(Control control)
        {
            if (control.Controls.Count > 2) // 2 controls are just background and header
            {
                foreach (Control childControl in control.Controls)
                {
                    if (childControl.CanFocus && childControl.GetNextControl(childControl, true) != null)
                        return childControl;
                }
            }

            foreach (Control childControl in control.Controls)
            {
                Control focusControl = GetFocusControl(childControl);
                if (focusControl != null)
                    return focusControl;
            }

            return null;
        }

        /// <summary>
        /// Adds a control for every custom field without consulting any saved layout. This only
        /// runs when AutoLoadCustom is true, so InsertLayoutControl leaves the items visible.
        /// </summary>
        private void LoadAndHideCustomFields()
        {
            int count = 0;
            foreach (Field field in Fields)
            {
                // Opens a new borderless, untitled group before field 0, 150, 300 and so on. For
                // example, 320 fields give three groups holding 150, 150 and 20 controls.
                if (count % 150 == 0)
                {
                    _controlGroup = _layoutControl.AddGroup("");
                    _controlGroup.GroupBordersVisible = false;
                    _controlGroup.TextVisible = false;
                }

                object pickList = null;

                // A dropdown uses the named existing picklist object when one is linked, otherwise
                // its own item text. InsertLayoutControl tells them apart by type.
                if (field.FieldType == FieldType.DropdownList)
                {
                    if (field.UsesExistingPicklist)
                    {
                        pickList = field.PickList;
                    }
                    else
                    {
                        pickList = field.PickListItems;
                    }
                }

                // Identifiers are "F" plus the field ID, so the control becomes
                // "CustomFieldControlF<id>" and the item "layoutItemF<id>".
                Control control = InsertLayoutControl("F" + field.FieldID, field.Name, field.FieldType, pickList);
                string property;

                if (field.FieldType == FieldType.Rtf)
                {
                    property = "Rtf";
                }
                else
                {
                    property = "EditValue";
                }

                // Values are written to the data source on every property change rather than on
                // validation. The data member is the field's Name.
                control.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                control.DataBindings.Add(property, PaneBindingSource, field.Name, true);
                count++;
            }
        }

        /// <summary>
        /// Gets and sets whether or not the user's privileges allow
        /// them edit privileges on data in the pane.
        /// </summary>
        public bool AllowEdit
        {
            get
            {
                return _allowEdit;
            }
            set
            {
                // Only a real change triggers the loop. The loop covers direct child controls of
                // the layout control and skips any other control type.
                if (value != _allowEdit)
                {
                    _allowEdit = value;

                    // loop through controls using edit
                    foreach (Control control in _layoutControl.Controls)
                    {
                        if (control is TextEdit)
                            (control as TextEdit).Properties.ReadOnly = !_allowEdit;
                        else if (control is CheckEdit)
                            (control as CheckEdit).Properties.ReadOnly = !_allowEdit;
                        else if (control is DateEdit)
                            (control as DateEdit).Properties.ReadOnly = !_allowEdit;
                        else if (control is PickListCombo)
                            (control as PickListCombo).Properties.ReadOnly = !_allowEdit;
                        else if (control is PickListLookup)
                            (control as PickListLookup).Properties.ReadOnly = !_allowEdit;
                        else if (control is RichTextBoxExtended)
                            (control as RichTextBoxExtended).ReadOnly = !_allowEdit;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first selected field whose description matches. For custom fields it also
        /// matches on field name. The result is mapped to the item name InsertLayoutControl would
        /// have given it. Returns null when nothing matches or the item is not present; requires
        /// ScreenLayout to be set.
        /// </summary>
        public BaseLayoutItem FindControl(string description)
        {
            LayoutField? layoutField = null;

            foreach (LayoutField field in ScreenLayout.SelectedFields)
            {
                if (field.Description == description || (field.IsCustom && field.FieldName == description))
                {
                    layoutField = field;
                    break;
                }
            }

            if (layoutField.HasValue)
            {
                string name;

                if (layoutField.Value.IsCustom)
                {
                    name = "layoutItemF" + layoutField.Value.CustomID;
                }
                else
                {
                    name = "layoutItem" + layoutField.Value.FieldName;
                }

                BaseLayoutItem item = _layoutControl.Items.FindByName(name);

                if (item != null)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Adds controls for the saved layout's selected fields that the designed pane does not
        /// already show. OnLoad calls it before restoring the layout stream. Does nothing when no
        /// ScreenLayout is loaded.
        /// </summary>
        public void LoadLayoutControls()
        {
            if (_screenLayout != null)
            {
                StringCollection originalFields = GetFieldsUsed();
                FieldCollection customFields = Fields;

                foreach (LayoutField field in _screenLayout.SelectedFields)
                {
                    string fieldName = field.FieldName;

                    // Built-in ID columns are compared without their suffix. For example,
                    // "ProviderID" becomes "Provider" before the check against the pane's own
                    // fields.
                    if (!field.IsCustom && field.FieldName.EndsWith("ID"))
                    {
                        fieldName = field.FieldName.Substring(0, field.FieldName.Length - 2);
                    }

                    if (!originalFields.Contains(fieldName))
                    {
                        Control control = null;
                        string property = null;
                        FieldType? controlType = null;

                        if (field.IsCustom)
                        {
                            // Custom fields are matched by name. A name missing from Fields gives
                            // no control, and the field is skipped.
                            Field customField = customFields.FindBy("Name", field.FieldName);

                            if (customField != null)
                            {
                                object pickList = null;

                                if (customField.FieldType == FieldType.DropdownList)
                                {
                                    if (customField.UsesExistingPicklist)
                                    {
                                        pickList = customField.PickList;
                                    }
                                    else
                                    {
                                        pickList = customField.PickListItems;
                                    }
                                }

                                control = InsertLayoutControl("F" + customField.FieldID, customField.Name, customField.FieldType, pickList);
                                // Custom controls bind to a data member named after the custom
                                // field.
                                property = customField.Name;
                                controlType = customField.FieldType;
                            }
                        }
                        else
                        {
                            ClassMap map = null;

                            // Only session and episode panes can map built-in columns; on any
                            // other pane a non-custom field gets no control.
                            if (this is BaseSessionPane)
                            {
                                map = ClassMap.GetClassMap(typeof(Session));
                            }
                            else if (this is BaseEpisodePane)
                            {
                                map = ClassMap.GetClassMap(typeof(Episode));
                            }

                            if (map != null)
                            {
                                // Note: this may not be correct across the board.
                                // GetPropertyMapForField is a more accurate method
                                // but not all fields are set up as mapped fields.
                                PropertyMap propertyMap = map.GetPropertyMapForColumn(field.FieldName);

                                if (propertyMap != null)
                                {
                                    // The bound property drops a trailing "ID", so column
                                    // "ProviderID" binds to "Provider".
                                    if (field.FieldName.EndsWith("ID"))
                                    {
                                        property = field.FieldName.Substring(0, field.FieldName.Length - 2);
                                    }
                                    else
                                    {
                                        property = field.FieldName;
                                    }

                                    // Use control type if provided
                                    Attribute controlTypeAtt = Attribute.GetCustomAttribute(propertyMap.FieldInfo, typeof(ControlTypeAttribute));

                                    // An explicit ControlTypeAttribute on the mapped field wins.
                                    // Otherwise the CLR type decides: string, DateTime, bool and
                                    // PickListValue each map to an editor type, and a Provider
                                    // field gets a ProviderDropdown built here instead of a
                                    // FieldType.
                                    if (controlTypeAtt != null)
                                    {
                                        controlType = ((ControlTypeAttribute)controlTypeAtt).FieldType;
                                    }
                                    else if (propertyMap.FieldInfo.FieldType == typeof(string))
                                    {
                                        controlType = FieldType.Word;
                                    }
                                    else if (propertyMap.FieldInfo.FieldType == typeof(DateTime) || propertyMap.FieldInfo.FieldType == typeof(DateTime?))
                                    {
                                        controlType = FieldType.Date;
                                    }
                                    else if (propertyMap.FieldInfo.FieldType == typeof(bool) || propertyMap.FieldInfo.FieldType == typeof(bool?))
                                    {
                                        controlType = FieldType.Checkbox;
                                    }
                                    else if (propertyMap.FieldInfo.FieldType == typeof(PickListValue))
                                    {
                                        controlType = FieldType.DropdownList;
                                    }
                                    else if (propertyMap.FieldInfo.FieldType == typeof(Provider))
                                    {
                                        control = new ProviderDropdown();
                                    }

                                    string displayName = PeldaRix.BLL.Common.ConvertToFriendlyName(field.FieldName);

                                    // A FieldType builds and inserts a standard editor. A
                                    // ProviderDropdown has no FieldType, so it is inserted
                                    // directly with its label on the left.
                                    if (controlType != null)
                                    {
                                        control = InsertLayoutControl(field.FieldName, displayName, controlType.Value, propertyMap.PickList);
                                    }
                                    else if (control != null)
                                    {
                                        InsertLayoutControl(field.FieldName, displayName, control, Locations.Left);
                                    }
                                }
                            }
                        }

                        if (control != null)
                        {
                            string controlProperty;

                            // Only rich-text editors bind their Rtf property. Every other control,
                            // including ProviderDropdown, binds EditValue.
                            if (controlType != null && controlType == FieldType.Rtf)
                            {
                                controlProperty = "Rtf";
                            }
                            else
                            {
                                controlProperty = "EditValue";
                            }

                            control.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
                            control.DataBindings.Add(controlProperty, PaneBindingSource, property, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates the editor for one field type, inserts it into the layout and returns it. A
        /// field type with no branch here returns null and adds nothing.
        /// </summary>
        private Control InsertLayoutControl(string identifier, string text, FieldType fieldType, object pickList)
        {
            Control control = null;

            Locations textLocation = Locations.Left;

            if (fieldType == FieldType.Word)
            {
                var textEdit = new TextEdit();
                textEdit.Properties.MaxLength = 255;
                control = textEdit;
            }
            else if (fieldType == FieldType.Currency)
            {
                var textEdit = new TextEdit();
                textEdit.Properties.DisplayFormat.FormatType = FormatType.Numeric;
                // "c2" shows the value as currency with two decimals.
                textEdit.Properties.DisplayFormat.FormatString = "c2";
                control = textEdit;
            }
            else if (fieldType == FieldType.Number)
            {
                var textEdit = new TextEdit();
                control = textEdit;
            }
            else if (fieldType == FieldType.Checkbox)
            {
                var checkEdit = new CheckEdit();
                checkEdit.Text = "";
                control = checkEdit;
            }
            else if (fieldType == FieldType.Date)
            {
                var dateEdit = new DateEdit();
                // Date-only editors use the short date mask "d"; the DateTime branch uses "g" for
                // short date plus short time.
                dateEdit.Properties.EditMask = "d";
                control = dateEdit;
            }
            else if (fieldType == FieldType.Time)
            {
                var textEdit = new TextEdit();
                textEdit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
                textEdit.Properties.DisplayFormat.FormatString = "t";
                textEdit.Properties.EditFormat.FormatType = FormatType.DateTime;
                textEdit.Properties.EditFormat.FormatString = "t";
                control = textEdit;
            }
            else if (fieldType == FieldType.DateTime)
            {
                var dateEdit = new DateEdit();
                dateEdit.Properties.EditMask = "g";
                dateEdit.Properties.DisplayFormat.FormatString = "g";
                control = dateEdit;
            }
            else if (fieldType == FieldType.DropdownList)
            {
                var pickListCombo = new PickListCombo();

                // A PickList object makes the combo load that named picklist. Any other non-null
                // value is treated as item text, one item per CRLF-separated line with empty lines
                // dropped. A blank first entry is inserted so the value can be cleared. For
                // example, "Red\r\nBlue\r\n" gives "", "Red" and "Blue".
                if (pickList is PickList)
                {
                    pickListCombo.PickListName = ((PickList)pickList).Name;
                }
                else if (pickList != null)
                {
                    ComboBoxItemCollection items = pickListCombo.Properties.Items;
                    items.AddRange(((string)pickList).Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
                    pickListCombo.Properties.Items.Insert(0, "");
                }

                // The editor text box is disabled, so values can only be chosen from the list.
                pickListCombo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

                control = pickListCombo;
            }
            else if (fieldType == FieldType.Rtf)
            {
                control = new RichTextBoxExtended();
            }
            else if (fieldType == FieldType.MultiLine)
            {
                control = new MemoEdit();
            }
            else if (fieldType == FieldType.Signature)
            {
                control = new Signature();
            }

            if (control != null)
            {
                InsertLayoutControl(identifier, text, control, textLocation);
            }

            return control;
        }

        /// <summary>
        /// Wraps a control in a layout item named "layoutItem" plus the identifier; FindControl
        /// looks items up by this name. The control itself is named "CustomFieldControl" plus the
        /// identifier.
        /// </summary>
        private void InsertLayoutControl(string identifier, string text, Control control, Locations textLocation)
        {
            control.Name = "CustomFieldControl" + identifier;

            LayoutControlItem item;

            if (_controlGroup != null)
            {
                item = _controlGroup.AddItem(text, control);
            }
            else
            {
                item = _layoutControl.AddItem(text, control);
            }

            //Set auto resize properties for RichEditBox
            if (control is RichTextBoxExtended || control is MemoEdit)
            {
                // Rich text and memo editors may grow between 50 and 150 pixels high instead of
                // using the default size constraints.
                item.SizeConstraintsType = SizeConstraintsType.Custom;
                item.ControlMinSize = new Size(0, 50);
                item.ControlMaxSize = new Size(10000, 150);
            }

            if (!AutoLoadCustom)
            {
                // When custom fields are not auto-loaded, new items start hidden in the
                // customization list. They appear on the pane only if the restored layout or the
                // user places them.
                item.HideToCustomization();
            }

            item.Name = "layoutItem" + identifier;
            item.TextLocation = textLocation;
            item.TextVisible = true;
        }

        /// <summary>
        /// Binds a plain string array to the lookup with no header, footer or null text, and allows
        /// null input. Visible drop-down rows are capped at 12; for example, 5 items show 5 rows
        /// and 20 items show 12.
        /// </summary>
        protected void LoadDropdown(LookUpEdit lookup, string[] contents)
        {
            lookup.Properties.DataSource = contents;
            lookup.Properties.ShowFooter = false;
            lookup.Properties.ShowHeader = false;
            lookup.Properties.NullText = "";
            lookup.Properties.AllowNullInput = DefaultBoolean.True;
            if (contents.Length > 12)
            {
                lookup.Properties.DropDownRows = 12;
            }
            else
            {
                lookup.Properties.DropDownRows = contents.Length;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseLayoutPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseLayoutPane";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(309, 212);
            this.ResumeLayout(false);

        }
    }
}
