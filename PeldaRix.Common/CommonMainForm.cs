using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENRERA.Configuration;
using FENRERA.Windows.Forms;
using FENRERA.Windows.Navigation;
using FENRERA.Windows.Panes;
using FENRERA.Windows.Patterns;
using Infragistics.Win.UltraWinExplorerBar;
using PeldaRix.Common.Patterns;

namespace PeldaRix.Common
{
    /// <summary>
    /// The main window: menus and the shortcut bar on top; below them the explorer bar on the left
    /// (one group per menu group, one item per navigation item) and the pane area on the right,
    /// under the current pane's command bar. Everything the user can go to is a NavigationItem in
    /// NavigationItems, run by OpenForm; "Home" is added here and shows the home pane.
    /// </summary>
    public class CommonMainForm : BaseHostForm
    {
        public const string HomeItemName = "Home";

        protected MenuStrip _mainMenu;
        protected ToolStrip shortcutToolBar;
        protected Panel _mainPanel;
        protected SplitContainer _mainSplitContainer;
        protected UltraExplorerBar _mainExplorerBar;
        protected ToolStripMenuItem goToolStripMenuItem;
        protected ToolStripMenuItem aboutToolStripMenuItem;
        protected HomePane _homePane;
        protected NavigationItemCollection _navigationItems = new NavigationItemCollection();
        protected Subject _subject;

        private ToolStripMenuItem _fileToolStripMenuItem;
        private ToolStripMenuItem _helpToolStripMenuItem;
        private UltraExplorerBarItem _activeExplorerItem;

        public CommonMainForm()
        {
            InitializeComponent();
            FormClosing += MainForm_FormClosing;

            if (LicenseManager.UsageMode != LicenseUsageMode.Designtime && ConfigureForm())
            {
                InitializeCommands();
                ShowHomePane();
            }
        }

        #region Properties

        /// <summary>
        /// The help file that Help opens.
        /// </summary>
        public virtual string HelpFile
        {
            get { return null; }
        }

        /// <summary>
        /// The help topic of the current pane.
        /// </summary>
        public string HelpKeyword { get; set; }

        /// <summary>
        /// A value handed to the next pane that is opened (the pane clears it when it reads it).
        /// </summary>
        public object ActionParameter { get; set; }

        /// <summary>
        /// The navigation item that Help > Support Ticket runs.
        /// </summary>
        public NavigationItem SupportTicketDisplayNavItem { get; set; }

        public NavigationItemCollection NavigationItems
        {
            get { return _navigationItems; }
        }

        #endregion

        #region Set-up

        /// <summary>
        /// Builds the navigation. The base adds the Home item and resets the Go menu to its four
        /// fixed entries (Home, Select Patient, Add Patient, a separator), after which a derived
        /// form inserts its group menus; it may run again to reload the navigation. False stops
        /// the start-up.
        /// </summary>
        protected virtual bool ConfigureForm()
        {
            if (_homePane == null)
            {
                _homePane = new HomePane();
            }
            if (_navigationItems.FindByName(HomeItemName) == null)
            {
                NavigationItem homeItem = new NavigationItem(HomeItemName, "Home");
                homeItem.EventHandler = (sender, e) => e.Cancel = !ShowHomePane();
                _navigationItems.Add(homeItem);
            }

            goToolStripMenuItem.DropDownItems.Clear();
            AddGoMenuItem("&Home", HomeItemName);
            AddGoMenuItem("&Select Patient", "Select Patient");
            AddGoMenuItem("&Add Patient", "Add Patient");
            goToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
            return true;
        }

