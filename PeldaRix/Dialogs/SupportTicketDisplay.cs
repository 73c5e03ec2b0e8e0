/*
 * Checks the entered support request, awaits its submission and closes the dialog only when
 * submission reports success.
 */
using System;
using System.Windows.Forms;
using PeldaRix.Objects;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Sends a support request to the registration service with the installation's activation
    /// code and version. The dialog closes only once the request was accepted.
    /// </summary>
    public partial class SupportTicketDisplay : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public SupportTicketDisplay()
        {
            InitializeComponent();
        }

        private async void _okButton_Click(object sender, EventArgs e)
        {
            // Whitespace-only fields count as empty; an e-mail or a phone number alone satisfies
            // the contact rule.
            if (nameText.Text.Trim().Length == 0 || (emailText.Text.Trim().Length == 0 && phoneText.Text.Trim().Length == 0) || messageText.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter your name, an e-mail address or phone number, and your message.", Application.ProductName);
                return;
            }

            // Disabling during the await blocks a second click from sending a duplicate; it is
            // re-enabled on both outcomes.
            _okButton.Enabled = false;
            bool sent = await new RegistrationService().SubmitSupportRequest(BLL.Common.ActivationCode, Application.ProductVersion,
                companyText.Text, nameText.Text, phoneText.Text, emailText.Text, messageText.Text, "");
            _okButton.Enabled = true;

            if (!sent)
            {
                MessageBox.Show("Your support request could not be sent.  Please check your Internet connection and try again.", Application.ProductName);
                return;
            }
            MessageBox.Show("Your support request has been sent.", Application.ProductName);
            // The button's own DialogResult is None, so this line is what closes the form; after a
            // failure the entered text stays.
            DialogResult = DialogResult.OK;
        }
    }
}
