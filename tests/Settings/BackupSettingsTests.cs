/*
 * Checks that the System Settings pane shows the automatic backup group, loads the stored backup
 * frequency into its spin edit, and writes edited values for enabled, frequency and folder back to
 * DatabaseBackup when CanChange is called. The fixture captures the three static backup settings
 * in field initializers and restores them in Dispose. It also creates a unique temp folder to use
 * as the backup target and deletes it, with its contents, afterwards.
 */
using System;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Settings
{
    using DatabaseBackup = PeldaRix.BLL.DatabaseBackup;
    using SystemSettingsPane = PeldaRix.Panes.SystemSettingsPane;

    /// <summary>
    /// System Settings' automatic backup group, on the file database that DatabaseBackup backs up.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class BackupSettingsTests : IDisposable
    {
        /// <summary>
        /// A GUID suffix makes the folder unique to each test instance.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "peldarix-backups-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read when the instance is created, before the test changes these values.
        /// </summary>
        private readonly bool _enabled = DatabaseBackup.BackupEnabled;
        private readonly int _frequency = DatabaseBackup.BackupFrequency;
        private readonly string _backupFolder = DatabaseBackup.BackupFolder;

        public BackupSettingsTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            DatabaseBackup.BackupEnabled = _enabled;
            DatabaseBackup.BackupFrequency = _frequency;
            DatabaseBackup.BackupFolder = _backupFolder;
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void BackupGroupIsShownLoadedAndSaved()
        {
            using (new NewDatabase())
            {
                MainWindow.Initialize();
                // Set before the pane is created, so the spin edit must show the stored 5.
                DatabaseBackup.BackupFrequency = 5;
                using (new MainForm())
                using (var pane = new SystemSettingsPane())
                {
                    Assert.Equal(LayoutVisibility.Always, MainWindow.Field<LayoutControlGroup>(pane, "autoBackupLayoutControlGroup").Visibility);
                    SpinEdit frequency = MainWindow.Field<SpinEdit>(pane, "frequencySpinEdit");
                    Assert.Equal(5m, frequency.Value);

                    MainWindow.Field<CheckEdit>(pane, "backupCheckEdit").Checked = true;
                    // 14 replaces 5. EditValue is given a decimal, the type that the spin edit's
                    // Value holds.
                    frequency.EditValue = 14m;
                    MainWindow.Field<TextEdit>(pane, "backupFolderTextEdit").EditValue = _folder;
                    // CanChange returns true and commits the pane's values, which the asserts read
                    // from DatabaseBackup after the pane is disposed.
                    Assert.True(pane.CanChange());
                }
                Assert.True(DatabaseBackup.BackupEnabled);
                Assert.Equal(14, DatabaseBackup.BackupFrequency);
                Assert.Equal(_folder, DatabaseBackup.BackupFolder);
            }
        }
    }
}
