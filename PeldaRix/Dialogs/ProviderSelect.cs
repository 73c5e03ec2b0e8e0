using System;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Picks the providers whose calendars the scheduler shows. The activated providers are
    /// listed with the given ones checked; OK refills SelectedProviders in place, so a caller
    /// holding the same collection sees the choice.
    /// </summary>
    public partial class ProviderSelect : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private ProviderCollection _selectedProviders;

        public ProviderSelect()
        {
            InitializeComponent();
        }

        public ProviderCollection SelectedProviders
        {
            get { return _selectedProviders; }
            set { _selectedProviders = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            providerList.Items.Clear();
            foreach (Provider provider in Provider.GetActivated())
            {
                providerList.Items.Add(provider, IsSelected(provider));
            }
        }

        private bool IsSelected(Provider provider)
        {
            if (_selectedProviders == null)
            {
                return false;
            }
            foreach (Provider p in _selectedProviders)
            {
                if (p.ProviderID == provider.ProviderID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// At least one provider must stay checked.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (providerList.CheckedItems.Count == 0)
            {
                MessageBox.Show("Select at least one provider.", Application.ProductName);
                DialogResult = DialogResult.None;
                return;
            }
            if (_selectedProviders == null)
            {
                _selectedProviders = new ProviderCollection();
            }
            // Taken out of the list only: the providers themselves are not deleted.
            _selectedProviders.Clear();
            foreach (Provider provider in providerList.CheckedItems)
            {
                _selectedProviders.Add(provider);
            }
        }
    }
}
