/*
 * Drives the database tools screen. LoadPane turns buttons on or off from the database type and
 * the logged-in provider, then fills the last-backup label and the planner list. Most click
 * handlers follow the same path: a file or password dialog, often a confirmation, then the work
 * run through RunWaiting, then a result message. Restore and open-recent change the data the
 * running program holds, so they close the main form when they finish. LoadPlanners rebuilds the
 * planner grid after every import or delete so its rows match the stored libraries.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FENRERA.Configuration;
using FENRERA.Data.DataProviders;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;
using PeldaRix.BLL.Security;
using PeldaRix.Dialogs;
using PeldaRix.Objects;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The Tools group's Database screen: backup and restore, the recently opened databases,
    /// compact and repair, the passwords, export and import of patient data, the planner
    /// libraries, and the SQL Server tools (the Access-file transfer and the bacpac backup).
    /// The Access tools work on the file the program has open and are off for SQL Server; the
    /// transfer only runs against SQL Server.
    /// </summary>
    public partial class DatabasePane : BasePane
    {
        public DatabasePane()
        {
            // Builds the controls and wires their Click handlers, so it must run before LoadPane
            // sets their text or enabled state.
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            // Every Access-only button below is keyed to this one flag, so a SQL Server database
            // turns them all off together.
            bool access = Common.DatabaseType == DatabaseType.Access;

            databaseText.Text = Common.CurrentDataProvider.GetDatabaseText();
            recentButton.Enabled = access;
            compactButton.Enabled = access;
            databasePasswordButton.Enabled = access;
            backupGroup.Enabled = access;
            // The administrator password can be changed when nobody is logged in (CurrentProvider
            // is null) or when the logged-in provider has Administrator permission.
            adminPasswordButton.Enabled = Common.CurrentProvider == null || Common.HasPermission(Permission.Administrator);
            // The My Password handler reads CurrentProvider and calls methods on it, so this
            // button needs a logged-in provider.
            myPasswordButton.Enabled = Common.CurrentProvider != null;
            transferButton.Enabled = !access;

            // LoadPlanners also sets whether Delete is enabled, so it has to run on every load as
            // well as after each change.
            ShowLastBackup();
            LoadPlanners();
        }

        private static string DatabaseFile
        {
            // Reads the MDBLocation key from the local settings, or an empty string when it is
            // unset. recentButton_Click writes this same key, so the program opens the new file on
            // its next start.
            get { return ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", ""); }
        }

        private void ShowLastBackup()
        {
            DateTime? lastBackup = DatabaseBackup.LastManualBackupDate;
            // A null date shows "never"; any other date is shown in the current culture's short
            // date format.
            lastBackupLabel.Text = "Last backup: " + (lastBackup == null ? "never" : ((DateTime)lastBackup).ToShortDateString());
        }

        /// <summary>
        /// Runs the work under the wait cursor. A failure is logged and shown with the message,
        /// and false is returned.
        /// </summary>
        private bool RunWaiting(Action work, string failure)
        {
            // The cursor is set on the pane, and the finally block puts it back whether the work
            // succeeds or throws. The method returns true only when the work finished without an
            // exception. If it throws, the error is logged and shown with the failure text, and
            // the caller gets false and skips its success message.
            Cursor = Cursors.WaitCursor;
            try
            {
                work();
            }
            catch (Exception ex)
            {
                Utility.LogAndDisplayError(ex, failure);
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            return true;
        }

        #region Backup and restore

        private void backupButton_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.Title = "Back Up the Database";
            dialog.Filter = "PeldaRix Backup (*.mdb)|*.mdb|All Files|*.*";
            // The dialog starts in the backup folder for the configured database file, with the
            // suggested backup file name filled in.
            dialog.InitialDirectory = DatabaseBackup.BackupPath(DatabaseFile);
            dialog.FileName = DatabaseBackup.BackupFileName;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!RunWaiting(() => DatabaseBackup.DoBackup(dialog.FileName), "The backup failed."))
            {
                return;
            }
            // LastManualBackupDate is read again after the backup, so the label shows any date the
            // backup recorded.
            ShowLastBackup();
            MessageBox.Show("The database was backed up to '" + dialog.FileName + "'.", Application.ProductName);
        }

        private void restoreButton_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Title = "Restore a Backup";
            dialog.Filter = "PeldaRix Backup (*.mdb)|*.mdb|All Files|*.*";
            dialog.InitialDirectory = DatabaseBackup.BackupPath(DatabaseFile);
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (MessageBox.Show("Restoring replaces all data in the current database with the data in '" + dialog.FileName + "'.  Continue?",
                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // RestoreBackup gives two kinds of failure. An exception makes RunWaiting return
            // false. A backup that will not open returns a message in error, and in that case
            // nothing is copied.
            string error = null;
            if (!RunWaiting(() => error = RestoreBackup(dialog.FileName), "The restore failed."))
            {
                return;
            }
            if (error != null)
            {
                MessageBox.Show(error, Application.ProductName);
                return;
            }

            // What is on screen came from the replaced data, so the program starts over.
            MessageBox.Show("The backup was restored.  PeldaRix will now close; start it again to work with the restored data.", Application.ProductName);
            // Closing the main form ends the session, so nothing on screen still shows the data
            // that was replaced.
            MainForm.Instance.Close();
        }

        /// <summary>
        /// Copies a backup over the open database file, after checking that the backup opens with
        /// the database's password. Returns the reason when it does not, else null.
        /// </summary>
        public static string RestoreBackup(string backupFile)
        {
            // The cast needs an Access provider. The backup group is only enabled for Access in
            // LoadPane, so this holds when the method is reached from the button.
            var current = (AccessDataProvider)Common.CurrentDataProvider;
            string password = current.DatabasePassword;
            // The backup is opened with the current database's password, so a backup saved under a
            // different password fails the test below and is rejected. An empty password adds no
            // password clause.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + backupFile + ";Persist Security Info=False";
            if (!string.IsNullOrEmpty(password))
            {
                connectionString += ";Jet OLEDB:Database Password=" + password;
            }

            var backup = new AccessDataProvider(connectionString);
            string error;
            // The test connection is closed before the result is checked, so the backup file is
            // not held open during the copy or after a rejection.
            bool opens = backup.TestConnection(out error);
            backup.CloseConnection();
            if (!opens)
            {
                return "The backup could not be opened: " + error;
            }

            // The open database connection is closed before the copy so its file can be
            // overwritten. File.Copy with overwrite set to true replaces the file, and any
            // exception it throws reaches RunWaiting as "The restore failed."
            current.CloseConnection();
            File.Copy(backupFile, current.DatabaseFile, true);
            return null;
        }

        #endregion

        #region Database file

        private void recentButton_Click(object sender, EventArgs e)
        {
            var dialog = new DatabaseHistorySelect();
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Only the first selected history entry is used; its folder and file name are joined
            // into the full path.
            var item = (DatabaseConnect.DatabaseConnectionLogItem)dialog.SelectedItems[0];
            string fileName = Path.Combine(item.Path, item.Filename);
            // The file is checked before the setting is written, so a stale entry never becomes
            // the database the program opens next.
            if (!File.Exists(fileName))
            {
                MessageBox.Show("'" + fileName + "' no longer exists.", Application.ProductName);
                return;
            }
            if (MessageBox.Show("PeldaRix will close and open '" + fileName + "' the next time it starts.  Continue?",
                Application.ProductName, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            ConfigurationManager.LocalSettingsProfile.SetValue("Database", "MDBLocation", fileName);
            MainForm.Instance.Close();
        }

        private void compactButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Compacting rewrites the database file and repairs damage in it.  Back up the database first.  Continue?",
                Application.ProductName, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Runs only for Access; LoadPane disables this button for any other database type.
            if (!RunWaiting(() => ((AccessDataProvider)Common.CurrentDataProvider).CompactRepair(), "The compact and repair failed."))
            {
                return;
            }
            MessageBox.Show("The database was compacted and repaired.", Application.ProductName);
        }

        #endregion

        #region Passwords

        private void databasePasswordButton_Click(object sender, EventArgs e)
        {
            var dialog = new ChangePassword();
            dialog.Text = "Change Database File Password";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!RunWaiting(() => DatabaseConnect.ChangeMDBPassword(dialog.Password), "The database password could not be changed."))
            {
                return;
            }
            MessageBox.Show("The database file password was changed.", Application.ProductName);
        }

        private void adminPasswordButton_Click(object sender, EventArgs e)
        {
            var dialog = new ChangePassword();
            dialog.Text = "Change Administrator Password";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            DatabaseConnect.ChangeAdminPassword(dialog.Password);
            MessageBox.Show("The administrator password was changed.", Application.ProductName);
        }

        /// <summary>
        /// The logged-in provider's own password, held to the password rules of the System
        /// Settings.
        /// </summary>
        private void myPasswordButton_Click(object sender, EventArgs e)
        {
            Provider provider = Common.CurrentProvider;
            // The shared validator is pointed at the current provider before the dialog checks the
            // new password with it.
            PasswordValidator validator = PasswordValidator.CurrentPasswordValidator;
            validator.Provider = provider;

            var dialog = new ChangePassword();
            dialog.Text = "Change My Password";
            dialog.Validator = validator;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The new password is set on the provider object, then saved; without Save the change
            // would stay only in memory.
            provider.SetPassword(dialog.Password);
            provider.Save();
            MessageBox.Show("Your password was changed.", Application.ProductName);
        }

        #endregion

        #region Export and import

        private void exportButton_Click(object sender, EventArgs e)
        {
            var dialog = new SaveFileDialog();
            dialog.Title = "Export Data";
            dialog.Filter = "PeldaRix Export (*.xml)|*.xml";
            // Reads the Export Directory setting, which is an empty string when unset; import uses
            // the same setting, so both dialogs start in the same folder.
            dialog.InitialDirectory = new Setting("Setting").GetValue("CustomizationValue", "Export Directory", "");
            // Today's date goes in year-month-day order, so exports made on different days sort by
            // date.
            dialog.FileName = "PeldaRix Export " + DateTime.Today.ToString("yyyy-MM-dd") + ".xml";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!RunWaiting(() => new FileImportExport().ExportData(EpisodeInfo.GetAll(false, false, Common.CurrentProvider), dialog.FileName), "The export failed."))
            {
                return;
            }
            MessageBox.Show("The data was exported to '" + dialog.FileName + "'.", Application.ProductName);
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Title = "Import Data";
            dialog.Filter = "PeldaRix Export (*.xml)|*.xml|All Files|*.*";
            dialog.InitialDirectory = new Setting("Setting").GetValue("CustomizationValue", "Export Directory", "");
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The prompt decides whether only new sessions and episodes are inserted. Cancelling
            // it stops before anything is imported.
            var prompt = new ImportPrompt();
            if (prompt.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            if (!RunWaiting(() => new FileImportExport().ImportData(dialog.FileName, prompt.InsertNewSessionsAndEpisodesOnly), "The import failed."))
            {
                return;
            }
            MessageBox.Show("The data was imported.", Application.ProductName);
        }

        #endregion

        #region Planner libraries

        /// <summary>
        /// Lists the treatment, progress-note and homework planners together; Kind and Key say
        /// which delete call a row takes.
        /// </summary>
        private void LoadPlanners()
        {
            // Key is typed as short, so deletePlannerButton_Click can unbox it with a plain cast.
            var planners = new DataTable();
            planners.Columns.Add("Kind", typeof(string));
            planners.Columns.Add("Key", typeof(short));
            planners.Columns.Add("Description", typeof(string));

            var maintenance = new PlannerMaintenance();
            foreach (DataRow row in maintenance.GetTreatmentPlanners().Rows)
            {
                // Treatment and progress-note planners use GroupID as their key, and homework
                // planners use PlannerNumber. Convert.ToInt16 throws OverflowException for a value
                // outside the short range. For example, a treatment row with GroupID 7 becomes
                // ("Treatment", 7, its description).
                planners.Rows.Add("Treatment", Convert.ToInt16(row["GroupID"]), row["Description"]);
            }
            foreach (DataRow row in maintenance.GetProgressNotePlanners().Rows)
            {
                planners.Rows.Add("Progress Notes", Convert.ToInt16(row["GroupID"]), row["Description"]);
            }
            foreach (DataRow row in maintenance.GetHomeworkPlanners().Rows)
            {
                planners.Rows.Add("Homework", Convert.ToInt16(row["PlannerNumber"]), row["Description"]);
            }

            plannerGrid.DataSource = planners;
            // The key stays in the bound table for deletes but is hidden from the user.
            plannerGrid.Columns["Key"].Visible = false;
            // Delete is enabled only when there is at least one row, so the delete handler is only
            // reached while the grid has rows.
            deletePlannerButton.Enabled = planners.Rows.Count > 0;
        }

        private void importPlannerButton_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Title = "Import a Planner Library";
            dialog.Filter = "Planner Library (*.mdb)|*.mdb|All Files|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string result = null;
            if (!RunWaiting(() => result = new PlannerMaintenance().ImportFile(dialog.FileName), "The planner library could not be imported."))
            {
                return;
            }
            // The list is reloaded before the import's result text is shown, so the grid already
            // includes the new library when the user reads the message.
            LoadPlanners();
            MessageBox.Show(result, Application.ProductName);
        }

        private void deletePlannerButton_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when no row is current, for example in an empty grid.
            DataGridViewRow current = plannerGrid.CurrentRow;
            if (current == null)
            {
                return;
            }
            // The grid is bound to a DataTable, so each bound item is a DataRowView and its Row
            // holds the hidden Kind and Key values.
            var row = ((DataRowView)current.DataBoundItem).Row;
            if (MessageBox.Show("Delete the planner '" + row["Description"] + "'?", Application.ProductName, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            var maintenance = new PlannerMaintenance();
            short key = (short)row["Key"];
            if (!RunWaiting(() =>
            {
                // The Kind strings must match the ones written in LoadPlanners exactly. Any value
                // other than the first two, including "Homework", goes to the homework delete.
                switch ((string)row["Kind"])
                {
                    case "Treatment":
                        maintenance.DeleteTreatmentPlanner(key);
                        break;
                    case "Progress Notes":
                        maintenance.DeleteProgressNotePlanner(key);
                        break;
                    default:
                        maintenance.DeleteHomeworkPlanner(key);
                        break;
                }
            }, "The planner could not be deleted."))
            {
                return;
            }
            LoadPlanners();
        }

        #endregion

        #region SQL Server

        /// <summary>
        /// Replaces the SQL Server database's data with an Access file's, after the file's
        /// password and version are checked.
        /// </summary>
        private void transferButton_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Title = "Select the Access Database to Transfer";
            dialog.Filter = "PeldaRix Database (*.mdb)|*.mdb|All Files|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string password;
            // A false result means the user cancelled the prompt, so nothing is transferred.
            if (!InputBox.Display("Password of the database file (leave empty for the default):", "Transfer", "", out password, true))
            {
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                // An empty entry falls back to the program's default database password.
                password = Common.DefaultDatabasePassword;
            }

            var transfer = new MDBTransfer();
            string error;
            // The file is opened and checked before the user is asked to confirm, so a wrong
            // password or version is reported before any data is touched.
            if (!transfer.ConnectToFile(dialog.FileName, password, out error))
            {
                MessageBox.Show(error, Application.ProductName);
                return;
            }
            // The target shown to the user is the text LoadPane took from the current data
            // provider.
            if (MessageBox.Show("The transfer replaces the patient data in " + databaseText.Text + " with the data in '" + dialog.FileName + "'.  Continue?",
                Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }

            // Each stage resets the bar to its own maximum and description. The transfer runs on
            // the UI thread, so DoEvents is what lets the bar and label repaint while it works.
            transfer.InitializeMeter += (s, max, description) =>
            {
                transferProgress.Maximum = max;
                transferProgress.Value = 0;
                transferLabel.Text = description;
                Application.DoEvents();
            };
            transfer.SetMeter += (s, position) =>
            {
                // ProgressBar.Value throws when set above Maximum, so the position is clamped to
                // it. With a maximum of 100, a reported position of 120 shows as 100.
                transferProgress.Value = Math.Min(position, transferProgress.Maximum);
                Application.DoEvents();
            };

            bool transferred = RunWaiting(() => transfer.TransferData(), "The transfer failed.");
            // The stage label is cleared whether the transfer succeeded or failed.
            transferLabel.Text = "";
            if (!transferred)
            {
                return;
            }
            MessageBox.Show("The transfer completed.", Application.ProductName);
        }

        private void azureButton_Click(object sender, EventArgs e)
        {
            // The server name and login account come from the local settings, with "PeldarixUser"
            // as the account when none is stored, and the password comes from
            // DatabaseConnect.SQLPassword.
            var tools = new SQLServerDatabaseTools(
                ConfigurationManager.LocalSettingsProfile.GetValue("Database", "ServerName", ""),
                ConfigurationManager.LocalSettingsProfile.GetValue("Database", "SQLLoginAccount", "PeldarixUser"),
                DatabaseConnect.SQLPassword);
            new DatabaseToolsAzure(tools).ShowDialog();
        }

        #endregion
    }
}
