/*
 * Exercises the Database pane's backup and restore, export to XML and import into a second fresh
 * database, the stored password-length rule, and a HIPAA timeout edited on the System Settings
 * pane. Settings are read and written through a new Setting("Setting") on each access. Each test
 * instance creates a unique temp folder for backup and export files and deletes it, with its
 * contents, in Dispose.
 */
using System;
using System.IO;
using DevExpress.XtraEditors;
using FENRERA.Configuration;
using FENRERA.Data.DataProviders;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Settings
{
    using Common = PeldaRix.BLL.Common;
    using DatabaseBackup = PeldaRix.BLL.DatabaseBackup;
    using DatabasePane = PeldaRix.Panes.DatabasePane;
    using EpisodeInfo = PeldaRix.BLL.EpisodeInfo;
    using FileImportExport = PeldaRix.BLL.FileImportExport;
    using PasswordValidator = PeldaRix.Objects.PasswordValidator;
    using Provider = PeldaRix.BLL.Provider;
    using SystemSettingsPane = PeldaRix.Panes.SystemSettingsPane;

    /// <summary>
    /// The Database pane's tools and the System Settings pane, on new data files.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class SettingsAndDataToolsTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "peldarix-tools-" + Guid.NewGuid().ToString("N"));

        public SettingsAndDataToolsTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Returns a new Setting on every access; the tests use it both to write values and to read
        /// them back.
        /// </summary>
        private static Setting Settings
        {
            get { return new Setting("Setting"); }
        }

        [Fact]
        public void BackupIsWrittenAndRestored()
        {
            using (new NewDatabase())
            {
                // DoBackup copies the file the local settings name as the program's database.
                Profile local = ConfigurationManager.LocalSettingsProfile;
                // The current location is kept and put back right after the backup, so only
                // DoBackup sees the test database's file there.
                string saved = local.GetValue("Database", "MDBLocation", "");
                local.SetValue("Database", "MDBLocation", ((AccessDataProvider)Common.CurrentDataProvider).DatabaseFile);
                // A marker is written before the backup and overwritten after it, so its value
                // shows whether the restore brought back the backed-up file.
                Settings.SetValue("Test", "Marker", "backed up");
                string backup = Path.Combine(_folder, "backup.mdb");

                DatabaseBackup.DoBackup(backup);
                local.SetValue("Database", "MDBLocation", saved);
                Settings.SetValue("Test", "Marker", "changed later");

                // The test treats a null from RestoreBackup as success, and the marker must then
                // read the backed-up value.
                Assert.Null(DatabasePane.RestoreBackup(backup));
                Assert.Equal("backed up", Settings.GetValue("Test", "Marker", ""));
            }
        }

        [Fact]
        public void ExportedDataIsImportedIntoANewDatabase()
        {
            string export = Path.Combine(_folder, "export.xml");
            // The export runs inside the first database, and the second using starts an empty one,
            // so the import is the only source of the episode.
            using (NewDatabase db = new NewDatabase())
            {
                int patientID = db.Insert("INSERT INTO Patient (PatientGUID, IsActive, IsTemplate) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), true, false);
                db.Insert("INSERT INTO Episode (EpisodeGUID, PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    Guid.NewGuid(), patientID, 1, "Ada", "Lane", DateTime.Today, false);
                new FileImportExport().ExportData(EpisodeInfo.GetAll(false, false, null), export);
            }

            using (new NewDatabase())
            {
                // false is the other setting of the import flag, which ImportChoiceTests passes as
                // true.
                new FileImportExport().ImportData(export, false);

                var episodes = EpisodeInfo.GetAll(false, false, null);
                Assert.Single(episodes);
                Assert.Equal("Lane", episodes[0].LastName);
            }
        }

        [Fact]
        public void PasswordBreakingTheStoredRulesIsRefused()
        {
            using (new NewDatabase())
            {
                // With a minimum length of 8, the six-character password fails with exactly one
                // message and the eight-character one passes, so no other stored rule rejects
                // either of them.
                Settings.SetValue("Security", "Password Minimum Length", 8);
                var validator = new PasswordValidator();
                // A provider with a login name is set on the validator before any password is
                // checked.
                validator.Provider = new Provider { UserID = "jsmith" };

                Assert.False(validator.IsValid("Harb9!"));
                Assert.Equal(new[] { "Password must be at least 8 characters" }, validator.Messages);
                Assert.True(validator.IsValid("Harbor9!"));
            }
        }

        [Fact]
        public void SettingChangedOnThePaneIsKept()
        {
            using (new NewDatabase())
            {
                MainWindow.Initialize();
                using (new MainForm())
                {
                    // Stored before the pane is created, so the spin edit must load 12; CanChange
                    // then saves the 20 typed over it.
                    Settings.SetValue("HIPAA", "Timeout Minutes", 12);
                    using (var pane = new SystemSettingsPane())
                    {
                        var minutes = (SpinEdit)pane.Controls.Find("timeoutMinutesSpin", true)[0];
                        Assert.Equal(12m, minutes.Value);
                        minutes.EditValue = 20m;

                        Assert.True(pane.CanChange());
                    }
                    Assert.Equal(20, Settings.GetValue("HIPAA", "Timeout Minutes", 0));
                }
            }
        }
    }
}
