using System.Windows.Forms;
using PeldaRix.Licensing;

namespace PeldaRix.Dialogs
{
    /// <summary>
    /// Tells the user that the update check found a newer release of PeldaRix.
    /// </summary>
    public partial class UpdateAvailable : FENRERA.Windows.Dialogs.BaseDialog
    {
        public UpdateAvailable()
        {
            InitializeComponent();
            messageLabel.Text = "A newer version of PeldaRix is available.  You are using version " + Application.ProductVersion +
                ".  Please contact us or visit our web site to get the update.";
        }

        /// <summary>
        /// The answer of the update check.
        /// </summary>
        public NewVersionInfo NewVersion { get; set; }
    }
}
