/*
 * Extends the InputBox dialog with a multi-line memo mode and a way to uppercase the selected
 * text, by button or by Ctrl+S. DisplayMemo builds and shows the dialog modally and hands back the
 * edited text only when the user confirms with OK.
 */
using System;
using System.Windows.Forms;

namespace PeldaRix.Dialogs
{
    public partial class NodeEdit : InputBox
    {
        public NodeEdit()
        {
            InitializeComponent();
        }

        public static bool DisplayMemo(string message, string caption, string defaultValue, out string value)
        {
            NodeEdit popup = new NodeEdit();
            popup.Text = caption;
            popup.valueText.Multiline = true;
            popup.valueText.Height = 50;
            // Grows the form to make room for the taller, multi-line text box.
            popup.Height += 25;
            popup.messageLabel.Text = message;
            popup.valueText.Text = defaultValue;

            if (popup.ShowDialog() == DialogResult.OK)
            {
                value = popup.valueText.Text;
                return true;
            }
            else
            {
                // Any result other than OK, such as Cancel or closing the window, gives null and
                // false.
                value = null;
                return false;
            }
        }

        private void capitalizeButton_Click(object sender, EventArgs e)
        {
            // Replaces only the selection; with nothing selected the text is left unchanged.
            valueText.SelectedText = valueText.SelectedText.ToUpper();
        }

        private void NodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form gets this key before the focused text
            // box does.
            if (e.Control && e.KeyCode == Keys.S)
            {
                this.capitalizeButton_Click(null, null);
                // Marks the key handled so the focused control does not also act on Ctrl+S.
                e.Handled = true;
            }
        }
    }
}
