using System.Windows.Forms;

namespace FENRERA.Windows.Dialogs
{
    /// <summary>
    /// A fixed-size dialog window, centred on its owner.
    /// </summary>
    public class BaseDialog : Form
    {
        public BaseDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }
    }
}
