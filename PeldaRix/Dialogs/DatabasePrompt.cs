using System;
using System.IO;
using System.Windows.Forms;
using FENRERA.Configuration;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Asks which data file to use: a new one, made from the blank database of the edition, or an
    /// existing one. A new file is created and connected here; an existing one is only chosen, and
    /// the caller connects to DatabaseFile. The caller saves the path in the local settings once it
    /// connects.
    /// </summary>
    public partial class DatabasePrompt : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public DatabasePrompt()
        {
            InitializeComponent();

            // The path last used is offered first; without one, a new file in the documents folder.
            string lastFile = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");
            if (string.IsNullOrEmpty(lastFile))
            {
                newRadio.Checked = true;
                fileText.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "PeldaRix.dat");
            }
            else
            {
                openRadio.Checked = true;
                fileText.Text = lastFile;
            }
        }

        /// <summary>
        /// Full path of the chosen data file.
        /// </summary>
        public string DatabaseFile
        {
            get { return fileText.Text.Trim(); }
        }

        /// <summary>
        /// True when a new data file was made.
        /// </summary>
        public bool IsNew
        {
            get { return newRadio.Checked; }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            FileDialog dialog = IsNew ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            using (dialog)
            {
                dialog.Filter = "PeldaRix Data Files (*.dat;*.mdb)|*.dat;*.mdb|All Files (*.*)|*.*";
                dialog.FileName = DatabaseFile;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    fileText.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// A new file replaces any file at the path, after the user agrees; the dialog stays open
        /// when nothing is chosen or the file cannot be made.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (DatabaseFile.Length == 0)
            {
                MessageBox.Show("Please enter the name of the data file.", Application.ProductName);
                return;
            }
            if (!IsNew)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            if (File.Exists(DatabaseFile) &&
                MessageBox.Show("The file " + DatabaseFile + " already exists.  Do you want to replace it with a new, empty database?", Application.ProductName, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            string error;
            Cursor = Cursors.WaitCursor;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(DatabaseFile)));
                if (DatabaseConnect.CreateNewFile(DatabaseFile, out error))
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("The new database could not be created for the following reason:\r\n" + error, Application.ProductName);
                }
            }
            catch (Exception ex)
            {
                Objects.Utility.LogAndDisplayError(ex, "The new database could not be created.");
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