        private void AddGoMenuItem(string text, string navigationItemName)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, null, (sender, e) => RunNavigationItem(navigationItemName));
            item.Visible = _navigationItems.FindByName(navigationItemName) != null;
            goToolStripMenuItem.DropDownItems.Add(item);
        }

        /// <summary>
        /// Connects menu items to commands.
        /// </summary>
        protected virtual void InitializeCommands()
        {
        }

        /// <summary>
        /// The sections the home pane shows.
        /// </summary>
        protected virtual HtmlContentSectionCollection GetHomePaneContent()
        {
            return new HtmlContentSectionCollection();
        }

        protected virtual void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_currentPane != null && !_currentPane.CanChange())
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Navigation

        /// <summary>
        /// Runs the item's handler; an item that shows a pane stays selected in the explorer bar.
        /// False when there is no item or its handler cancelled.
        /// </summary>
        public bool OpenForm(NavigationItem item)
        {
            if (item == null || item.EventHandler == null)
            {
                return false;
            }
            CancelEventArgs e = new CancelEventArgs();
            item.EventHandler(item, e);
            if (!e.Cancel && item.AllowTabTo)
            {
                _activeExplorerItem = FindExplorerBarItem(item);
            }
            _mainExplorerBar.ActiveItem = _activeExplorerItem;
            return !e.Cancel;
        }

        /// <summary>
        /// Runs the navigation item with the name; false when there is none or it was cancelled.
        /// </summary>
        public bool RunNavigationItem(string name)
        {
            return OpenForm(_navigationItems.FindByName(name));
        }

        public NavigationItem FindNavigationItemByLinkCode(string linkCode)
        {
            return _navigationItems.Find(item => item.LinkCode == linkCode);
        }

        public bool ShowHomePane()
        {
            if (_homePane == null)
            {
                return false;
            }
            HelpKeyword = HomeItemName;
            bool shown = ShowPane(_homePane);
            if (shown)
            {
                _activeExplorerItem = null;
                _mainExplorerBar.ActiveItem = null;
            }
            return shown;
        }

        /// <summary>
        /// Shows the first pane of the selected explorer bar group, or else the first pane of all.
        /// </summary>
        public bool SelectFirstPane()
        {
            UltraExplorerBarGroup group = _mainExplorerBar.SelectedGroup;
            if (group != null)
            {
                foreach (UltraExplorerBarItem barItem in group.Items)
                {
                    NavigationItem item = barItem.Tag as NavigationItem;
                    if (barItem.Visible && item != null && item.AllowTabTo && !string.IsNullOrEmpty(item.LinkCode))
                    {
                        return OpenForm(item);
                    }
                }
            }
            NavigationItem first = _navigationItems.Find(item => item.AllowTabTo && !string.IsNullOrEmpty(item.LinkCode));
            return first != null ? OpenForm(first) : ShowHomePane();
        }

        public void DeleselectCurrentExplorerBarItem()
        {
            _mainExplorerBar.ActiveItem = null;
        }

        public void setFocus()
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }

        /// <summary>
        /// Hands the subject to observer panes before they load.
        /// </summary>
        public override bool ShowPane(BasePane pane)
        {
            IObserver observer = pane as IObserver;
            if (observer != null && _subject != null && observer.Subject != _subject)
            {
                // An episode pane shows the patient's name on its host as soon as it has the subject.
                pane.HostForm = this;
                observer.Subject = _subject;
            }
            return base.ShowPane(pane);
        }

        #endregion

        #region Explorer bar, shortcut bar and command bar

        public void AddExplorerBarItem(string groupName, string itemName, string imageName, NavigationItem navigationItem, int position, Image groupImage)
        {
            AddExplorerBarItem(groupName, itemName, GetImage(imageName, 24), null, navigationItem, position, groupImage);
        }

        /// <summary>
        /// Adds an item (keyed by its name) to the group, which is made when missing. The
        /// stand-in explorer bar only appends, so position is not used.
        /// </summary>
        public void AddExplorerBarItem(string groupName, string itemName, Image image, Image largeImage, NavigationItem navigationItem, int position, Image groupImage)
        {
            UltraExplorerBarGroup group = GetExplorerBarGroup(groupName, groupImage);
            if (group.Items.Exists(itemName))
            {
                return;
            }
            UltraExplorerBarItem barItem = group.Items.Add(itemName, itemName);
            barItem.Tag = navigationItem;
            barItem.Settings.AppearancesSmall.Appearance.Image = image ?? largeImage;
        }

        /// <summary>
        /// Adds a group (keyed by key, or text when key is empty) that shows the control instead of
        /// an item list; selecting the group runs the navigation item. addItem also lists the item
        /// in the group.
        /// </summary>
        public void AddNavigationControlItem(string key, string text, Image image, NavigationItem navigationItem, Control control, bool addItem, int position, Image groupImage)
        {
            if (string.IsNullOrEmpty(key))
            {
                key = text;
            }
            UltraExplorerBarGroup group = GetExplorerBarGroup(key, groupImage);
            group.Text = text;
            group.Tag = navigationItem;
            control.Dock = DockStyle.Fill;
            group.Container.Controls.Add(control);
            if (addItem && !group.Items.Exists(text))
            {
                UltraExplorerBarItem barItem = group.Items.Add(text, text);
                barItem.Tag = navigationItem;
                barItem.Settings.AppearancesSmall.Appearance.Image = image;
            }
        }

        /// <summary>
        /// Adds a button for the navigation item with the name to the shortcut bar; nothing when
        /// there is no such item.
        /// </summary>
        public void CreateShortcutButton(string name)
        {
            NavigationItem item = _navigationItems.FindByName(name);
            if (item == null)
            {
                return;
            }
            ToolStripButton button = new ToolStripButton(name, item.Image ?? GetImage(item.ImageName, 24));
            button.Name = name;
            button.Tag = item;
            button.ImageScaling = ToolStripItemImageScaling.None;
            button.Click += (sender, e) => OpenForm((NavigationItem)((ToolStripButton)sender).Tag);
            shortcutToolBar.Items.Add(button);
        }

        /// <summary>
        /// Adds the user's shortcuts: the comma-separated item names in the local setting
        /// MainForm/ShortCutBarList.
        /// </summary>
        public void LoadShortcutBar()
        {
            string list = ConfigurationManager.LocalSettingsProfile.GetValue("MainForm", "ShortCutBarList", "");
            foreach (string name in list.Split(','))
            {
                if (name.Trim().Length > 0 && !shortcutToolBar.Items.ContainsKey(name.Trim()))
                {
                    CreateShortcutButton(name.Trim());
                }
            }
        }

        /// <summary>
        /// Adds a command for the current pane; buttons of one group act as options: the clicked
        /// one is checked and the others of the group are cleared.
        /// </summary>
        public ToolStripButton AddCommandItem(string text, string imageName, EventHandler handler, string group)
        {
            ToolStripButton button = AddCommandItem(text, imageName, handler);
            button.Tag = group;
            button.Click += (sender, e) =>
            {
                foreach (ToolStripItem item in CommandBar.Items)
                {
                    ToolStripButton other = item as ToolStripButton;
                    if (other != null && group.Equals(other.Tag))
                    {
                        other.Checked = other == button;
                    }
                }
            };
            return button;
        }

        public void AddToolStripSeparator()
        {
            CommandBar.Items.Add(new ToolStripSeparator());
        }

        /// <summary>
        /// Images come from the application's resources, else from this library's.
        /// </summary>
        protected override Image GetImage(string imageName, int size)
        {
            if (string.IsNullOrEmpty(imageName))
            {
                return null;
            }
            return Utility.GetResourceImage(imageName, size)
                ?? Properties.Resources.ResourceManager.GetObject(imageName + size) as Image;
        }

        private UltraExplorerBarGroup GetExplorerBarGroup(string groupName, Image groupImage)
        {
            if (_mainExplorerBar.Groups.Exists(groupName))
            {
                return _mainExplorerBar.Groups[groupName];
            }
            UltraExplorerBarGroup group = _mainExplorerBar.Groups.Add(groupName, groupName);
            group.Settings.AppearancesSmall.HeaderAppearance.Image = groupImage;
            return group;
        }

        private UltraExplorerBarItem FindExplorerBarItem(NavigationItem item)
        {
            foreach (UltraExplorerBarGroup group in _mainExplorerBar.Groups)
            {
                foreach (UltraExplorerBarItem barItem in group.Items)
                {
                    if (barItem.Tag == item)
                    {
                        return barItem;
                    }
                }
            }
            return null;
        }

        private void _mainExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            OpenForm(e.Item.Tag as NavigationItem);
        }

        private void _mainExplorerBar_SelectedGroupChanged(object sender, GroupEventArgs e)
        {
            NavigationItem item = e.Group == null ? null : e.Group.Tag as NavigationItem;
            if (item != null)
            {
                OpenForm(item);
            }
        }

        #endregion

        #region Menu handlers

        private void helpContentsMenuItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(HelpFile))
            {
                Help.ShowHelp(this, HelpFile, HelpNavigator.KeywordIndex, HelpKeyword);
            }
        }

        #endregion

        private void InitializeComponent()
        {
            _mainMenu = new MenuStrip();
            shortcutToolBar = new ToolStrip();
            _mainPanel = new Panel();
            _mainSplitContainer = new SplitContainer();
            _mainExplorerBar = new UltraExplorerBar();
            _fileToolStripMenuItem = new ToolStripMenuItem("&File");
            goToolStripMenuItem = new ToolStripMenuItem("&Go");
            _helpToolStripMenuItem = new ToolStripMenuItem("&Help");
            aboutToolStripMenuItem = new ToolStripMenuItem("&About");

            SuspendLayout();
            _mainSplitContainer.SuspendLayout();

            _fileToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("E&xit", null, (sender, e) => Close()));
            ToolStripMenuItem helpContents = new ToolStripMenuItem("&Contents", null, helpContentsMenuItem_Click);
            helpContents.ShortcutKeys = Keys.F1;
            _helpToolStripMenuItem.DropDownItems.Add(helpContents);
            _helpToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem("Support &Ticket", null, (sender, e) => OpenForm(SupportTicketDisplayNavItem)));
            _helpToolStripMenuItem.DropDownItems.Add(new ToolStripSeparator());
            _helpToolStripMenuItem.DropDownItems.Add(aboutToolStripMenuItem);

            _mainMenu.Name = "_mainMenu";
            _mainMenu.Items.AddRange(new ToolStripItem[] { _fileToolStripMenuItem, goToolStripMenuItem, _helpToolStripMenuItem });

            shortcutToolBar.Name = "shortcutToolBar";
            shortcutToolBar.GripStyle = ToolStripGripStyle.Hidden;
            shortcutToolBar.ImageScalingSize = new Size(24, 24);

            _mainExplorerBar.Name = "_mainExplorerBar";
            _mainExplorerBar.Dock = DockStyle.Fill;
            _mainExplorerBar.ItemClick += _mainExplorerBar_ItemClick;
            _mainExplorerBar.SelectedGroupChanged += _mainExplorerBar_SelectedGroupChanged;

            _mainSplitContainer.Name = "_mainSplitContainer";
            _mainSplitContainer.Dock = DockStyle.Fill;
            _mainSplitContainer.FixedPanel = FixedPanel.Panel1;
            _mainSplitContainer.SplitterDistance = 200;
            _mainSplitContainer.Panel1.Controls.Add(_mainExplorerBar);
            _mainSplitContainer.Panel2.Controls.Add(PanePanel);
            _mainSplitContainer.Panel2.Controls.Add(CommandBar);

            _mainPanel.Name = "_mainPanel";
            _mainPanel.Dock = DockStyle.Fill;
            _mainPanel.Controls.Add(_mainSplitContainer);

            MainMenuStrip = _mainMenu;
            Controls.Add(_mainPanel);
            Controls.Add(shortcutToolBar);
            Controls.Add(_mainMenu);
            Controls.SetChildIndex(_mainPanel, 0);
            Size = new Size(800, 600);

            _mainSplitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
