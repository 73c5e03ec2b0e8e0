using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PeldaRix.BLL;
using PeldaRix.Common.Controls;
using PeldaRix.Panes;
using Xunit;

namespace PeldaRix.Tests.Patients
{
    /// <summary>
    /// Tools > Custom Fields and Personal Data > Episode Custom Fields in the main window, with
    /// one patient's episode open.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class CustomFieldsPaneTests : OpenEpisodeTests
    {
        [Fact]
        public void FieldDefinedInToolsIsFilledAndKeptForThePatient()
        {
            Assert.True(_mainForm.RunNavigationItem("Custom Fields"));
            CustomFieldsPane tools = Assert.IsType<CustomFieldsPane>(_mainForm.PanePanel.Controls[0]);
            MainWindow.Click(MainWindow.Field<GridContainer>(tools, "fieldGridContainer").addButton);
            GridView fields = MainWindow.Field<GridView>(tools, "fieldGridView");
            fields.SetRowCellValue(fields.FocusedRowHandle, fields.Columns["Name"], "Referred By");
            fields.SetRowCellValue(fields.FocusedRowHandle, fields.Columns["FieldType"], FieldType.PickList);
            MainWindow.Field<MemoEdit>(tools, "pickListItemsMemo").EditValue = "Doctor\r\nSelf";

            Assert.True(_mainForm.RunNavigationItem("Episode Custom Fields"));
            EpisodeCustomFieldsPane pane = Assert.IsType<EpisodeCustomFieldsPane>(_mainForm.PanePanel.Controls[0]);
            Field field = Field.GetByName("Referred By");
            Assert.Equal(FieldType.PickList, field.FieldType);
            PickListCombo combo = (PickListCombo)pane.LayoutControl.Controls.Find("CustomFieldControlF" + field.FieldID, true)[0];
            Assert.Equal(new object[] { "", "Doctor", "Self" }, System.Linq.Enumerable.ToArray(combo.Properties.Items));
            combo.EditValue = "Self";
            Assert.True(pane.CanChange());

            Assert.Equal("Self", FieldValue.GetByObject(_episodeID, CategoryClass.Episode).FindByName("Referred By").EditValue);
        }
    }
}
