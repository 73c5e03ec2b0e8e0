/*
 * Backs up a named database to a .bacpac file through the SQLServerDatabaseTools passed to the
 * constructor. Load fills the database name, the last backup folder and a suggested file name from
 * the local settings profile. The backup button checks its inputs, builds the target path and
 * calls BackupDatabase. On success it stores the folder so the next Load suggests it again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaRix.Dialogs
{
    public partial class DatabaseToolsAzure : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private BLL.SQLServerDatabaseTools _sqlTools;

        public DatabaseToolsAzure()
        {
            InitializeComponent();
        }
        public DatabaseToolsAzure(BLL.SQLServerDatabaseTools sqlTools)
        {
            InitializeComponent();

            _sqlTools = sqlTools;
        }

        private void DatabaseToolsAzure_Load(object sender, EventArgs e)
        {
            // The database name defaults to "Peldarix". The suggested file name is the name, an
            // underscore, today's date as yyyyMMdd, then ".bacpac".
            databaseText.Text = FENRERA.Configuration.ConfigurationManager.LocalSettingsProfile.GetValue("Database", "DatabaseName", "Peldarix");
            backupFolderText.Text = FENRERA.Configuration.ConfigurationManager.LocalSettingsProfile.GetValue("Database", "BackupDirectory", string.Empty);

            // With no database name, the file name is left blank.
            if (!string.IsNullOrWhiteSpace(databaseText.Text))
            {
                backupNameText.Text = $"{databaseText.Text}_{DateTime.Today:yyyyMMdd}.bacpac";
            }
        }

        private void backupFolderDialog_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            fd.Description = "Select the backup folder";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                backupFolderText.Text = fd.SelectedPath;
            }
        }

        /// <summary>
        /// Each check shows a message, focuses the control at fault and returns, so only the first
        /// failing check is reported.
        /// </summary>
        private void backupButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(databaseText.Text))
            {
                MessageBox.Show("Database required.", Application.ProductName);
                databaseText.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(backupFolderText.Text))
            {
                MessageBox.Show("Folder location required.", Application.ProductName);
                backupFolderDialog.Focus();
                return;
            }
            if (string.IsNullOrWhiteSpace(backupNameText.Text))
            {
                MessageBox.Show("File name required.", Application.ProductName);
                backupNameText.Focus();
                return;
            }
            if (!System.IO.Directory.Exists(backupFolderText.Text))
            {
                MessageBox.Show("Folder location does not exist.", Application.ProductName);
                backupFolderDialog.Focus();
                return;
            }
            // The name must appear in the server's database list before a backup is tried.
            if (!_sqlTools.DatabaseList().Contains(databaseText.Text))
            {
                MessageBox.Show("Database unavailable.", Application.ProductName);
                databaseText.Focus();
                return;
            }

            // Folder and name are joined with a backslash. A name with no extension gets one:
            // "folder\mydb" becomes "folder\mydb.bacpac".
            var backupFilePath = backupFolderText.Text + "\\" + backupNameText.Text;
            if (System.IO.Path.GetExtension(backupFilePath).Length == 0)
            {
                backupFilePath = System.IO.Path.ChangeExtension(backupFilePath, "bacpac");
            }
            // The file name minus its extension is passed as the second argument:
            // "Peldarix_x.bacpac" gives "Peldarix_x".
            string databasename = System.IO.Path.GetFileNameWithoutExtension(backupNameText.Text);
            Cursor = Cursors.WaitCursor;
            bool success;
            // The finally block restores the cursor whether the backup succeeds or throws.
            try
            {
                _sqlTools.BackupDatabase(databaseText.Text, databasename, backupFilePath);
                success = true;
            }
            catch (Exception ex)
            {
                // A failure is logged and shown, and the folder setting is left unchanged.
                Objects.Utility.LogAndDisplayError(ex, "The backup process failed");
                success = false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (success)
            {
                MessageBox.Show(@"Backup process completed successfully.", Application.ProductName);
                // Stores the folder of the final path, which the next Load reads back as
                // BackupDirectory.
                FENRERA.Configuration.ConfigurationManager.LocalSettingsProfile.SetValue("Database", "BackupDirectory", System.IO.Path.GetDirectoryName(backupFilePath));
            }
        }
    }
}
