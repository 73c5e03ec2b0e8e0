/*
 * Hosts WizardPage panels inside a user control, showing only the selected page above a fixed bar
 * that holds the Back, Next and Cancel buttons. Adding to Pages calls OnPageAdded, which selects
 * the first page without raising events and hides every later one. Back and Next go through
 * MoveBy, which raises BeforeSwitchPages so a handler can cancel or redirect. SwitchTo then shows
 * the chosen page, resets the buttons from its position and style, and raises AfterSwitchPages.
 * The cancel button raises Finish on a Finish page and Cancel elsewhere, then closes the hosting
 * form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENRERA.Windows.Controls
{
    /// <summary>
    /// A page-by-page dialog body: one WizardPage shows at a time above the Back, Next and Cancel
    /// buttons. Next and Back raise BeforeSwitchPages (whose handler may pick another page or
    /// cancel) and then AfterSwitchPages. Cancel asks the Cancel handlers and closes the form;
    /// on a Finish page the same button reads "Finish" and raises Finish.
    /// </summary>
    public class Wizard : UserControl
    {
        public class BeforeSwitchPagesEventArgs : EventArgs
        {
            private readonly int _oldIndex;

            /// <summary>
            /// NewIndex starts as the neighbouring page and a handler may overwrite it to skip
            /// pages; OldIndex cannot change.
            /// </summary>
            public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                _oldIndex = oldIndex;
                NewIndex = newIndex;
            }

            public int OldIndex
            {
                get { return _oldIndex; }
            }

            public int NewIndex { get; set; }

            /// <summary>
            /// A handler sets this to true to stay on the current page.
            /// </summary>
            public bool Cancel { get; set; }
        }

        public class AfterSwitchPagesEventArgs : EventArgs
        {
            private readonly int _newIndex;

            public AfterSwitchPagesEventArgs(int newIndex)
            {
                _newIndex = newIndex;
            }

            public int NewIndex
            {
                get { return _newIndex; }
            }
        }

        public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);
        public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);

        public event BeforeSwitchPagesEventHandler BeforeSwitchPages;
        public event AfterSwitchPagesEventHandler AfterSwitchPages;
        public event CancelEventHandler Cancel;
        public event EventHandler Finish;

        /// <summary>
        /// Pixels reserved at the bottom for the buttons; page bounds and button positions are both
        /// derived from it.
        /// </summary>
        private const int ButtonBarHeight = 48;

        private readonly WizardPageCollection _pages;
        private readonly Button buttonBack = new Button();
        private readonly Button buttonNext = new Button();
        private readonly Button buttonCancel = new Button();
        private readonly Label _separator = new Label();
        private WizardPage _selectedPage;
        private Image _headerImage;
        private Image _welcomeImage;

        public Wizard()
        {
            // The collection gets this wizard so that each insertion calls back into OnPageAdded.
            _pages = new WizardPageCollection(this);
            Size = new Size(500, 360);

            _separator.BorderStyle = BorderStyle.Fixed3D;
            _separator.Height = 2;
            _separator.Dock = DockStyle.Bottom;

            buttonBack.Name = "buttonBack";
            buttonBack.Text = "< Back";
            buttonNext.Name = "buttonNext";
            buttonNext.Text = "Next >";
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Text = "Cancel";
            foreach (Button button in new[] { buttonBack, buttonNext, buttonCancel })
            {
                button.Size = new Size(75, 23);
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            }
            buttonBack.Click += (sender, e) => MoveBy(-1);
            buttonNext.Click += (sender, e) => MoveBy(1);
            buttonCancel.Click += buttonCancel_Click;

            Controls.Add(buttonBack);
            Controls.Add(buttonNext);
            Controls.Add(buttonCancel);
            // Positions the buttons for the initial size; OnLayout repositions them after every
            // resize.
            PlaceButtons();
        }

        public WizardPageCollection Pages
        {
            get { return _pages; }
        }

        public WizardPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                int index = _pages.IndexOf(value);
                // A page outside Pages, or null, gives -1 and is rejected before anything changes.
                if (index < 0)
                {
                    throw new ArgumentException("The page is not in the wizard.");
                }
                // Selecting through this property raises AfterSwitchPages but never
                // BeforeSwitchPages.
                SwitchTo(index);
            }
        }

        public bool BackEnabled
        {
            get { return buttonBack.Enabled; }
            set { buttonBack.Enabled = value; }
        }

        public bool NextEnabled
        {
            get { return buttonNext.Enabled; }
            set { buttonNext.Enabled = value; }
        }

        public string CancelText
        {
            get { return buttonCancel.Text; }
            set { buttonCancel.Text = value; }
        }

        /// <summary>
        /// Shown on the right of a standard page's header.
        /// </summary>
        public Image HeaderImage
        {
            get { return _headerImage; }
            // Pages draw these images in their own OnPaint, so every page is invalidated to
            // repaint with the new image.
            set { _headerImage = value; InvalidatePages(); }
        }

        /// <summary>
        /// Shown on the left of welcome and finish pages.
        /// </summary>
        public Image WelcomeImage
        {
            get { return _welcomeImage; }
            set { _welcomeImage = value; InvalidatePages(); }
        }

        internal void OnPageAdded(WizardPage page)
        {
            // A page the designer already placed in Controls is not added a second time.
            if (page.Parent != this)
            {
                Controls.Add(page);
            }
            if (_selectedPage == null)
            {
                // The first page becomes selected silently: AfterSwitchPages is not raised for it.
                SwitchTo(_pages.IndexOf(page), false);
            }
            else
            {
                // Later pages stay hidden until they are selected.
                page.Visible = false;
                // The first page was selected while it was the only one: Next becomes possible.
                UpdateButtons();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Pages the designer adds as controls stay hidden until they are selected.
            if (e.Control is WizardPage && e.Control != _selectedPage)
            {
                e.Control.Visible = false;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PlaceButtons();
            if (_selectedPage != null)
            {
                // The page fills the client area above the button bar; for example, a 500x360
                // client area gives a 500x312 page.
                _selectedPage.Bounds = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height - ButtonBarHeight);
            }
        }

        private void PlaceButtons()
        {
            // Centres the buttons vertically in the bar: with a client height of 360 and a button
            // height of 23, y = 312 + 25/2 = 324.
            int y = ClientSize.Height - ButtonBarHeight + (ButtonBarHeight - buttonNext.Height) / 2;
            buttonCancel.Location = new Point(ClientSize.Width - buttonCancel.Width - 12, y);
            // Cancel sits 12 px from the right edge and Next 12 px left of Cancel, while Back
            // touches Next. With a client width of 500 they land at x = 413, 326 and 251.
            buttonNext.Location = new Point(buttonCancel.Left - buttonNext.Width - 12, y);
            buttonBack.Location = new Point(buttonNext.Left - buttonBack.Width, y);
        }

        private void MoveBy(int step)
        {
            int oldIndex = _pages.IndexOf(_selectedPage);
            int newIndex = oldIndex + step;
            // Back on the first page or Next on the last one returns without raising any event.
            if (newIndex < 0 || newIndex >= _pages.Count)
            {
                return;
            }
            BeforeSwitchPagesEventArgs args = new BeforeSwitchPagesEventArgs(oldIndex, newIndex);
            if (BeforeSwitchPages != null)
            {
                BeforeSwitchPages(this, args);
            }
            // An index redirected by a handler is range-checked again; an invalid one leaves the
            // current page in place without any notice.
            if (args.Cancel || args.NewIndex < 0 || args.NewIndex >= _pages.Count)
            {
                return;
            }
            SwitchTo(args.NewIndex);
        }

        private void SwitchTo(int index)
        {
            SwitchTo(index, true);
        }

        private void SwitchTo(int index, bool raiseEvent)
        {
            // An out-of-range index throws from the collection indexer before any page is hidden.
            WizardPage page = _pages[index];
            // Choosing the page already shown keeps it visible and still raises AfterSwitchPages.
            if (_selectedPage != null && _selectedPage != page)
            {
                _selectedPage.Visible = false;
            }
            _selectedPage = page;
            page.Bounds = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height - ButtonBarHeight);
            page.Visible = true;
            page.BringToFront();

            // The buttons are reset before AfterSwitchPages, so a handler can still override
            // BackEnabled or NextEnabled for the new page.
            UpdateButtons();

            if (raiseEvent && AfterSwitchPages != null)
            {
                AfterSwitchPages(this, new AfterSwitchPagesEventArgs(index));
            }
        }

        private void UpdateButtons()
        {
            int index = _pages.IndexOf(_selectedPage);
            // Back is off on the first page and on any Welcome page; Next is off on the last page
            // and on any Finish page. For example, with three pages ending in a Finish page, index
            // 2 has Back on, Next off and the button text "Finish".
            BackEnabled = index > 0 && _selectedPage.Style != WizardPageStyle.Welcome;
            NextEnabled = index < _pages.Count - 1 && _selectedPage.Style != WizardPageStyle.Finish;
            CancelText = _selectedPage.Style == WizardPageStyle.Finish ? "Finish" : "Cancel";
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // FindForm gives null when the wizard is not on a form, and then nothing is closed.
            Form form = FindForm();
            if (_selectedPage != null && _selectedPage.Style == WizardPageStyle.Finish)
            {
                if (Finish != null)
                {
                    // Finish cannot be cancelled; the form closes afterwards with whatever
                    // DialogResult it already has.
                    Finish(this, EventArgs.Empty);
                }
            }
            else
            {
                CancelEventArgs args = new CancelEventArgs();
                if (Cancel != null)
                {
                    Cancel(this, args);
                }
                // A Cancel handler that sets Cancel keeps both the wizard and the form as they
                // were.
                if (args.Cancel)
                {
                    return;
                }
                if (form != null)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
            }
            // A modal form closes once DialogResult is set; any other form is closed here.
            if (form != null && (!form.Modal || form.DialogResult == DialogResult.None))
            {
                form.Close();
            }
        }

        private void InvalidatePages()
        {
            // Makes each page repaint, because pages read the wizard's images while painting.
            foreach (WizardPage page in _pages)
            {
                page.Invalidate();
            }
        }
    }
}
