/*
 * Drives the patient dialogs end to end, each test on its own new database. The field initializer
 * creates the database, the constructor sets provider 1 as current, and Dispose clears both.
 * MainWindow.Run shows a dialog and calls the given callback once the form is up so it can fill
 * fields. It then clicks the named button to close the dialog. Results are checked through the
 * dialog's own properties, by reloading Episode rows, or in the picker's grid. AddEpisode inserts
 * Patient and Episode rows directly, for tests that need existing episodes without going through
 * the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Patients
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// Adding, finding and deleting patients with the program's dialogs on a new database: each
    /// dialog is shown, its fields filled once it is up, and the named button clicked.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class PatientTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own database,
        /// released in Dispose.
        /// </summary>
        private readonly NewDatabase _db = new NewDatabase();

        public PatientTests()
        {
            // Set before any dialog runs, because the added episodes are later checked to carry
            // provider 1.
            Common.CurrentProvider = Provider.GetByID(1);
        }

        public void Dispose()
        {
            // The provider is a shared static, so it is cleared before the database goes; it must
            // not carry into the next test of the collection.
            Common.CurrentProvider = null;
            _db.Dispose();
        }

        [Fact]
        public void PatientAddedIsFoundAgain()
        {
            NewPatient newPatient = new NewPatient();
            Assert.Equal(DialogResult.OK, MainWindow.Run(newPatient, form =>
            {
                MainWindow.Find<TextEdit>(form, "lastNameText").EditValue = "Lee";
                MainWindow.Find<TextEdit>(form, "firstNameText").EditValue = "Ann";
            }, "_okButton"));

            // The list is read and the picker left with Cancel.
            EpisodeSelect select = new EpisodeSelect();
            MainWindow.Run(select, form => { }, "cancelButton");
            // Although the picker is left with Cancel, its SelectedEpisode is expected to name the
            // episode the NewPatient dialog just created.
            Assert.Equal(newPatient.NewEpisodeID, select.SelectedEpisode.EpisodeID);
            Assert.Equal("Ann Lee", select.SelectedEpisode.FullName);
            // A new episode is expected to start treatment on today's date, with no date entered
            // in the dialog.
            Assert.Equal(DateTime.Today, select.SelectedEpisode.TreatmentStartDate);
            Assert.Equal(1, select.SelectedEpisode.Provider.ProviderID);
        }

        [Fact]
        public void PatientWithoutFirstNameIsRefused()
        {
            NewPatient newPatient = new NewPatient();
            int refused = 0;
            Assert.Equal(DialogResult.OK, MainWindow.Run(newPatient, form =>
            {
                MainWindow.Find<TextEdit>(form, "lastNameText").EditValue = "Keel";
                // The first OK click, with only a last name filled, must raise exactly one message
                // box. The helper answers that box with OK and returns the count. The form must
                // stay open after it, so the first name can be filled and the final button click
                // closes the dialog with OK.
                refused = MainWindow.AnsweringMessageBoxes(DialogResult.OK, () => MainWindow.Find<Button>(form, "_okButton").PerformClick());
                MainWindow.Find<TextEdit>(form, "firstNameText").EditValue = "Kim";
            }, "_okButton"));

            Assert.Equal(1, refused);
            // Reloading the row from the database shows the saved name as first name, a space,
            // then last name.
            Assert.Equal("Kim Keel", Episode.GetByID(newPatient.NewEpisodeID).FullName);
        }

        [Fact]
        public void DeletedEpisodeIsNoLongerListed()
        {
            int kept = AddEpisode("Bob", "Ray");
            int deleted = AddEpisode("Cal", "Fox");
            Episode episode = Episode.GetByID(deleted);
            // Delete is followed by Save. Both the picker list and GetByID below must then no
            // longer return the episode.
            episode.Delete();
            episode.Save();

            EpisodeSelect select = new EpisodeSelect { SelectedEpisode = Episode.GetByID(kept) };
            // Switching the combo to All Episodes reloads the grid; even in that list only the
            // kept episode may appear.
            MainWindow.Run(select, form => MainWindow.Find<ComboBoxEdit>(form, "selectCombo").EditValue = "All Episodes", "cancelButton");
            BindingSource listed = (BindingSource)MainWindow.Find<DevExpress.XtraGrid.GridControl>(select, "episodeGrid").DataSource;
            Assert.Equal(kept, ((EpisodeInfo)Assert.Single(listed.List)).EpisodeID);
            Assert.Null(Episode.GetByID(deleted));
        }

        [Fact]
        public void ShorterListIsShownAfterALaterRowWasCurrent()
        {
            int active = AddEpisode("Bob", "Ray");
            int inactive = AddEpisode("Cal", "Fox");
            // Only the second patient is made inactive, directly in SQL; the arguments bind to @p0
            // and @p1 in order.
            _db.Execute("UPDATE Patient SET IsActive = @p0 WHERE PatientID = @p1", false, Episode.GetByID(inactive).Patient.PatientID);

            // All Patients lists both with its second row current; Active Patients lists one.
            using (EpisodeSelect select = new EpisodeSelect())
            {
                select.Show();
                ComboBoxEdit selectCombo = MainWindow.Find<ComboBoxEdit>(select, "selectCombo");
                selectCombo.EditValue = "All Patients";
                // With position 1 current, the next list has a single row, so the old position
                // lies past its end. The selection must then land on the remaining active episode.
                MainWindow.Field<BindingSource>(select, "episodeBindingSource").Position = 1;
                selectCombo.EditValue = "Active Patients";
                Assert.Equal(active, select.SelectedEpisode.EpisodeID);
            }
        }

        private int AddEpisode(string firstName, string lastName)
        {
            // The patient row is inserted first because the episode needs its PatientID. Insert
            // returns the new row's ID, and the episode's ID is what the method returns.
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            return _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, firstName, lastName, DateTime.Today, false);
        }
    }
}
