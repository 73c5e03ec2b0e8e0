using System.Drawing;
using System.Windows.Forms;

namespace FENRERA.Windows.Dialogs
{
    /// <summary>
    /// A dialog with OK and Cancel buttons in its lower right corner. Derived dialogs move the
    /// buttons, change their text and hook their clicks; a click closes the dialog with the
    /// button's result unless a handler resets DialogResult to None.
    /// </summary>
    public class OkCancelDialog : BaseDialog
    {
        protected Button _okButton;
        protected Button _cancelButton;

        public OkCancelDialog()
        {
            _okButton = new Button();
            _cancelButton = new Button();
            SuspendLayout();

            ClientSize = new Size(292, 266);

            _okButton.Name = "_okButton";
            _okButton.Text = "OK";
            _okButton.Size = new Size(75, 23);
            _okButton.Location = new Point(124, 231);
            _okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _okButton.DialogResult = DialogResult.OK;
            _okButton.TabIndex = 100;

            _cancelButton.Name = "_cancelButton";
            _cancelButton.Text = "Cancel";
            _cancelButton.Size = new Size(75, 23);
            _cancelButton.Location = new Point(205, 231);
            _cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _cancelButton.DialogResult = DialogResult.Cancel;
            _cancelButton.TabIndex = 101;

            Controls.Add(_okButton);
            Controls.Add(_cancelButton);
            AcceptButton = _okButton;
            CancelButton = _cancelButton;
            ResumeLayout(false);
        }
    }
}
