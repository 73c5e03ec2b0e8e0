using System;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Objects;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Asks for the user name and password of a provider (or of the administrator outside the
    /// Trial edition) and logs in through DatabaseConnect.Login. The DialogResult is OK only after
    /// a successful login; a refused login keeps the dialog open. The OK button sets the result
    /// itself, after the checks: Mono closes a dialog as soon as a button hands it a result.
    /// </summary>
    public partial class LoginForm : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            Provider provider;
            bool loggedIn;
            try
            {
                loggedIn = DatabaseConnect.Login(userNameText.Text.Trim(), passwordText.Text, out provider);
            }
            catch (Exception ex)
            {
                Utility.LogAndDisplayError(ex, "Logging in failed.");
                return;
            }

            if (!loggedIn)
            {
                MessageBox.Show("The user name or password is not valid.", Application.ProductName);
                RetryLogin();
                return;
            }

            // The administrator (provider null) has no account to lock. A provider past the
            // failed-login or inactivity limits of the Security settings stays locked out even with
            // the right password; otherwise the good login resets the count and is recorded.
            if (provider != null)
            {
                PasswordValidator rules = PasswordValidator.CurrentPasswordValidator;
                if (provider.IsLocked(rules.FailedLoginsLimit, rules.InactivityLimitInDays))
                {
                    BLL.Common.CurrentProvider = null;
                    MessageBox.Show("This account is locked.  Please ask your PeldaRix administrator to unlock it.", Application.ProductName);
                    RetryLogin();
                    return;
                }
                provider.Unlock();
            }
            DialogResult = DialogResult.OK;
        }

        private void RetryLogin()
        {
            passwordText.Text = "";
            passwordText.Focus();
        }
    }
}
