using System;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The episode's insurances, picked from the insurance carriers (the pick list's Edit Library
    /// button adds carriers), and the authorizations of the insurance selected, with the sessions
    /// counted as authorized that each has used. Saved with the episode when the pane is left.
    /// </summary>
    public partial class InsurancePane : BaseEpisodePane
    {
        public InsurancePane()
        {
            InitializeComponent();
            insuranceGridContainer.addButton.Click += new EventHandler(insuranceAddButton_Click);
            insurancesBindingSource.CurrentChanged += delegate { ShowAuthorizations(); };
            // Runs after the container's own Delete, for the insurance current then.
            insuranceGridContainer.deleteButton.Click += delegate { ShowAuthorizations(); };
            authorizationsBindingSource.ListChanged += delegate { CountSessions(); };
        }

        protected override void _subject_DataChanged(object sender, EventArgs e)
        {
            base._subject_DataChanged(sender, e);
            ShowAuthorizations();
        }

        public override bool CanChange()
        {
            if (!insuranceGridContainer.IsCurrentRowValid() || !authorizationGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            // The episode's rules leave out its insurances' own, such as a name's length.
            return Objects.Utility.AreValid(insurancesBindingSource) && base.CanChange();
        }

        private void insuranceAddButton_Click(object sender, EventArgs e)
        {
            if (!insuranceGridContainer.IsCurrentRowValid())
            {
                return;
            }

            ListSelect select = new ListSelect();
            select.Text = "Select Insurance Carriers";
            select.LibraryName = "Insurance";
            select.SetSelectionGrid(Insurance.GetAll(), "Name", "Insurance Carrier");
            if (select.ShowDialog() == DialogResult.OK)
            {
                foreach (Insurance insurance in select.SelectedItems)
                {
                    // As a new episode takes the default insurance.
                    EpisodeInsurance episodeInsurance = new EpisodeInsurance();
                    episodeInsurance.Name = insurance.Name;
                    episodeInsurance.Gatekeeper = insurance.DefaultGatekeeper;
                    episodeInsurance.Phone = insurance.DefaultPhone;
                    _subject.CurrentEpisode.Insurances.Add(episodeInsurance);
                }
            }
            // Under Mono the current insurance changes without a CurrentChanged when the list goes
            // from empty to one insurance.
            ShowAuthorizations();
        }

        private void ShowAuthorizations()
        {
            EpisodeInsurance insurance = insurancesBindingSource.Current as EpisodeInsurance;
            // A list is shown from its first row: under Mono a BindingSource keeps the position of
            // the list it had, past the end of a shorter one.
            authorizationsBindingSource.Position = 0;
            authorizationsBindingSource.DataSource = insurance == null ? (object)typeof(InsuranceAuthorization) : insurance.InsuranceAuthorizations;
            authorizationGridContainer.addButton.Enabled = insurance != null;
            CountSessions();
        }

        /// <summary>
        /// Spreads the episode's sessions counted as authorized over the authorizations again and
        /// shows the sessions used and remaining.
        /// </summary>
        private void CountSessions()
        {
            if (_subject != null && _subject.CurrentEpisode != null)
            {
                _subject.CurrentEpisode.RecalculateRemainingSessions();
                authorizationGridView.RefreshData();
            }
        }
    }
}
