// Stand-in for Infragistics.Win.UltraWinExplorerBar (an Outlook-style navigation pane: group headers, item lists, group containers), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle
    {
        Default,
        SmallImagesWithText,
        LargeImagesWithText,
        ControlContainer,
        NavigationPane
    }

    public enum ItemDragStyle
    {
        Default,
        None,
        Allow,
        WithinGroup
    }

    public enum ItemHotTrackStyle
    {
        Default,
        None,
        HotColor,
        HotColorAndCursor
    }

    public class NavigationOverflowButtonAreaUIElement : UIElement
    {
    }

    public class NavigationOverflowQuickCustomizeButtonUIElement : UIElement
    {
    }

    public class AppearancesHolder
    {
        private readonly Appearance _appearance = new Appearance();
        private readonly Appearance _headerAppearance = new Appearance();

        public Appearance Appearance { get { return _appearance; } }
        public Appearance HeaderAppearance { get { return _headerAppearance; } }
        public Appearance ActiveAppearance { get; set; }
    }

    public class UltraExplorerBarGroupSettings
    {
        private readonly AppearancesHolder _appearancesSmall = new AppearancesHolder();

        /// <summary>
        /// Kept but never read: this stub draws no expansion indicator. In Infragistics this
        /// setting decides whether group headers show one.
        /// </summary>
        public DefaultableBoolean ShowExpansionIndicator { get; set; }
        public GroupStyle Style { get; set; }
        public AppearancesHolder AppearancesSmall { get { return _appearancesSmall; } }
    }

    public class UltraExplorerBarItemSettings
    {
        private readonly AppearancesHolder _appearancesSmall = new AppearancesHolder();

        /// <summary>
        /// Kept but never applied here, together with AllowEdit below: items are plain buttons that
        /// can't be dragged, copied or renamed. In Infragistics these settings allow drag copy or
        /// move of items and in-place editing of their text.
        /// </summary>
        public ItemDragStyle AllowDragCopy { get; set; }
        public ItemDragStyle AllowDragMove { get; set; }
        public DefaultableBoolean AllowEdit { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
        public ItemHotTrackStyle HotTrackStyle { get; set; }
        public AppearancesHolder AppearancesSmall { get { return _appearancesSmall; } }
    }

    public class ExplorerBarMargins
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>The panel a control-container group shows in place of an item list.</summary>
    public class UltraExplorerBarContainerControl : Panel
    {
    }

    public class UltraExplorerBarItem
    {
        private string _text;
        private bool _visible = true;
        private readonly UltraExplorerBarItemSettings _settings = new UltraExplorerBarItemSettings();

        public UltraExplorerBarItem(string key, string text)
        {
            Key = key;
            _text = text;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; Changed(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Changed(); }
        }

        public object Tag { get; set; }
        public UltraExplorerBarItemSettings Settings { get { return _settings; } }
        public UltraExplorerBarGroup Group { get; internal set; }

        private void Changed()
        {
            if (Group != null && Group.ExplorerBar != null)
                Group.ExplorerBar.RefreshContent();
        }
    }

    public class UltraExplorerBarItemsCollection : IEnumerable<UltraExplorerBarItem>
    {
        private readonly UltraExplorerBarGroup _group;
        private readonly List<UltraExplorerBarItem> _items = new List<UltraExplorerBarItem>();

        internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group)
        {
            _group = group;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public UltraExplorerBarItem this[int index]
        {
            get { return _items[index]; }
        }

        public UltraExplorerBarItem this[string key]
        {
            get
            {
                int index = IndexOf(key);
                if (index < 0)
                    throw new KeyNotFoundException("No item with key '" + key + "'.");
                return _items[index];
            }
        }

        public UltraExplorerBarItem Add(string key, string text)
        {
            UltraExplorerBarItem item = new UltraExplorerBarItem(key, text);
            item.Group = _group;
            _items.Add(item);
            _group.OnItemsChanged();
            return item;
        }

        public bool Exists(string key)
        {
            return IndexOf(key) >= 0;
        }

        public int IndexOf(string key)
        {
            return _items.FindIndex(i => string.Equals(i.Key, key, StringComparison.Ordinal));
        }

        public void Clear()
        {
            foreach (UltraExplorerBarItem item in _items)
                item.Group = null;
            _items.Clear();
            _group.OnItemsChanged();
        }

        public IEnumerator<UltraExplorerBarItem> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class UltraExplorerBarGroup
    {
        private readonly UltraExplorerBarItemsCollection _items;
        private readonly UltraExplorerBarContainerControl _container = new UltraExplorerBarContainerControl();
        private readonly UltraExplorerBarGroupSettings _settings = new UltraExplorerBarGroupSettings();
        private string _text;
        private bool _visible = true;

        public UltraExplorerBarGroup(string key, string text)
        {
            Key = key;
            _text = text;
            _items = new UltraExplorerBarItemsCollection(this);
            _container.Dock = DockStyle.Fill;
            _container.ControlAdded += (s, e) => OnItemsChanged();
            _container.ControlRemoved += (s, e) => OnItemsChanged();
        }

        public string Key { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; OnItemsChanged(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; if (ExplorerBar != null) ExplorerBar.RefreshHeaders(); }
        }

        public object Tag { get; set; }
        public UltraExplorerBarItemsCollection Items { get { return _items; } }
        public UltraExplorerBarContainerControl Container { get { return _container; } }
        public UltraExplorerBarGroupSettings Settings { get { return _settings; } }
        public UltraExplorerBar ExplorerBar { get; internal set; }

        internal void OnItemsChanged()
        {
            if (ExplorerBar != null)
                ExplorerBar.OnGroupChanged(this);
        }
    }

    public class UltraExplorerBarGroupsCollection : IEnumerable<UltraExplorerBarGroup>
    {
        private readonly UltraExplorerBar _owner;
        private readonly List<UltraExplorerBarGroup> _groups = new List<UltraExplorerBarGroup>();

        internal UltraExplorerBarGroupsCollection(UltraExplorerBar owner)
        {
            _owner = owner;
        }

        public int Count
        {
            get { return _groups.Count; }
        }

        public UltraExplorerBarGroup this[int index]
        {
            get { return _groups[index]; }
        }

        public UltraExplorerBarGroup this[string key]
        {
            get
            {
                int index = IndexOf(key);
                if (index < 0)
                    throw new KeyNotFoundException("No group with key '" + key + "'.");
                return _groups[index];
            }
        }

        public UltraExplorerBarGroup Add(string key, string text)
        {
            UltraExplorerBarGroup group = new UltraExplorerBarGroup(key, text);
            group.ExplorerBar = _owner;
            _groups.Add(group);
            _owner.OnGroupsChanged();
            return group;
        }

        public bool Exists(string key)
        {
            return IndexOf(key) >= 0;
        }

        public int IndexOf(string key)
        {
            return _groups.FindIndex(g => string.Equals(g.Key, key, StringComparison.Ordinal));
        }

        public void Clear()
        {
            foreach (UltraExplorerBarGroup group in _groups)
                group.ExplorerBar = null;
            _groups.Clear();
            _owner.OnGroupsChanged();
        }

        public IEnumerator<UltraExplorerBarGroup> GetEnumerator()
        {
            return _groups.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(UltraExplorerBarItem item)
        {
            Item = item;
        }

        public UltraExplorerBarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemEventArgs e);

    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group)
        {
            Group = group;
        }

        public UltraExplorerBarGroup Group { get; private set; }
    }

    public delegate void GroupEventHandler(object sender, GroupEventArgs e);

    /// <summary>
    /// An Outlook-style navigation pane: the selected group's caption at the top, its items (or its
    /// Container's controls) in the middle, and one header button per visible group at the bottom.
    /// </summary>
    public class UltraExplorerBar : Panel, ISupportInitialize
    {
        private readonly UltraExplorerBarGroupsCollection _groups;
        private readonly UltraExplorerBarGroupSettings _groupSettings = new UltraExplorerBarGroupSettings();
        private readonly UltraExplorerBarItemSettings _itemSettings = new UltraExplorerBarItemSettings();
        private readonly ExplorerBarMargins _margins = new ExplorerBarMargins();
        private readonly Label _title = new Label();
        private readonly Panel _content = new Panel();
        private readonly FlowLayoutPanel _itemList = new FlowLayoutPanel();
        private readonly FlowLayoutPanel _headers = new FlowLayoutPanel();
        private readonly ToolTip _toolTip = new ToolTip();
        private UltraExplorerBarGroup _selectedGroup;
        private UltraExplorerBarItem _activeItem;
        private int _initCount;

        public event ItemClickEventHandler ItemClick;
        public event GroupEventHandler SelectedGroupChanged;

        public UltraExplorerBar()
        {
            _groups = new UltraExplorerBarGroupsCollection(this);
            NavigationMaxGroupHeaders = -1;
            BackColor = Color.White;

            _title.Dock = DockStyle.Top;
            _title.Height = 26;
            _title.TextAlign = ContentAlignment.MiddleLeft;
            _title.Padding = new Padding(6, 0, 0, 0);
            _title.BackColor = Color.FromArgb(221, 231, 238);
            _title.Font = new Font(Font.FontFamily, 10f, FontStyle.Bold);

            _content.Dock = DockStyle.Fill;
            _itemList.Dock = DockStyle.Fill;
            _itemList.FlowDirection = FlowDirection.TopDown;
            _itemList.WrapContents = false;
            _itemList.AutoScroll = true;
            _itemList.Padding = new Padding(4);

            _headers.Dock = DockStyle.Bottom;
            _headers.FlowDirection = FlowDirection.TopDown;
            _headers.WrapContents = false;
            _headers.AutoSize = true;
            _headers.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            Controls.Add(_content);
            Controls.Add(_headers);
            Controls.Add(_title);
        }

        public UltraExplorerBarGroupsCollection Groups { get { return _groups; } }
        public UltraExplorerBarGroupSettings GroupSettings { get { return _groupSettings; } }
        public UltraExplorerBarItemSettings ItemSettings { get { return _itemSettings; } }
        public ExplorerBarMargins Margins { get { return _margins; } }

        /// <summary>Headers shown at the bottom; -1 shows all.</summary>
        public int NavigationMaxGroupHeaders { get; set; }

        /// <summary>
        /// Only stored: this stub never calls the filter. Infragistics passes the UI elements it
        /// builds through the filter's BeforeCreateChildElements and AfterCreateChildElements, so
        /// code that changes or removes elements there, such as the overflow button elements, has
        /// no effect here.
        /// </summary>
        public IUIElementCreationFilter CreationFilter { get; set; }

        public UltraExplorerBarGroup SelectedGroup
        {
            get { return _selectedGroup; }
            set
            {
                if (_selectedGroup == value)
                    return;
                _selectedGroup = value;
                RefreshContent();
                RefreshHeaders();
                if (SelectedGroupChanged != null)
                    SelectedGroupChanged(this, new GroupEventArgs(value));
            }
        }

        public UltraExplorerBarItem ActiveItem
        {
            get { return _activeItem; }
            set
            {
                if (_activeItem == value)
                    return;
                _activeItem = value;
                RefreshContent();
            }
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0)
                _initCount--;
            OnGroupsChanged();
        }

        /// <summary>A click on an item: makes it active and raises ItemClick.</summary>
        private void PerformItemClick(UltraExplorerBarItem item)
        {
            ActiveItem = item;
            if (ItemClick != null)
                ItemClick(this, new ItemEventArgs(item));
        }

        internal void OnGroupsChanged()
        {
            if (_selectedGroup != null && _selectedGroup.ExplorerBar != this)
                _selectedGroup = null;
            if (_activeItem != null && (_activeItem.Group == null || _activeItem.Group.ExplorerBar != this))
                _activeItem = null;
            if (_selectedGroup == null)
            {
                foreach (UltraExplorerBarGroup group in _groups)
                {
                    if (group.Visible)
                    {
                        _selectedGroup = group;
                        break;
                    }
                }
            }
            RefreshHeaders();
            RefreshContent();
        }

        internal void OnGroupChanged(UltraExplorerBarGroup group)
        {
            if (group == _selectedGroup)
                RefreshContent();
            RefreshHeaders();
        }

        /// <summary>
        /// One full-width header per visible group, up to NavigationMaxGroupHeaders; the other groups
        /// get small buttons in an overflow row below them.
        /// </summary>
        internal void RefreshHeaders()
        {
            if (_initCount > 0)
                return;
            _headers.SuspendLayout();
            _headers.Controls.Clear();
            FlowLayoutPanel overflow = null;
            int shown = 0;
            foreach (UltraExplorerBarGroup group in _groups)
            {
                if (!group.Visible)
                    continue;
                UltraExplorerBarGroup target = group;
                Button header = new Button();
                header.FlatStyle = FlatStyle.Flat;
                header.FlatAppearance.BorderColor = Office2003Colors.OutlookNavPaneBorder;
                header.Margin = Padding.Empty;
                header.BackColor = group == _selectedGroup ? Color.FromArgb(255, 226, 158) : Color.FromArgb(221, 231, 238);
                header.Image = group.Settings.AppearancesSmall.HeaderAppearance.Image;
                header.Click += (s, e) => SelectedGroup = target;
                if (NavigationMaxGroupHeaders < 0 || shown < NavigationMaxGroupHeaders)
                {
                    header.Text = group.Text;
                    header.TextAlign = ContentAlignment.MiddleLeft;
                    header.Height = 28;
                    header.Width = Math.Max(40, ClientSize.Width);
                    header.Font = new Font(Font, group == _selectedGroup ? FontStyle.Bold : FontStyle.Regular);
                    header.ImageAlign = ContentAlignment.MiddleLeft;
                    header.TextImageRelation = TextImageRelation.ImageBeforeText;
                    _headers.Controls.Add(header);
                }
                else
                {
                    if (overflow == null)
                    {
                        overflow = new FlowLayoutPanel();
                        overflow.FlowDirection = FlowDirection.LeftToRight;
                        overflow.WrapContents = true;
                        overflow.AutoSize = true;
                        overflow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        overflow.MaximumSize = new Size(Math.Max(40, ClientSize.Width), 0);
                        overflow.MinimumSize = new Size(Math.Max(40, ClientSize.Width), 0);
                        overflow.Margin = Padding.Empty;
                        overflow.BackColor = Color.FromArgb(221, 231, 238);
                    }
                    header.Size = new Size(32, 26);
                    if (header.Image == null)
                        header.Text = group.Text.Length > 2 ? group.Text.Substring(0, 2) : group.Text;
                    _toolTip.SetToolTip(header, group.Text);
                    overflow.Controls.Add(header);
                }
                shown++;
            }
            if (overflow != null)
                _headers.Controls.Add(overflow);
            _headers.ResumeLayout();
        }

        internal void RefreshContent()
        {
            if (_initCount > 0)
                return;
            _title.Text = _selectedGroup == null ? "" : _selectedGroup.Text;
            _content.SuspendLayout();
            _content.Controls.Clear();
            if (_selectedGroup != null)
            {
                // The Container is chosen by what it holds: it shows when it has controls or the
                // group has no items, and Settings.Style is never consulted. In Infragistics the
                // group's Style decides it, ControlContainer showing the Container.
                if (_selectedGroup.Container.Controls.Count > 0 || _selectedGroup.Items.Count == 0)
                {
                    _content.Controls.Add(_selectedGroup.Container);
                }
                else
                {
                    FillItemList(_selectedGroup);
                    _content.Controls.Add(_itemList);
                }
            }
            _content.ResumeLayout();
        }

        private void FillItemList(UltraExplorerBarGroup group)
        {
            _itemList.SuspendLayout();
            _itemList.Controls.Clear();
            Font activeFont = _itemSettings.AppearancesSmall.ActiveAppearance != null ? _itemSettings.AppearancesSmall.ActiveAppearance.FontData.Apply(Font) : Font;
            foreach (UltraExplorerBarItem item in group.Items)
            {
                if (!item.Visible)
                    continue;
                UltraExplorerBarItem target = item;
                Button button = new Button();
                button.Text = item.Text;
                button.TextAlign = ContentAlignment.MiddleLeft;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                // Only HotColorAndCursor has any effect here, and only on the cursor; the
                // HotTracking flag is ignored and no hot color is painted on hover. In
                // Infragistics, hot tracking also highlights the item under the mouse.
                button.Cursor = _itemSettings.HotTrackStyle == ItemHotTrackStyle.HotColorAndCursor ? Cursors.Hand : Cursors.Default;
                button.Image = item.Settings.AppearancesSmall.Appearance.Image;
                button.ImageAlign = ContentAlignment.MiddleLeft;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
                button.AutoSize = false;
                button.Height = 24;
                button.Width = Math.Max(40, _content.ClientSize.Width - 12);
                button.Margin = new Padding(0, 1, 0, 1);
                button.Font = item == _activeItem ? activeFont : Font;
                button.Click += (s, e) => PerformItemClick(target);
                _itemList.Controls.Add(button);
            }
            _itemList.ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Control header in _headers.Controls)
            {
                if (header is FlowLayoutPanel)
                {
                    header.MinimumSize = new Size(Math.Max(40, ClientSize.Width), 0);
                    header.MaximumSize = header.MinimumSize;
                }
                else
                    header.Width = Math.Max(40, ClientSize.Width);
            }
            foreach (Control button in _itemList.Controls)
                button.Width = Math.Max(40, _content.ClientSize.Width - 12);
        }
    }
}
