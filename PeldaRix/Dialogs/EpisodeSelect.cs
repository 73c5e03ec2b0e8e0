using System;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// The patient picker of Select Patient and Clinical Pathways. selectCombo chooses the list
    /// (active patients, all patients, all episodes, the current provider's patients, clinical
    /// pathways); OK returns the chosen episode in SelectedEpisode. New Patient runs Add Patient
    /// as the menu does and closes with Retry once the new patient is open.
    /// </summary>
    public partial class EpisodeSelect : FENRERA.Windows.Dialogs.BaseDialog
    {
        private const string ActivePatients = "Active Patients";
        private const string AllPatients = "All Patients";
        private const string AllEpisodes = "All Episodes";
        private const string MyPatients = "My Patients";
        private const string ClinicalPathways = "Clinical Pathways";

        private int? _selectedEpisodeID;
        private bool _loaded;

        public EpisodeSelect()
        {
            InitializeComponent();

            selectCombo.Properties.Items.Add(ActivePatients);
            selectCombo.Properties.Items.Add(AllPatients);
            selectCombo.Properties.Items.Add(AllEpisodes);
            if (PeldaRix.BLL.Common.CurrentProvider != null)
            {
                selectCombo.Properties.Items.Add(MyPatients);
            }
            selectCombo.Properties.Items.Add(ClinicalPathways);
            selectCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// The chosen episode. Set before the dialog opens, the list starts on that episode
        /// (a clinical pathway opens the pathway list).
        /// </summary>
        public Episode SelectedEpisode
        {
            get
            {
                EpisodeInfo info = episodeBindingSource.Current as EpisodeInfo;
                return info == null ? null : Episode.GetByID(info.EpisodeID);
            }
            set
            {
                _selectedEpisodeID = value == null ? (int?)null : value.EpisodeID;
                if (value != null && value.Patient != null && value.Patient.IsTemplate)
                {
                    selectCombo.SelectedIndex = selectCombo.Properties.Items.IndexOf(ClinicalPathways);
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadEpisodes();
            _loaded = true;
        }

        private void LoadEpisodes()
        {
            Provider provider = PeldaRix.BLL.Common.CurrentProvider;
            string list = selectCombo.EditValue as string;
            EpisodeInfoCollection episodes;

            if (list == ClinicalPathways)
            {
                episodes = EpisodeInfo.GetClinicalPathways();
            }
            else if (list == MyPatients)
            {
                episodes = EpisodeInfo.GetByPrimaryProvider(true, provider);
            }
            else if (list == AllEpisodes)
            {
                episodes = EpisodeInfo.GetAll(false, false, provider);
            }
            else if (list == AllPatients)
            {
                episodes = EpisodeInfo.GetAll(true, false, provider);
            }
            else
            {
                episodes = EpisodeInfo.GetAll(true, true, provider);
            }

            // A list is shown from its first row: under Mono a BindingSource keeps the position
            // of the list it had, past the end of a shorter one.
            episodeBindingSource.Position = 0;
            episodeBindingSource.DataSource = episodes;

            if (_selectedEpisodeID != null)
            {
                for (int i = 0; i < episodes.Count; i++)
                {
                    if (episodes[i].EpisodeID == _selectedEpisodeID.Value)
                    {
                        episodeBindingSource.Position = i;
                        break;
                    }
                }
            }
        }

        private void selectCombo_EditValueChanged(object sender, EventArgs e)
        {
            if (_loaded)
            {
                LoadEpisodes();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (episodeBindingSource.Current == null)
            {
                MessageBox.Show("Please select a patient from the list.", Application.ProductName);
                DialogResult = DialogResult.None;
            }
        }

        private void episodeGrid_DoubleClick(object sender, EventArgs e)
        {
            if (episodeBindingSource.Current != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void newPatientButton_Click(object sender, EventArgs e)
        {
            // Add Patient runs as from the menu, so the trial edition's episode limit applies.
            if (MainForm.Instance.GotoEpisode(-1))
            {
                DialogResult = DialogResult.Retry;
            }
        }
    }
}
