using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace FENRERA.Windows.Dialogs
{
    /// <summary>
    /// A fixed-size dialog window, centred on its owner. A button with a DialogResult closes the
    /// modal dialog after its Click handlers have run, and not when a handler resets DialogResult
    /// to None.
    /// </summary>
    public class BaseDialog : Form
    {
        private static readonly bool _onMono = Type.GetType("Mono.Runtime") != null;
        private DialogResult _heldResult = DialogResult.None;
        private bool _settingResult;

        public BaseDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// While a button's click holds the close back, the button's result, which a Click
        /// handler may change or reset to None.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return _heldResult != DialogResult.None ? _heldResult : base.DialogResult; }
            set
            {
                if (_heldResult != DialogResult.None)
                {
                    _heldResult = value;
                    return;
                }
                _settingResult = true;
                try
                {
                    base.DialogResult = value;
                }
                finally
                {
                    _settingResult = false;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_onMono)
            {
                CloseAfterClicks(Controls);
            }
        }

        /// <summary>
        /// Mono closes a modal dialog as soon as a button sets its DialogResult, before the
        /// button's Click handlers run. That close is held back until the click is done.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_onMono && Modal && !_settingResult && base.DialogResult != DialogResult.None && InButtonClick())
            {
                _heldResult = base.DialogResult;
                e.Cancel = true;
                return;
            }
            base.OnFormClosing(e);
        }

        private bool InButtonClick()
        {
            return new StackTrace().GetFrames().Any(frame => frame.GetMethod().DeclaringType == typeof(Button) && frame.GetMethod().Name == "OnClick");
        }

        /// <summary>
        /// Each button gets a last Click handler that closes the dialog with the result the
        /// earlier handlers left.
        /// </summary>
        private void CloseAfterClicks(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is Button)
                {
                    control.Click += delegate
                    {
                        DialogResult result = _heldResult;
                        _heldResult = DialogResult.None;
                        if (result != DialogResult.None)
                        {
                            DialogResult = result;
                        }
                    };
                }
                CloseAfterClicks(control.Controls);
            }
        }
    }
}
