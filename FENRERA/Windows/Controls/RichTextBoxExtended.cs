using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraSpellChecker;

namespace FENRERA.Windows.Controls
{
    /// <summary>
    /// A rich-text editor with a formatting toolbar (bold, italic, underline) above it.
    /// Rtf is bindable: RtfChanged tells a Binding that the text or its style changed. New text uses the
    /// default font: the application-wide DefaultFontNameStatic / DefaultFontSizeStatic when set,
    /// else the control's own DefaultFontName / DefaultFontSize.
    /// </summary>
    public class RichTextBoxExtended : UserControl
    {
        private static string _defaultFontNameStatic;
        private static float _defaultFontSizeStatic;

        private readonly ToolStrip _toolbar = new ToolStrip();
        private readonly RichTextBoxEx _richTextBox = new RichTextBoxEx();
        private string _defaultFontName = "Microsoft Sans Serif";
        private float _defaultFontSize = 8.25f;
        /// <summary>The RTF last set, until the text or its style changes.</summary>
        private string _rtf;
        private bool _setting;

        public event EventHandler RtfChanged;

        public RichTextBoxExtended()
        {
            _toolbar.GripStyle = ToolStripGripStyle.Hidden;
            _toolbar.Dock = DockStyle.Top;
            AddStyleButton("B", FontStyle.Bold);
            AddStyleButton("I", FontStyle.Italic);
            AddStyleButton("U", FontStyle.Underline);

            _richTextBox.Dock = DockStyle.Fill;
            _richTextBox.TextChanged += (sender, e) => { if (!_setting) OnRtfChanged(); };

            Controls.Add(_richTextBox);
            Controls.Add(_toolbar);
            ApplyDefaultFont();
        }

        /// <summary>
        /// The application-wide default font name (from the settings); null leaves each control's
        /// own.
        /// </summary>
        public static string DefaultFontNameStatic
        {
            get { return _defaultFontNameStatic; }
            set { _defaultFontNameStatic = value; }
        }

        /// <summary>
        /// The application-wide default font size; 0 leaves each control's own.
        /// </summary>
        public static float DefaultFontSizeStatic
        {
            get { return _defaultFontSizeStatic; }
            set { _defaultFontSizeStatic = value; }
        }

        /// <summary>
        /// The spell checker the host set up for its editors.
        /// </summary>
        public static SpellChecker SpellChecker { get; set; }

        /// <summary>
        /// The document as RTF; null or empty clears it. Setting it raises no RtfChanged, and a value set
        /// other than null is given back unchanged until the text or its style changes.
        /// </summary>
        public string Rtf
        {
            get { return _rtf ?? _richTextBox.Rtf; }
            set
            {
                _setting = true;
                if (string.IsNullOrEmpty(value))
                {
                    _richTextBox.Clear();
                    ApplyDefaultFont();
                }
                else if (value.StartsWith(@"{\rtf", StringComparison.Ordinal))
                {
                    // Mono reads the closing \par as one more, empty paragraph: leave it out.
                    int end = value.LastIndexOf(@"\par", StringComparison.Ordinal);
                    _richTextBox.Rtf = end >= 0 && value.Substring(end + 4).Trim() == "}" ? value.Remove(end, 4) : value;
                }
                else
                {
                    _richTextBox.Text = value;
                }
                _setting = false;
                _rtf = value;
            }
        }

        public bool ReadOnly
        {
            get { return _richTextBox.ReadOnly; }
            set
            {
                _richTextBox.ReadOnly = value;
                _toolbar.Enabled = !value;
            }
        }

        public bool AutoWordSelection
        {
            get { return _richTextBox.AutoWordSelection; }
            set { _richTextBox.AutoWordSelection = value; }
        }

        public string DefaultFontName
        {
            get { return string.IsNullOrEmpty(_defaultFontNameStatic) ? _defaultFontName : _defaultFontNameStatic; }
            set
            {
                _defaultFontName = value;
                ApplyDefaultFont();
            }
        }

        public float DefaultFontSize
        {
            get { return _defaultFontSizeStatic > 0 ? _defaultFontSizeStatic : _defaultFontSize; }
            set
            {
                _defaultFontSize = value;
                ApplyDefaultFont();
            }
        }

        public bool ShowFormattingToolbar
        {
            get { return _toolbar.Visible; }
            set { _toolbar.Visible = value; }
        }

        protected virtual void OnRtfChanged()
        {
            _rtf = null;
            if (RtfChanged != null)
            {
                RtfChanged(this, EventArgs.Empty);
            }
        }

        private void ApplyDefaultFont()
        {
            // The font reaches the box before its text: set after the text, Mono fails on the handle.
            Font font = new Font(DefaultFontName, DefaultFontSize);
            if (_richTextBox.TextLength == 0)
            {
                _richTextBox.Font = font;
                _richTextBox.SelectionFont = font;
            }
        }

        private void AddStyleButton(string text, FontStyle style)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Font = new Font(_toolbar.Font, style);
            button.Click += (sender, e) => ToggleStyle(style);
            _toolbar.Items.Add(button);
        }

        private void ToggleStyle(FontStyle style)
        {
            Font current = _richTextBox.SelectionFont ?? _richTextBox.Font;
            if (_richTextBox.SelectionLength > 0)
            {
                // Mono's SelectionFont gives the font before the selection: take the selection's first
                // character's font from a copy, so only this style changes.
                using (RichTextBox copy = new RichTextBox())
                {
                    copy.Rtf = _richTextBox.SelectedRtf;
                    copy.Select(0, 1);
                    current = copy.SelectionFont ?? current;
                }
            }
            _richTextBox.SelectionFont = new Font(current, current.Style ^ style);
            OnRtfChanged();
            _richTextBox.Focus();
        }
    }

    /// <summary>
    /// The editing box inside RichTextBoxExtended.
    /// </summary>
    public class RichTextBoxEx : System.Windows.Forms.RichTextBox
    {
    }

    /// <summary>
    /// The framework's plain rich-text box.
    /// </summary>
    public class RichTextBox : System.Windows.Forms.RichTextBox
    {
    }
}
