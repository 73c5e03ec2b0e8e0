using System;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Add Patient: a new patient with a first episode, which OK saves. The episode takes the
    /// default settings and, when one is chosen, a clinical pathway; NewEpisodeID is its ID.
    /// </summary>
    public partial class NewPatient : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private readonly Episode _episode;

        public NewPatient()
        {
            InitializeComponent();

            // CreateNew gives the next ID number when the setting to generate them is on.
            _episode = Episode.CreateNew();
            idNumberText.EditValue = _episode.IDNumber;
            treatmentStartDate.EditValue = DateTime.Today;
            providerDropdown.EditValue = PeldaRix.BLL.Common.CurrentProvider;
            pathwayLookup.Properties.DataSource = EpisodeInfo.GetClinicalPathways();
        }

        public int NewEpisodeID
        {
            get { return _episode.EpisodeID; }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // The patient goes first: the first-name rule applies only once the episode has a
            // patient that is not a template. The rule is checked when the first name changes, so
            // an empty one is set as empty text rather than left null.
            _episode.Patient = new Patient();
            _episode.LastName = Trimmed(lastNameText);
            _episode.FirstName = Trimmed(firstNameText) ?? "";
            _episode.MiddleInitial = Trimmed(middleInitialText);
            _episode.IDNumber = Trimmed(idNumberText);
            _episode.TreatmentStartDate = treatmentStartDate.EditValue as DateTime?;
            _episode.Provider = providerDropdown.EditValue as Provider;

            if (!_episode.IsValid)
            {
                MessageBox.Show(_episode.BrokenRules.ToString(), Application.ProductName);
                DialogResult = DialogResult.None;
                return;
            }

            _episode.ApplyDefaultValues();
            if (pathwayLookup.EditValue is int)
            {
                _episode.ApplyClinicalPathway((int)pathwayLookup.EditValue);
            }
            _episode.Save();
        }

        private static string Trimmed(DevExpress.XtraEditors.TextEdit textEdit)
        {
            string text = Convert.ToString(textEdit.EditValue).Trim();
            return text.Length == 0 ? null : text;
        }
    }
}
