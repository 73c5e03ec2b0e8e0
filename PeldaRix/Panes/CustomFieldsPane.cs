using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Tools > Custom Fields: the categories of the patients' or the sessions' custom fields, and
    /// each category's fields with their name, type and the values of a drop-down list. Saved
    /// when the other class is chosen or the pane is left.
    /// </summary>
    public partial class CustomFieldsPane : BaseLayoutPane
    {
        private FieldCategoryCollection _categories;

        public CustomFieldsPane()
        {
            InitializeComponent();
            fieldTypeLookUp.DataSource = new Dictionary<FieldType, string>
            {
                { FieldType.Text, "Text" },
                { FieldType.Number, "Number" },
                { FieldType.Currency, "Currency" },
                { FieldType.YesNo, "Yes/No" },
                { FieldType.Date, "Date" },
                { FieldType.Time, "Time" },
                { FieldType.DateTime, "Date and Time" },
                { FieldType.LongText, "Long Text" },
                { FieldType.RichText, "Rich Text" },
                { FieldType.PickList, "Drop-down List" },
                { FieldType.Signature, "Signature" }
            };
        }

        public override void LoadPane()
        {
            base.LoadPane();
            classRadioGroup.EditValue = CategoryClass.Episode;
        }

        public override bool CanChange()
        {
            base.CanChange();
            return SaveFields();
        }

        private void classRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            SaveFields();
            // Mono's grid fails when the list under it is replaced while a later row is current.
            categoriesBindingSource.Position = 0;
            _categories = FieldCategory.GetAllByClass((CategoryClass)classRadioGroup.EditValue);
            categoriesBindingSource.DataSource = _categories;
        }

        /// <summary>
        /// Saves the changed categories and fields; broken rules keep the user on the pane. The
        /// episode and session properties that show the custom fields are built anew, and the
        /// current episode takes the fields as they now are.
        /// </summary>
        private bool SaveFields()
        {
            if (_categories == null)
            {
                return true;
            }
            if (!categoryGridContainer.IsCurrentRowValid() || !fieldGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            categoriesBindingSource.EndEdit();
            fieldsBindingSource.EndEdit();
            foreach (FieldCategory category in _categories)
            {
                if (!category.IsValid)
                {
                    MessageBox.Show(category.BrokenRules.ToString(), Application.ProductName);
                    return false;
                }
                foreach (Field field in category.Fields)
                {
                    if (!field.IsValid)
                    {
                        MessageBox.Show(field.BrokenRules.ToString(), Application.ProductName);
                        return false;
                    }
                }
            }
            if (_categories.IsDirty)
            {
                _categories.Save();
                MainForm.Instance.ResetCustomFieldsCache();
                if (MainForm.Instance.CurrentEpisode != null)
                {
                    MainForm.Instance.CurrentEpisode.LoadCustomFields();
                }
            }
            return true;
        }

        private void categoryGridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            ((FieldCategory)categoryGridView.GetRow(e.RowHandle)).CategoryClass = (CategoryClass)classRadioGroup.EditValue;
        }

        /// <summary>
        /// The fields grid shows the current category's fields. The default category of each
        /// class cannot be deleted.
        /// </summary>
        private void categoriesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            FieldCategory category = categoriesBindingSource.Current as FieldCategory;
            fieldsBindingSource.Position = 0;
            fieldsBindingSource.DataSource = category == null ? null : category.Fields;
            categoryGridContainer.deleteButton.Enabled = category == null || category.CanDelete();
        }
    }
}
