using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PeldaRix.BLL;
using PeldaRix.Common.Controls;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using Xunit;

namespace PeldaRix.Tests.Patients
{
    /// <summary>
    /// Tools > Custom Fields, Personal Data > Episode Custom Fields and custom fields added to a
    /// pane through Edit Layout, in the main window, with one patient's episode open.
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

        /// <summary>
        /// A session field is chosen in SOAP Notes' Edit Layout, put on the pane and saved with
        /// the layout; the value entered is kept with the session, and the pane shows the field
        /// again on the next visit.
        /// </summary>
        [Fact]
        public void SessionFieldAddedToTheSoapLayoutIsKeptWithTheSession()
        {
            FieldCategory category = FieldCategory.CreateNew();
            category.Name = "Session Review";
            category.CategoryClass = CategoryClass.Session;
            Field field = Field.CreateNew();
            field.Name = "Mood";
            field.FieldType = FieldType.PickList;
            field.PickListItems = "Calm\r\nAnxious";
            field.DisplayOrder = 1;
            category.Fields.Add(field);
            category.Save();
            _mainForm.ResetCustomFieldsCache();
            int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                1, _episodeID, System.DateTime.Today.AddHours(9), System.DateTime.Today.AddHours(10));
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("SOAP Notes"));
            SoapPane pane = Assert.IsType<SoapPane>(_mainForm.PanePanel.Controls[0]);

            pane.EditLayout(new LayoutCustomization());
            LayoutCustomization editor = (LayoutCustomization)pane.LayoutControl.CustomizationForm;
            ListBox fields = MainWindow.Find<ListBox>(editor, "fieldList");
            fields.SelectedIndex = fields.FindStringExact("Mood");
            MainWindow.Find<Button>(editor, "addFieldButton").PerformClick();
            MainWindow.Find<Button>(editor, "showButton").PerformClick();
            MainWindow.Find<Button>(editor, "saveButton").PerformClick();
            Application.DoEvents();
            PickListCombo combo = (PickListCombo)pane.LayoutControl.Controls.Find("CustomFieldControlF" + field.FieldID, true)[0];
            Assert.True(combo.Visible);
            combo.EditValue = "Anxious";
            Assert.True(pane.CanChange());
            Assert.Equal("Anxious", FieldValue.GetByObject(sessionID, CategoryClass.Session).FindByName("Mood").EditValue);

            // Leaving the pane locks the session note, as the program asks.
            MainWindow.AnsweringMessageBoxes(DialogResult.Yes, () => Assert.True(_mainForm.RunNavigationItem("General Notes")));
            Assert.True(_mainForm.RunNavigationItem("SOAP Notes"));
            SoapPane again = Assert.IsType<SoapPane>(_mainForm.PanePanel.Controls[0]);
            PickListCombo shown = (PickListCombo)again.LayoutControl.Controls.Find("CustomFieldControlF" + field.FieldID, true)[0];
            Assert.True(shown.Visible);
            Assert.Equal("Anxious", shown.EditValue);
        }
    }
}
