// Stand-in for DevExpress.XtraLayout items (BaseLayoutItem, LayoutItem, LayoutControlItem, EmptySpaceItem, SimpleLabelItem, SplitterItem, LayoutGroup, LayoutControlGroup, TabbedControlGroup) and DevExpress.XtraLayout.Utils.BaseItemCollection, written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>The items of a group; adding an item makes the group its parent.</summary>
    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup _owner;

        public BaseItemCollection()
        {
        }

        internal BaseItemCollection(LayoutGroup owner)
        {
            _owner = owner;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
            {
                Add(item);
            }
        }

        public BaseLayoutItem FindByName(string name)
        {
            foreach (BaseLayoutItem item in this)
            {
                if (item.Name == name)
                    return item;
            }
            return null;
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            if (_owner != null)
            {
                item.Parent = _owner;
                _owner.OnLayoutChanged();
            }
        }

        protected override void RemoveItem(int index)
        {
            BaseLayoutItem item = this[index];
            base.RemoveItem(index);
            if (_owner != null)
            {
                item.Parent = null;
                _owner.OnLayoutChanged();
            }
        }

        protected override void ClearItems()
        {
            if (_owner != null)
            {
                foreach (BaseLayoutItem item in this)
                    item.Parent = null;
            }
            base.ClearItems();
            if (_owner != null)
                _owner.OnLayoutChanged();
        }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// A non-visual layout item. Location and Size are relative to the client area of the parent
    /// group, as the designer writes them; the owning LayoutControl paints captions and frames from them.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private string _text = "";
        private bool _textVisible = true;
        private Padding _padding = new Padding(2);
        private Padding _spacing = new Padding(0);
        private LayoutVisibility _visibility = LayoutVisibility.Always;
        private readonly AppearanceObject _appearanceItemCaption = new AppearanceObject();

        public string Name { get; set; }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }

        public Size TextSize { get; set; }

        public Locations TextLocation { get; set; }

        public int TextToControlDistance { get; set; }

        public bool AllowHotTrack { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; OnLayoutChanged(); }
        }

        public bool TextVisible
        {
            get { return _textVisible; }
            set { _textVisible = value; OnLayoutChanged(); }
        }

        public Padding Padding
        {
            get { return _padding; }
            set { _padding = value; PaddingSet = true; OnLayoutChanged(); }
        }

        public Padding Spacing
        {
            get { return _spacing; }
            set { _spacing = value; SpacingSet = true; OnLayoutChanged(); }
        }

        public AppearanceObject AppearanceItemCaption
        {
            get { return _appearanceItemCaption; }
        }

        public LayoutVisibility Visibility
        {
            get { return _visibility; }
            set { _visibility = value; OnVisibilityChanged(); }
        }

        /// <summary>The group that holds the item.</summary>
        [Browsable(false)]
        public LayoutGroup Parent { get; internal set; }

        /// <summary>True once HideToCustomization has moved the item to the customization list.</summary>
        [Browsable(false)]
        public bool IsHidden { get; internal set; }

        internal bool PaddingSet { get; private set; }

        internal bool SpacingSet { get; private set; }

        private bool _indentsFixed;
        private Padding _layoutPadding;
        private Padding _layoutSpacing;
        private bool _layoutPaddingSet;
        private bool _layoutSpacingSet;

        /// <summary>
        /// Keeps the indents the controls were placed with: the layout control reads item bounds
        /// back from the controls, so later Padding or Spacing changes must not move them.
        /// </summary>
        internal void FixIndents()
        {
            if (_indentsFixed)
                return;
            _indentsFixed = true;
            _layoutPadding = _padding;
            _layoutSpacing = _spacing;
            _layoutPaddingSet = PaddingSet;
            _layoutSpacingSet = SpacingSet;
        }

        internal Padding LayoutPadding
        {
            get { return _indentsFixed ? _layoutPadding : _padding; }
        }

        internal Padding LayoutSpacing
        {
            get { return _indentsFixed ? _layoutSpacing : _spacing; }
        }

        internal bool LayoutPaddingSet
        {
            get { return _indentsFixed ? _layoutPaddingSet : PaddingSet; }
        }

        internal bool LayoutSpacingSet
        {
            get { return _indentsFixed ? _layoutSpacingSet : SpacingSet; }
        }

        /// <summary>The layout control that shows the item, found through the parent groups.</summary>
        internal virtual LayoutControl Owner
        {
            get { return Parent == null ? null : Parent.Owner; }
        }

        internal void Scale(SizeF factor)
        {
            Location = new Point((int)Math.Round(Location.X * factor.Width), (int)Math.Round(Location.Y * factor.Height));
            Size = ScaleSize(Size, factor);
            TextSize = ScaleSize(TextSize, factor);
            MinSize = ScaleSize(MinSize, factor);
            MaxSize = ScaleSize(MaxSize, factor);
        }

        private static Size ScaleSize(Size size, SizeF factor)
        {
            return new Size((int)Math.Round(size.Width * factor.Width), (int)Math.Round(size.Height * factor.Height));
        }

        /// <summary>Takes the item off the form into the customization list.</summary>
        public void HideToCustomization()
        {
            IsHidden = true;
            OnVisibilityChanged();
        }

        /// <summary>Puts an item from the customization list back on the form where it was.</summary>
        public void RestoreFromCustomization()
        {
            IsHidden = false;
            OnVisibilityChanged();
        }

        /// <summary>True when the item and every group above it are on show.</summary>
        internal bool IsShown
        {
            get
            {
                if (IsHidden || _visibility == LayoutVisibility.Never || _visibility == LayoutVisibility.OnlyInCustomization)
                    return false;
                if (Parent == null)
                    return Owner != null;
                TabbedControlGroup tabbed = Parent as TabbedControlGroup;
                if (tabbed != null && tabbed.SelectedTabPage != this)
                    return false;
                return Parent.IsShown;
            }
        }

        internal void OnLayoutChanged()
        {
            LayoutControl owner = Owner;
            if (owner != null)
                owner.Invalidate();
        }

        internal void OnVisibilityChanged()
        {
            LayoutControl owner = Owner;
            if (owner != null)
                owner.UpdateItems();
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }

    public class LayoutItem : BaseLayoutItem
    {
    }

    /// <summary>An item that shows a caption beside the control the designer placed for it.</summary>
    public class LayoutControlItem : LayoutItem
    {
        private Control _control;

        public Control Control
        {
            get { return _control; }
            set { _control = value; OnVisibilityChanged(); }
        }

        public TextAlignModeItem TextAlignMode { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public bool FillControlToClientArea { get; set; }

        public ContentAlignment ImageAlignment { get; set; }

        /// <summary>Smallest size of the control; a smaller control is grown to it.</summary>
        public Size ControlMinSize
        {
            get { return _controlMinSize; }
            set
            {
                _controlMinSize = value;
                if (_control != null && (_control.Width < value.Width || _control.Height < value.Height))
                    ResizeControl(new Size(Math.Max(_control.Width, value.Width), Math.Max(_control.Height, value.Height)));
            }
        }
        private Size _controlMinSize;

        /// <summary>Largest size of the control; a larger control is shrunk to it.</summary>
        public Size ControlMaxSize
        {
            get { return _controlMaxSize; }
            set
            {
                _controlMaxSize = value;
                if (_control != null && (_control.Width > value.Width || _control.Height > value.Height))
                    ResizeControl(new Size(Math.Min(_control.Width, value.Width), Math.Min(_control.Height, value.Height)));
            }
        }
        private Size _controlMaxSize;

        private void ResizeControl(Size size)
        {
            int grow = size.Height - _control.Height;
            _control.Size = size;
            Size = new Size(Size.Width, Size.Height + grow);
            if (Parent != null)
                Parent.GrowBy(grow);
        }
    }

    /// <summary>A spacer; with TextVisible it shows its text as a heading.</summary>
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public class SimpleLabelItem : LayoutControlItem
    {
    }

    public class SplitterItem : BaseLayoutItem
    {
    }

    /// <summary>A group of items, drawn with a frame and caption when its borders are visible.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private readonly BaseItemCollection _items;
        private bool _groupBordersVisible = true;
        private readonly OptionsItemTextGroup _optionsItemText = new OptionsItemTextGroup();

        public LayoutGroup()
        {
            _items = new BaseItemCollection(this);
        }

        public virtual BaseItemCollection Items
        {
            get { return _items; }
        }

        public bool GroupBordersVisible
        {
            get { return _groupBordersVisible; }
            set { _groupBordersVisible = value; OnLayoutChanged(); }
        }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public OptionsItemTextGroup OptionsItemText
        {
            get { return _optionsItemText; }
        }

        internal LayoutControl RootOwner { get; set; }

        internal override LayoutControl Owner
        {
            get { return RootOwner ?? base.Owner; }
        }

        /// <summary>Adds an item with a caption and control below the items already in the group.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            LayoutControl owner = Owner;
            LayoutControlItem item = new LayoutControlItem();
            item.Text = text;
            item.TextLocation = Locations.Left;
            if (owner != null)
                owner.PlaceNewItem(this, item, control);
            else
                item.Control = control;
            Items.Add(item);
            return item;
        }

        /// <summary>Makes the group taller by the given amount, and the groups above it with it.</summary>
        internal void GrowBy(int height)
        {
            if (height == 0)
                return;
            Size = new Size(Size.Width, Size.Height + height);
            if (Parent != null)
                Parent.GrowBy(height);
        }

        /// <summary>Bottom edge of the lowest item, in the group's client coordinates.</summary>
        internal int ContentBottom
        {
            get
            {
                int bottom = 0;
                foreach (BaseLayoutItem item in Items)
                    bottom = Math.Max(bottom, item.Location.Y + item.Size.Height);
                return bottom;
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    /// <summary>A group whose items are tab pages; only the selected page is shown.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        private LayoutControlGroup _selectedTabPage;

        public BaseItemCollection TabPages
        {
            get { return Items; }
        }

        public LayoutControlGroup SelectedTabPage
        {
            get
            {
                if (_selectedTabPage == null && Items.Count > 0)
                    return Items[0] as LayoutControlGroup;
                return _selectedTabPage;
            }
            set { _selectedTabPage = value; OnVisibilityChanged(); }
        }

        public int SelectedTabPageIndex
        {
            get { return Items.IndexOf(SelectedTabPage); }
            set
            {
                if (value >= 0 && value < Items.Count)
                    SelectedTabPage = Items[value] as LayoutControlGroup;
            }
        }
    }
}
