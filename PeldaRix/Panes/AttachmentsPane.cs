using System;
using System.IO;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The files attached to the episode. Add stores the chosen file in the database at once,
    /// Open writes it to the temporary folder and opens it, Delete removes it when the episode is
    /// saved.
    /// </summary>
    public partial class AttachmentsPane : BaseEpisodePane
    {
        public AttachmentsPane()
        {
            InitializeComponent();
            filesGridContainer.addButton.Click += new EventHandler(filesAddButton_Click);
        }

        public override bool CanChange()
        {
            if (!filesGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            return base.CanChange();
        }

        private void filesAddButton_Click(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Title = "Attach a File";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                AddFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Attaches the file to the episode, described by its name without the extension.
        /// </summary>
        public void AddFile(string fileName)
        {
            EpisodeFile file = EpisodeFile.CreateNew();
            file.Description = Path.GetFileNameWithoutExtension(fileName);
            file.FileName = Path.GetFileName(fileName);
            file.FileExtension = Path.GetExtension(fileName).TrimStart('.');
            _subject.CurrentEpisode.Files.Add(file);
            file.StoreFile(fileName);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            EpisodeFile file = filesBindingSource.Current as EpisodeFile;
            if (file != null)
            {
                string fileName = Path.Combine(Path.GetTempPath(), file.FileName);
                if (file.RetrieveFile(fileName, false))
                {
                    MainForm.Instance.RunExternal(fileName);
                }
            }
        }
    }
}
