using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using PeldaRix.BLL;
using PeldaRix.Panes;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// What the pane does with its layout when the layout editor closes.
    /// </summary>
    public enum CloseAction
    {
        Cancel,
        Save,
        Reset
    }

    /// <summary>
    /// The Tools > Edit Layout window. The layout control of the pane creates it (the type is
    /// registered in BaseLayoutPane.EditLayout) and shows it beside the main form; items can be
    /// taken off the pane and put back while it is open. BaseLayoutPane reads LayoutCloseAction
    /// when it closes: Save stores the layout, Reset goes back to the designed one, and Cancel
    /// puts back the layout the pane had when the window opened. Add Field chooses one of the
    /// fields the pane can add: it goes into the pane's ScreenLayout.SelectedFields, and
    /// LoadLayoutControls puts its item on the hidden list.
    /// </summary>
    public partial class LayoutCustomization : DevExpress.XtraEditors.XtraForm
    {
        private LayoutControl _layoutControl;
        private BaseLayoutPane _pane;
        private byte[] _originalLayout;
        private CloseAction _closeAction = CloseAction.Cancel;

        public LayoutCustomization()
        {
            InitializeComponent();
        }

        public CloseAction LayoutCloseAction
        {
            get { return _closeAction; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (Owner != null)
            {
                // The window takes the place of the explorer bar, which the main form hides
                // while the layout is edited.
                Location = new System.Drawing.Point(Owner.Left + 8, Owner.Top + 80);
                _layoutControl = FindLayoutControl(Owner);
            }
            if (_layoutControl != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    _layoutControl.SaveLayoutToStream(stream);
                    _originalLayout = stream.ToArray();
                }
                for (Control parent = _layoutControl.Parent; _pane == null && parent != null; parent = parent.Parent)
                {
                    _pane = parent as BaseLayoutPane;
                }
                LoadItems();
                LoadFields();
            }
        }

        /// <summary>
        /// The layout control whose customization form this is.
        /// </summary>
        private LayoutControl FindLayoutControl(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                LayoutControl layoutControl = control as LayoutControl;
                if (layoutControl != null && layoutControl.CustomizationForm == this)
                {
                    return layoutControl;
                }
                layoutControl = FindLayoutControl(control);
                if (layoutControl != null)
                {
                    return layoutControl;
                }
            }
            return null;
        }

        private void LoadItems()
        {
            shownList.Items.Clear();
            hiddenList.Items.Clear();
            foreach (BaseLayoutItem item in _layoutControl.Items)
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem == null || controlItem.Control == null)
                {
                    continue;
                }
                if (controlItem.IsHidden)
                {
                    hiddenList.Items.Add(new ItemEntry(controlItem));
                }
                else
                {
                    shownList.Items.Add(new ItemEntry(controlItem));
                }
            }
        }

        /// <summary>
        /// Lists the fields the pane can add and has not chosen: its custom fields, and the
        /// mapped columns of its session or episode that its designed form does not show and for
        /// which LoadLayoutControls makes an editor bound to a property of the same name. Other
        /// panes list none.
        /// </summary>
        private void LoadFields()
        {
            fieldList.Items.Clear();
            if (!(_pane is BaseEpisodePane))
            {
                return;
            }
            LayoutFieldCollection selectedFields = _pane.ScreenLayout.SelectedFields;
            foreach (Field customField in _pane.Fields)
            {
                if (!selectedFields.ContainsName(customField.Name))
                {
                    LayoutField field = new LayoutField();
                    field.IsCustom = true;
                    field.CustomID = customField.FieldID;
                    field.Description = customField.Name;
                    fieldList.Items.Add(new FieldEntry(field));
                }
            }

            PropertyDescriptorCollection properties = _pane.PaneBindingSource.GetItemProperties(null);
            ClassMap map = ClassMap.GetClassMap(_pane is BaseSessionPane ? typeof(Session) : typeof(Episode));
            foreach (PropertyMap propertyMap in map.PropertyMaps)
            {
                string column = propertyMap.Column;
                string description = column.EndsWith("ID") ? column.Substring(0, column.Length - 2) : column;
                Type type = Nullable.GetUnderlyingType(propertyMap.FieldInfo.FieldType) ?? propertyMap.FieldInfo.FieldType;
                if (!propertyMap.IsCollection && !_pane.OriginalFields.Contains(description) && !selectedFields.ContainsDescription(description)
                    && properties.Find(description, false) != null
                    && (Attribute.IsDefined(propertyMap.FieldInfo, typeof(ControlTypeAttribute)) || type == typeof(string) || type == typeof(DateTime)
                        || type == typeof(bool) || type == typeof(PickListValue) || type == typeof(Provider)))
                {
                    LayoutField field = new LayoutField();
                    field.FieldName = column;
                    field.Description = description;
                    fieldList.Items.Add(new FieldEntry(field));
                }
            }
        }

        private void hideButton_Click(object sender, EventArgs e)
        {
            ItemEntry entry = shownList.SelectedItem as ItemEntry;
            if (entry != null)
            {
                entry.Item.HideToCustomization();
                LoadItems();
            }
        }

        private void showButton_Click(object sender, EventArgs e)
        {
            ItemEntry entry = hiddenList.SelectedItem as ItemEntry;
            if (entry != null)
            {
                entry.Item.RestoreFromCustomization();
                LoadItems();
            }
        }

        private void addFieldButton_Click(object sender, EventArgs e)
        {
            FieldEntry entry = fieldList.SelectedItem as FieldEntry;
            if (entry != null)
            {
                LayoutFieldCollection selectedFields = _pane.ScreenLayout.SelectedFields;
                selectedFields.Add(entry.Field);
                _pane.ScreenLayout.SelectedFields = selectedFields;
                _pane.LoadLayoutControls();
                LoadItems();
                LoadFields();
                BaseLayoutItem item = _pane.FindControl(entry.Field.Description);
                foreach (ItemEntry hidden in hiddenList.Items)
                {
                    if (hidden.Item == item)
                    {
                        hiddenList.SelectedItem = hidden;
                    }
                }
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            _closeAction = CloseAction.Save;
            Close();
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to return this screen to its original layout?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _closeAction = CloseAction.Reset;
                Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_closeAction == CloseAction.Cancel && _layoutControl != null && _originalLayout != null)
            {
                _layoutControl.RestoreLayoutFromStream(new MemoryStream(_originalLayout));
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// A layout item as the lists show it: its caption, or its name when it has none.
        /// </summary>
        private class ItemEntry
        {
            public ItemEntry(LayoutControlItem item)
            {
                Item = item;
            }

            public LayoutControlItem Item { get; private set; }

            public override string ToString()
            {
                return string.IsNullOrEmpty(Item.Text) ? Item.Name : Item.Text;
            }
        }

        /// <summary>
        /// A field the pane can add, as the list shows it: with the caption LoadLayoutControls
        /// gives its item.
        /// </summary>
        private class FieldEntry
        {
            public FieldEntry(LayoutField field)
            {
                Field = field;
            }

            public LayoutField Field { get; private set; }

            public override string ToString()
            {
                return Field.IsCustom ? Field.FieldName : PeldaRix.BLL.Common.ConvertToFriendlyName(Field.FieldName);
            }
        }
    }
}
