using System;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// The record of a disclosure of a patient's information (HIPAA): to whom, when, by which
    /// provider, for what purpose, what was disclosed and whether a signed authorization is on
    /// file. The fields edit EpisodeDisclosure directly; the caller saves it on OK.
    /// </summary>
    public partial class DisclosureAuthorizationEdit : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private EpisodeDisclosure _episodeDisclosure;

        public DisclosureAuthorizationEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The disclosure edited. A new one starts dated today and made by the current provider.
        /// </summary>
        public EpisodeDisclosure EpisodeDisclosure
        {
            get { return _episodeDisclosure; }
            set
            {
                _episodeDisclosure = value;
                if (_episodeDisclosure.IsNew)
                {
                    if (_episodeDisclosure.DisclosureDate == null)
                    {
                        _episodeDisclosure.DisclosureDate = DateTime.Today;
                    }
                    if (_episodeDisclosure.Provider == null)
                    {
                        _episodeDisclosure.Provider = PeldaRix.BLL.Common.CurrentProvider;
                    }
                }
                disclosureBindingSource.DataSource = _episodeDisclosure;
            }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            disclosureBindingSource.EndEdit();
            if (!_episodeDisclosure.IsValid)
            {
                MessageBox.Show(_episodeDisclosure.BrokenRules.ToString(), Application.ProductName);
                DialogResult = DialogResult.None;
            }
        }
    }
}
