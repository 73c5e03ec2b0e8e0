/*
 * Defines the page panels a Wizard shows and the collection through which pages are added to it. A
 * page paints its own header band or side strip in OnPaint from its title, description and style,
 * plus the images of its parent when that parent is a Wizard. Every property setter invalidates,
 * so the next paint picks up the change. The collection tells its owning wizard about each
 * insertion from OnInsertComplete, so pages added by Add, AddRange or the underlying IList all
 * reach Wizard.OnPageAdded.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENRERA.Windows.Controls
{
    /// <summary>
    /// Standard pages carry a header band (title, description, the wizard's HeaderImage); Welcome
    /// and Finish pages carry the wizard's WelcomeImage on the left and a large title. A Finish
    /// page ends the wizard: its cancel button reads "Finish".
    /// </summary>
    public enum WizardPageStyle
    {
        Standard,
        Welcome,
        Finish
    }

    /// <summary>
    /// One page of a Wizard; the designer places the page's own controls below its header.
    /// </summary>
    public class WizardPage : Panel
    {
        /// <summary>
        /// Height of the white title band a Standard page paints; child controls placed in this
        /// area draw over it.
        /// </summary>
        private const int HeaderHeight = 64;
        /// <summary>
        /// Width of the dark left strip on Welcome and Finish pages.
        /// </summary>
        private const int SideWidth = 164;

        private string _title = "";
        private string _description = "";
        private WizardPageStyle _style = WizardPageStyle.Standard;

        public WizardPage()
        {
            // ResizeRedraw repaints the whole page on every resize, which is needed because the
            // header layout depends on Width. Double buffering keeps that repaint from flickering.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = SystemColors.Control;
        }

        public string Title
        {
            get { return _title; }
            // Null is stored as "", so painting never receives a null string.
            set { _title = value ?? ""; Invalidate(); }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value ?? ""; Invalidate(); }
        }

        public WizardPageStyle Style
        {
            get { return _style; }
            set { _style = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A page that is not inside a Wizard paints without any image.
            Wizard wizard = Parent as Wizard;
            Graphics g = e.Graphics;
            // A bold copy of the page's font, disposed when painting ends.
            using (Font titleFont = new Font(Font, FontStyle.Bold))
            {
                if (_style == WizardPageStyle.Standard)
                {
                    Rectangle header = new Rectangle(0, 0, Width, HeaderHeight);
                    g.FillRectangle(Brushes.White, header);
                    g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
                    int textRight = Width - 8;
                    Image image = wizard != null ? wizard.HeaderImage : null;
                    if (image != null)
                    {
                        // The image is drawn 8 px from the right edge and centred vertically, and
                        // the text stops 8 px before it. With a width of 500 and a 48x48 image: x
                        // = 444, y = 8, textRight = 436, so the title gets 420 px starting at x =
                        // 16.
                        int x = Width - image.Width - 8;
                        g.DrawImage(image, x, (HeaderHeight - image.Height) / 2, image.Width, image.Height);
                        textRight = x - 8;
                    }
                    // The title is a single 20-px line cut off with an ellipsis; the description
                    // starts at x = 32 and wraps within the remaining 34 px of the band.
                    TextRenderer.DrawText(g, _title, titleFont, new Rectangle(16, 8, textRight - 16, 20), Color.Black, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                    TextRenderer.DrawText(g, _description, Font, new Rectangle(32, 28, textRight - 32, HeaderHeight - 30), Color.Black, TextFormatFlags.Left | TextFormatFlags.WordBreak);
                }
                else
                {
                    Rectangle side = new Rectangle(0, 0, SideWidth, Height);
                    g.FillRectangle(SystemBrushes.ControlDark, side);
                    Image image = wizard != null ? wizard.WelcomeImage : null;
                    if (image != null)
                    {
                        // Centred horizontally in the strip, 16 px from the top; an image wider
                        // than 164 px gets a negative x and is clipped on the left.
                        g.DrawImage(image, (SideWidth - image.Width) / 2, 16, image.Width, image.Height);
                    }
                    g.FillRectangle(Brushes.White, new Rectangle(SideWidth, 0, Width - SideWidth, Height));
                    // The Welcome and Finish title uses a 12-point bold face of the page's font
                    // family and wraps within 40 px at the top of the white area.
                    using (Font bigFont = new Font(Font.FontFamily, 12f, FontStyle.Bold))
                    {
                        TextRenderer.DrawText(g, _title, bigFont, new Rectangle(SideWidth + 12, 12, Width - SideWidth - 24, 40), Color.Black, TextFormatFlags.Left | TextFormatFlags.WordBreak);
                    }
                    TextRenderer.DrawText(g, _description, Font, new Rectangle(SideWidth + 12, 56, Width - SideWidth - 24, 40), Color.Black, TextFormatFlags.Left | TextFormatFlags.WordBreak);
                }
            }
        }
    }

    /// <summary>
    /// Typed list of a Wizard's pages; the wizard reacts to every insertion into it.
    /// </summary>
    public class WizardPageCollection : CollectionBase
    {
        private readonly Wizard _owner;

        internal WizardPageCollection(Wizard owner)
        {
            _owner = owner;
        }

        public WizardPage this[int index]
        {
            get { return (WizardPage)List[index]; }
        }

        public int Add(WizardPage page)
        {
            // Returns the new index. Adding the same page twice is not rejected, and IndexOf then
            // finds only its first position.
            return List.Add(page);
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages)
            {
                Add(page);
            }
        }

        public int IndexOf(WizardPage page)
        {
            return List.IndexOf(page);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            // Runs after the page is already in the list, so OnPageAdded can locate it through
            // IndexOf.
            base.OnInsertComplete(index, value);
            _owner.OnPageAdded((WizardPage)value);
        }
    }
}
