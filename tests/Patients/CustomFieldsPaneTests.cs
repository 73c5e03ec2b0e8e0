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
        /// <summary>
        /// The field is filled for a second patient, whose episode's ID differs from the class's
        /// number, and read back as the program loads an episode.
        /// </summary>
        [Fact]
        public void FieldDefinedInToolsIsFilledAndKeptForThePatient()
        {
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            int episodeID = _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, "Bob", "Brown", System.DateTime.Today, false);
            Assert.True(_mainForm.GotoEpisode(episodeID));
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

            Assert.Equal("Self", Episode.GetByID(episodeID).FieldValues.FindByName("Referred By").EditValue);
        }
    }
}
