using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;
using PeldaRix.BLL.Security;
using PeldaRix.Dialogs;
using PeldaRix.Objects;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// Tools > Providers: the providers of the database with their names, login name, security
    /// level and active state, saved when the pane is left. A password is set through
    /// ChangePassword under the password rules. The activation shows as the licence leaves it.
    /// </summary>
    public partial class ProvidersPane : BasePane
    {
        private ProviderCollection _providers;

        public ProvidersPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            securityLevelCombo.DataSource = SecurityLevel.SecurityLevels;
            // Without the Administrator permission a provider sees and changes only their own
            // record, and not its security level or active state; it stays among all providers,
            // whose login names its own is checked against.
            _providers = Provider.GetAll(false);
            if (Common.HasPermission(Permission.Administrator))
            {
                providerBindingSource.DataSource = _providers;
            }
            else
            {
                providerBindingSource.DataSource = new List<Provider> { _providers.FindBy("ProviderID", Common.CurrentProvider.ProviderID) };
                addButton.Enabled = securityLevelCombo.Enabled = activeCheck.Enabled = resetLoginsButton.Enabled = false;
            }
        }

        private Provider CurrentProvider
        {
            get { return providerBindingSource.Current as Provider; }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            providerBindingSource.EndEdit();
            _providers.Add(Provider.CreateNew());
            providerBindingSource.Position = _providers.Count - 1;
            firstNameText.Focus();
        }

        private void passwordButton_Click(object sender, EventArgs e)
        {
            Provider provider = CurrentProvider;
            if (provider == null)
            {
                return;
            }
            providerBindingSource.EndEdit();
            // The rules test the password against the login name.
            if (string.IsNullOrEmpty(provider.UserID))
            {
                MessageBox.Show("Enter the login name first.", Application.ProductName);
                return;
            }
            PasswordValidator validator = PasswordValidator.CurrentPasswordValidator;
            validator.Provider = provider;

            var dialog = new ChangePassword();
            dialog.Text = "Set Password of " + provider.FirstMiddleLast;
            dialog.Validator = validator;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                provider.SetPassword(dialog.Password);
            }
        }

        private void resetLoginsButton_Click(object sender, EventArgs e)
        {
            Provider provider = CurrentProvider;
            if (provider == null || provider.IsNew)
            {
                return;
            }
            provider.Unlock();
            failedLoginsText.DataBindings["Text"].ReadValue();
        }

        /// <summary>
        /// Saves the providers; one with broken rules is shown and keeps the user on the pane.
        /// </summary>
        public override bool CanChange()
        {
            if (_providers == null)
            {
                return true;
            }
            providerBindingSource.EndEdit();
            foreach (Provider provider in _providers)
            {
                if ((provider.IsNew || provider.IsDirty) && !provider.IsValid)
                {
                    providerBindingSource.Position = providerBindingSource.IndexOf(provider);
                    MessageBox.Show(provider.BrokenRules.ToString(), Application.ProductName);
                    return false;
                }
            }
            if (_providers.IsDirty)
            {
                _providers.Save();
            }
            return true;
        }
    }
}
