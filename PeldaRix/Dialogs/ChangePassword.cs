using System;
using System.Windows.Forms;
using PeldaRix.Objects;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Asks for a new password twice. With a Validator, a password that breaks its rules is
    /// refused with the rules' messages and the dialog stays open.
    /// </summary>
    public partial class ChangePassword : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public ChangePassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rules the new password must meet; null checks only that both entries match and
        /// are not empty.
        /// </summary>
        public PasswordValidator Validator { get; set; }

        /// <summary>
        /// The accepted new password, once the dialog closed with OK.
        /// </summary>
        public string Password
        {
            get { return newPasswordText.Text; }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            string error = null;
            if (newPasswordText.Text.Length == 0)
            {
                error = "Enter the new password.";
            }
            else if (newPasswordText.Text != confirmPasswordText.Text)
            {
                error = "The new password and its confirmation do not match.";
            }
            else if (Validator != null && !Validator.IsValid(newPasswordText.Text))
            {
                error = string.Join(Environment.NewLine, Validator.Messages);
            }

            if (error != null)
            {
                MessageBox.Show(error, Application.ProductName);
                DialogResult = DialogResult.None;
                newPasswordText.Focus();
            }
        }
    }
}
