using System;
using System.Windows.Forms;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Shows an error with its details. After DisplayException (an unhandled error) OK means
    /// "keep running" and Cancel "exit PeldaRix"; after DisplaySoftException (an error the caller
    /// handled) there is only OK.
    /// </summary>
    public partial class ErrorDisplay : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public ErrorDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An error nobody handled, with the program and database versions.
        /// </summary>
        public void DisplayException(Exception exception, string appInfo)
        {
            messageLabel.Text = "An unexpected error has occurred in PeldaRix.  You may continue working, or exit PeldaRix.";
            detailsText.Text = appInfo + "\r\n\r\n" + Describe(exception);
            _okButton.Text = "Continue";
            _cancelButton.Text = "Exit";
        }

        /// <summary>
        /// An error the caller handled: its message first, the details below.
        /// </summary>
        public void DisplaySoftException(Exception exception, string message)
        {
            messageLabel.Text = message;
            detailsText.Text = Objects.Utility.ProgramVersion() + "\r\n\r\n" + Describe(exception);
            _cancelButton.Visible = false;
            CancelButton = _okButton;
        }

        private static string Describe(Exception exception)
        {
            string text = exception.GetType().FullName + ": " + exception.Message;
            if (exception.InnerException != null)
            {
                text += "\r\nInner Exception: " + exception.InnerException.Message;
            }
            return text + "\r\n\r\n" + exception.StackTrace;
        }
    }
}
