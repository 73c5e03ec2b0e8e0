using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENRERA.Windows.Forms
{
    /// <summary>
    /// A borderless window that shows one image in the middle of the screen.
    /// </summary>
    public class SplashForm : Form
    {
        private const int ShowMilliseconds = 3000;

        private readonly Timer _closeTimer = new Timer();

        private SplashForm(Image image)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackgroundImage = image;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = image != null ? image.Size : new Size(400, 300);
        }

        /// <summary>
        /// Shows the splash without waiting. It closes itself after a few seconds, or as soon as
        /// another window takes the focus.
        /// </summary>
        public static void Show(Image image)
        {
            SplashForm splash = new SplashForm(image);
            // Dispose, not Close: Mono ignores Close on a form while another form is modal.
            splash.Deactivate += (sender, e) => splash.Dispose();
            splash._closeTimer.Interval = ShowMilliseconds;
            splash._closeTimer.Tick += (sender, e) => splash.Dispose();
            splash._closeTimer.Start();
            splash.Show();
            // The caller may block before any message loop runs, so paint now.
            splash.Refresh();
        }

        /// <summary>
        /// Shows the splash over the owner until it is clicked or a key is pressed.
        /// </summary>
        public static void ShowModal(Image image, IWin32Window owner)
        {
            using (SplashForm splash = new SplashForm(image))
            {
                splash.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
                splash.KeyPreview = true;
                splash.Click += (sender, e) => splash.Close();
                splash.KeyDown += (sender, e) => splash.Close();
                splash.ShowDialog(owner);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _closeTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
