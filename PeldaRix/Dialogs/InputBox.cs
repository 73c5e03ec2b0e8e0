using System.Windows.Forms;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Asks for one line of text under a message, with OK and Cancel.
    /// </summary>
    public partial class InputBox : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        public InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the prompt and returns the text entered, or defaultValue when it is cancelled.
        /// </summary>
        public static string Display(string message, string caption, string defaultValue)
        {
            string value;
            return Display(message, caption, defaultValue, out value, false) ? value : defaultValue;
        }

        /// <summary>
        /// Shows the prompt, masking the text when password is true. Returns false, with a null
        /// value, when it is cancelled.
        /// </summary>
        public static bool Display(string message, string caption, string defaultValue, out string value, bool password)
        {
            using (InputBox popup = new InputBox())
            {
                popup.Text = caption;
                popup.messageLabel.Text = message;
                popup.valueText.Text = defaultValue;
                popup.valueText.UseSystemPasswordChar = password;

                if (popup.ShowDialog() == DialogResult.OK)
                {
                    value = popup.valueText.Text;
                    return true;
                }
                value = null;
                return false;
            }
        }
    }
}
