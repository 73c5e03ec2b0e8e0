// Stand-in for DevExpress.XtraLayout.LayoutControl, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// Hosts the controls where the designer placed them and paints the captions, group frames and
    /// tab headers of its items around them. Item geometry is read back from the hosted controls:
    /// an item's bounds end where its control ends plus the item's padding and spacing, and the
    /// client area of a group starts where its items say it does.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private const int TabHeaderHeight = 22;
        private const int GroupCaptionHeight = 21;

        private LayoutControlGroup _root;
        private readonly OptionsItemText _optionsItemText = new OptionsItemText();
        private readonly List<Tuple<Rectangle, TabbedControlGroup, LayoutControlGroup>> _tabHeaders = new List<Tuple<Rectangle, TabbedControlGroup, LayoutControlGroup>>();
        private Type _customizationFormType;
        private Form _customizationForm;
        private byte[] _defaultLayout;
        private int _initCount;
        private SizeF _scale = new SizeF(1F, 1F);
        private readonly HashSet<LayoutControlItem> _fittedItems = new HashSet<LayoutControlItem>();

        public event EventHandler HideCustomization;

        public LayoutControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            ResizeRedraw = true;
            Root = new LayoutControlGroup();
            Root.Name = "Root";
            Root.GroupBordersVisible = false;
            Root.TextVisible = false;
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null)
                    _root.RootOwner = null;
                _root = value;
                if (_root != null)
                    _root.RootOwner = this;
                UpdateItems();
            }
        }

        public OptionsItemText OptionsItemText
        {
            get { return _optionsItemText; }
        }

        /// <summary>
        /// Nothing in this stub reads this flag, so it has no effect here; the DevExpress control
        /// uses it to decide whether the user may open customization from the control itself.
        /// </summary>
        public bool AllowCustomization { get; set; }

        /// <summary>Every item of the layout, groups included.</summary>
        [Browsable(false)]
        public BaseItemCollection Items
        {
            get
            {
                BaseItemCollection items = new BaseItemCollection();
                if (_root != null)
                    Collect(_root, items);
                return items;
            }
        }

        /// <summary>The items that HideToCustomization took off the form.</summary>
        [Browsable(false)]
        public BaseItemCollection HiddenItems
        {
            get
            {
                BaseItemCollection hidden = new BaseItemCollection();
                foreach (BaseLayoutItem item in Items)
                {
                    if (item.IsHidden)
                        hidden.Add(item);
                }
                return hidden;
            }
        }

        /// <summary>The customization form while it is open, and after it closed until the next one opens.</summary>
        [Browsable(false)]
        public Form CustomizationForm
        {
            get { return _customizationForm; }
        }

        private static void Collect(LayoutGroup group, BaseItemCollection items)
        {
            items.Add(group);
            foreach (BaseLayoutItem item in group.Items)
            {
                LayoutGroup child = item as LayoutGroup;
                if (child != null)
                    Collect(child, items);
                else
                    items.Add(item);
            }
        }

        public LayoutControlGroup AddGroup(string text)
        {
            LayoutControlGroup group = new LayoutControlGroup();
            group.Text = text;
            group.Location = new Point(0, Root.ContentBottom);
            group.Size = new Size(Math.Max(Root.Size.Width, ClientSize.Width), 0);
            Root.Items.Add(group);
            return group;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            return Root.AddItem(text, control);
        }

        /// <summary>
        /// Puts a new item at the bottom of the group, caption on the left and the control across
        /// the rest of the width, and grows the group to hold it.
        /// </summary>
        internal void PlaceNewItem(LayoutGroup group, LayoutControlItem item, Control control)
        {
            Point origin = ClientOrigin(group) ?? AutoScrollPosition;
            Size offset = Offset(group);
            int width = Math.Max(group.Size.Width - 2 * offset.Width, 100);
            int y = group.ContentBottom;
            Size text = TextRenderer.MeasureText(item.Text, Font);
            int controlHeight = control.Height > 0 ? control.Height : 20;
            item.TextSize = text;
            item.Location = new Point(0, y);
            item.Size = new Size(width, controlHeight + 4);
            control.Bounds = new Rectangle(origin.X + 2 + text.Width + 3, origin.Y + y + 2, Math.Max(width - text.Width - 7, 20), controlHeight);
            if (control.Parent != this)
                Controls.Add(control);
            item.Control = control;
            // An empty group also takes in its own frame; a group with items grows by the new item.
            int grow = item.Size.Height;
            if (group.Size.Height == 0)
                grow += 2 * offset.Height;
            group.GrowBy(grow);
        }

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
            UpdateItems();
        }

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0)
                _initCount--;
            UpdateItems();
        }

        /// <summary>Shows the control of every item on show and hides the others, then repaints.</summary>
        internal void UpdateItems()
        {
            if (_initCount > 0 || _root == null)
                return;
            foreach (BaseLayoutItem item in Items)
                item.FixIndents();
            FitCaptions();
            StretchToWidth();
            foreach (BaseLayoutItem item in Items)
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this)
                {
                    // The layout keeps the gaps; margins would only widen the scroll area.
                    controlItem.Control.Margin = System.Windows.Forms.Padding.Empty;
                    // Set every time: Visible reads false while this control is hidden, whatever the
                    // child's own state.
                    controlItem.Control.Visible = controlItem.IsShown;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Captions on the left that the font here draws wider than the designer measured push
        /// their controls right (keeping the controls' right edges), so the whole caption shows.
        /// Items of one group whose controls started at the same place move together.
        /// </summary>
        private void FitCaptions()
        {
            // Measured once the control exists, after any auto-scaling has moved the controls.
            if (!IsHandleCreated)
                return;
            Dictionary<Tuple<LayoutGroup, int>, int> shifts = new Dictionary<Tuple<LayoutGroup, int>, int>();
            List<LayoutControlItem> items = new List<LayoutControlItem>();
            foreach (BaseLayoutItem item in Items)
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem == null || controlItem is EmptySpaceItem || _fittedItems.Contains(controlItem)
                    || controlItem.Control == null || controlItem.Control.Parent != this)
                    continue;
                _fittedItems.Add(controlItem);
                if (!controlItem.TextVisible || controlItem.Text.Length == 0
                    || (controlItem.TextLocation != Locations.Left && controlItem.TextLocation != Locations.Default))
                    continue;
                Rectangle? bounds = DownBounds(controlItem);
                if (bounds == null)
                    continue;
                int contentLeft = bounds.Value.X + controlItem.LayoutSpacing.Left + controlItem.LayoutPadding.Left;
                int needed = TextRenderer.MeasureText(controlItem.Text, CaptionFont(controlItem)).Width + Distance(controlItem);
                int shift = needed - (controlItem.Control.Left - contentLeft);
                Tuple<LayoutGroup, int> key = Tuple.Create(controlItem.Parent, controlItem.Control.Left);
                int known;
                shifts.TryGetValue(key, out known);
                shifts[key] = Math.Max(known, shift);
                items.Add(controlItem);
            }
            foreach (LayoutControlItem item in items)
            {
                int shift = shifts[Tuple.Create(item.Parent, item.Control.Left)];
                if (shift <= 0)
                    continue;
                shift = Math.Min(shift, Math.Max(item.Control.Width - 20, 0));
                item.Control.SetBounds(item.Control.Left + shift, item.Control.Top, item.Control.Width - shift, item.Control.Height);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateItems();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_initCount == 0)
                StretchToWidth();
        }

        /// <summary>
        /// Widens or narrows the layout to the control's width, as the vendor's control does: the
        /// items that reach the right edge of their group (and the groups that reach the right
        /// edge of theirs) take the difference.
        /// </summary>
        private void StretchToWidth()
        {
            if (_root == null || _root.Size.Width <= 0 || ClientSize.Width <= 0 || !IsHandleCreated || _initCount > 0)
                return;
            int delta = ClientSize.Width - _root.Size.Width;
            if (delta == 0)
                return;
            List<BaseLayoutItem> stretched = new List<BaseLayoutItem>();
            CollectRightEdgeItems(_root, stretched);
            foreach (BaseLayoutItem item in stretched)
            {
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this && !(item is EmptySpaceItem))
                    delta = Math.Max(delta, 30 - controlItem.Control.Width);
            }
            if (delta == 0)
                return;
            SuspendLayout();
            foreach (BaseLayoutItem item in stretched)
            {
                item.Size = new Size(item.Size.Width + delta, item.Size.Height);
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this && !(item is EmptySpaceItem))
                    controlItem.Control.Width += delta;
            }
            _root.Size = new Size(_root.Size.Width + delta, _root.Size.Height);
            ResumeLayout();
            Invalidate();
        }

        /// <summary>
        /// Collects the items that reach the right edge of the group's client area: those that end
        /// where the rightmost of them ends, as the items of a group fill its width.
        /// </summary>
        private void CollectRightEdgeItems(LayoutGroup group, List<BaseLayoutItem> result)
        {
            List<KeyValuePair<BaseLayoutItem, int>> rights = new List<KeyValuePair<BaseLayoutItem, int>>();
            int right = int.MinValue;
            foreach (BaseLayoutItem child in group.Items)
            {
                Rectangle? bounds = Bounds(child);
                if (bounds == null)
                    continue;
                rights.Add(new KeyValuePair<BaseLayoutItem, int>(child, bounds.Value.Right));
                right = Math.Max(right, bounds.Value.Right);
            }
            foreach (KeyValuePair<BaseLayoutItem, int> pair in rights)
            {
                if (!(group is TabbedControlGroup) && right - pair.Value > 4)
                    continue;
                result.Add(pair.Key);
                LayoutGroup childGroup = pair.Key as LayoutGroup;
                if (childGroup != null)
                    CollectRightEdgeItems(childGroup, result);
            }
        }

        /// <summary>Auto-scaling moves and sizes the hosted controls; the items follow, so their geometry still matches.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            _scale = new SizeF(_scale.Width * factor.Width, _scale.Height * factor.Height);
            if (_root != null && (factor.Width != 1F || factor.Height != 1F))
            {
                foreach (BaseLayoutItem item in Items)
                    item.Scale(factor);
            }
        }

        #region Geometry

        /// <summary>Distance from a group's outer corner to its client area, grown with any auto-scaling.</summary>
        private Size Offset(LayoutGroup group)
        {
            Size offset = DesignOffset(group);
            return new Size((int)Math.Round(offset.Width * _scale.Width), (int)Math.Round(offset.Height * _scale.Height));
        }

        private static Size DesignOffset(LayoutGroup group)
        {
            if (group.Parent is TabbedControlGroup)
                return new Size(12, TabHeaderHeight + 13);
            if (group is TabbedControlGroup || group.Parent == null)
                return Size.Empty;
            if (group.GroupBordersVisible)
            {
                int left = 2 + (group.LayoutSpacingSet ? group.LayoutSpacing.Left : 5) + (group.LayoutPaddingSet ? group.LayoutPadding.Left : 5);
                int top = 2 + (group.TextVisible ? GroupCaptionHeight - 2 : 0) + (group.LayoutSpacingSet ? group.LayoutSpacing.Top : 5) + (group.LayoutPaddingSet ? group.LayoutPadding.Top : 5);
                return new Size(left, top);
            }
            if (group.EnableIndentsWithoutBorders == DefaultBoolean.True)
            {
                return new Size((group.LayoutSpacingSet ? group.LayoutSpacing.Left : 0) + (group.LayoutPaddingSet ? group.LayoutPadding.Left : 0),
                    (group.LayoutSpacingSet ? group.LayoutSpacing.Top : 0) + (group.LayoutPaddingSet ? group.LayoutPadding.Top : 0));
            }
            return Size.Empty;
        }

        /// <summary>Bounds read from the item's own control or, for a group, from its items.</summary>
        private Rectangle? DownBounds(BaseLayoutItem item)
        {
            LayoutGroup group = item as LayoutGroup;
            if (group != null)
            {
                Point? origin = DownOrigin(group);
                if (origin == null)
                    return null;
                Size offset = Offset(group);
                return new Rectangle(origin.Value.X - offset.Width, origin.Value.Y - offset.Height, group.Size.Width, group.Size.Height);
            }
            LayoutControlItem controlItem = item as LayoutControlItem;
            if (controlItem == null || controlItem.Control == null || controlItem.Control.Parent != this)
                return null;
            Rectangle c = controlItem.Control.Bounds;
            int right = c.Right + item.LayoutPadding.Right + item.LayoutSpacing.Right;
            int bottom = c.Bottom + item.LayoutPadding.Bottom + item.LayoutSpacing.Bottom;
            if (item.TextVisible && item.TextLocation == Locations.Right)
                right += item.TextSize.Width + Distance(item);
            if (item.TextVisible && item.TextLocation == Locations.Bottom)
                bottom += item.TextSize.Height + Distance(item);
            return new Rectangle(right - item.Size.Width, bottom - item.Size.Height, item.Size.Width, item.Size.Height);
        }

        private Point? DownOrigin(LayoutGroup group)
        {
            foreach (BaseLayoutItem child in group.Items)
            {
                Rectangle? r = DownBounds(child);
                if (r != null)
                    return new Point(r.Value.X - child.Location.X, r.Value.Y - child.Location.Y);
            }
            return null;
        }

        /// <summary>Where the group's client area starts, in this control's client coordinates.</summary>
        private Point? ClientOrigin(LayoutGroup group)
        {
            Point? origin = DownOrigin(group);
            if (origin != null)
                return origin;
            if (group == _root)
                return AutoScrollPosition;
            if (group.Parent == null)
                return null;
            Point? parent = ClientOrigin(group.Parent);
            if (parent == null)
                return null;
            Size offset = Offset(group);
            return new Point(parent.Value.X + group.Location.X + offset.Width, parent.Value.Y + group.Location.Y + offset.Height);
        }

        private Rectangle? Bounds(BaseLayoutItem item)
        {
            Rectangle? r = DownBounds(item);
            if (r != null)
                return r;
            if (item.Parent == null)
                return item == _root ? new Rectangle(AutoScrollPosition, item.Size) : (Rectangle?)null;
            Point? origin = ClientOrigin(item.Parent);
            if (origin == null)
                return null;
            return new Rectangle(origin.Value.X + item.Location.X, origin.Value.Y + item.Location.Y, item.Size.Width, item.Size.Height);
        }

        private int Distance(BaseLayoutItem item)
        {
            if (item.TextToControlDistance > 0)
                return item.TextToControlDistance;
            if (item.Parent != null && item.Parent.OptionsItemText.TextToControlDistance > 0)
                return item.Parent.OptionsItemText.TextToControlDistance;
            return 3;
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e)
        {
            // Frames, captions and tab headers are drawn here with fixed system colours and plain
            // rectangles, unlike DevExpress, which paints them through its skin and look-and-feel
            // painters.
            base.OnPaint(e);
            _tabHeaders.Clear();
            if (_root != null && _root.IsShown)
                PaintGroup(e.Graphics, _root);
        }

        private void PaintGroup(Graphics g, LayoutGroup group)
        {
            if (group != _root && !(group.Parent is TabbedControlGroup))
            {
                TabbedControlGroup tabbed = group as TabbedControlGroup;
                if (tabbed != null)
                    PaintTabs(g, tabbed);
                else if (group.GroupBordersVisible)
                    PaintFrame(g, group);
            }
            foreach (BaseLayoutItem item in group.Items)
            {
                if (!item.IsShown)
                    continue;
                LayoutGroup child = item as LayoutGroup;
                if (child != null)
                    PaintGroup(g, child);
                else
                    PaintCaption(g, item);
            }
        }

        private void PaintFrame(Graphics g, LayoutGroup group)
        {
            Rectangle? bounds = Bounds(group);
            if (bounds == null)
                return;
            Rectangle r = bounds.Value;
            r.Inflate(-2, -2);
            using (Pen pen = new Pen(SystemColors.ControlDark))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            if (group.TextVisible && group.Text.Length > 0)
            {
                Rectangle caption = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, GroupCaptionHeight - 2);
                using (Brush brush = new SolidBrush(SystemColors.ControlLight))
                    g.FillRectangle(brush, caption);
                using (Font font = new Font(CaptionFont(group), FontStyle.Bold))
                    TextRenderer.DrawText(g, group.Text, font, new Rectangle(caption.X + 4, caption.Y, caption.Width - 8, caption.Height),
                        CaptionColor(group), TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }

        private void PaintTabs(Graphics g, TabbedControlGroup tabbed)
        {
            Rectangle? bounds = Bounds(tabbed);
            if (bounds == null)
                return;
            Rectangle r = bounds.Value;
            int x = r.X + 2;
            foreach (BaseLayoutItem page in tabbed.TabPages)
            {
                if (page.IsHidden || page.Visibility == LayoutVisibility.Never || page.Visibility == LayoutVisibility.OnlyInCustomization)
                    continue;
                int width = TextRenderer.MeasureText(page.Text, Font).Width + 16;
                Rectangle header = new Rectangle(x, r.Y + 2, width, TabHeaderHeight);
                bool selected = page == tabbed.SelectedTabPage;
                using (Brush brush = new SolidBrush(selected ? SystemColors.Window : SystemColors.Control))
                    g.FillRectangle(brush, header);
                g.DrawRectangle(SystemPens.ControlDark, header.X, header.Y, header.Width - 1, header.Height - 1);
                TextRenderer.DrawText(g, page.Text, Font, header, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                _tabHeaders.Add(Tuple.Create(header, tabbed, page as LayoutControlGroup));
                x += width;
            }
            Rectangle body = new Rectangle(r.X + 2, r.Y + 2 + TabHeaderHeight, r.Width - 4, r.Height - TabHeaderHeight - 4);
            g.DrawRectangle(SystemPens.ControlDark, body.X, body.Y, body.Width - 1, body.Height - 1);
        }

        private void PaintCaption(Graphics g, BaseLayoutItem item)
        {
            if (!item.TextVisible || item.Text.Length == 0)
                return;
            Rectangle? bounds = Bounds(item);
            if (bounds == null)
                return;
            Rectangle r = bounds.Value;
            Rectangle content = new Rectangle(r.X + item.LayoutSpacing.Left + item.LayoutPadding.Left, r.Y + item.LayoutSpacing.Top + item.LayoutPadding.Top,
                r.Width - item.LayoutSpacing.Left - item.LayoutPadding.Left - item.LayoutSpacing.Right - item.LayoutPadding.Right,
                r.Height - item.LayoutSpacing.Top - item.LayoutPadding.Top - item.LayoutSpacing.Bottom - item.LayoutPadding.Bottom);
            Control control = item is EmptySpaceItem ? null : ((LayoutControlItem)item).Control;
            Rectangle text = content;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (control != null && control.Parent == this)
            {
                Rectangle c = control.Bounds;
                switch (item.TextLocation)
                {
                    case Locations.Top:
                        text = new Rectangle(content.X, content.Y, content.Width, c.Top - content.Y);
                        break;
                    case Locations.Bottom:
                        text = new Rectangle(content.X, c.Bottom, content.Width, content.Bottom - c.Bottom);
                        break;
                    case Locations.Right:
                        text = new Rectangle(c.Right + 1, content.Y, content.Right - c.Right - 1, content.Height);
                        break;
                    default:
                        text = new Rectangle(content.X, content.Y, c.Left - content.X - 1, Math.Min(content.Height, Math.Max(c.Height, 20)));
                        if (c.Height > 24)
                            text.Height = 20;
                        break;
                }
            }
            if (item.AppearanceItemCaption.Options.UseTextOptions && item.AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, item.Text, CaptionFont(item), text, CaptionColor(item), flags);
        }

        private Font CaptionFont(BaseLayoutItem item)
        {
            AppearanceObject appearance = item.AppearanceItemCaption;
            return appearance.Options.UseFont && appearance.Font != null ? appearance.Font : Font;
        }

        private Color CaptionColor(BaseLayoutItem item)
        {
            AppearanceObject appearance = item.AppearanceItemCaption;
            return appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty ? appearance.ForeColor : ForeColor;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Tuple<Rectangle, TabbedControlGroup, LayoutControlGroup> header in _tabHeaders)
            {
                if (header.Item1.Contains(e.Location))
                {
                    header.Item2.SelectedTabPage = header.Item3;
                    return;
                }
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        #endregion

        #region Customization

        public void RegisterUserCustomizationForm(Type formType)
        {
            _customizationFormType = formType;
        }

        /// <summary>Opens the registered customization form; HideCustomization is raised when it closes.</summary>
        public void ShowCustomizationForm()
        {
            // With no form type registered, this stub opens nothing and never raises
            // HideCustomization, unlike DevExpress, which shows its own built-in customization
            // form in that case.
            if (_customizationFormType == null)
                return;
            _customizationForm = (Form)Activator.CreateInstance(_customizationFormType);
            _customizationForm.FormClosed += (sender, e) => OnHideCustomization();
            _customizationForm.Show(FindForm());
        }

        protected virtual void OnHideCustomization()
        {
            if (HideCustomization != null)
                HideCustomization(this, EventArgs.Empty);
        }

        #endregion

        #region Saved layouts

        /// <summary>Keeps the present layout as the one RestoreDefaultLayout goes back to.</summary>
        public void SetDefaultLayout()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                SaveLayoutToStream(stream);
                _defaultLayout = stream.ToArray();
            }
        }

        public void RestoreDefaultLayout()
        {
            if (_defaultLayout != null)
                RestoreLayoutFromStream(new MemoryStream(_defaultLayout));
        }

        /// <summary>Writes each item's name, hidden state, place and size, and its control's bounds, as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.CloseOutput = false;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                // The XML written here uses this stub's own element and attribute names rather
                // than the layout format DevExpress writes, so a layout saved by the DevExpress
                // control is not applied by RestoreLayoutFromStream.
                writer.WriteStartElement("LayoutControlLayout");
                foreach (BaseLayoutItem item in Items)
                {
                    if (string.IsNullOrEmpty(item.Name))
                        continue;
                    writer.WriteStartElement("Item");
                    writer.WriteAttributeString("Name", item.Name);
                    writer.WriteAttributeString("Hidden", item.IsHidden ? "1" : "0");
                    writer.WriteAttributeString("Bounds", Format(new Rectangle(item.Location, item.Size)));
                    LayoutControlItem controlItem = item as LayoutControlItem;
                    if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this)
                    {
                        Rectangle c = controlItem.Control.Bounds;
                        c.Offset(-ScrollOffset.X, -ScrollOffset.Y);
                        writer.WriteAttributeString("ControlBounds", Format(c));
                    }
                    TabbedControlGroup tabbed = item as TabbedControlGroup;
                    if (tabbed != null)
                        writer.WriteAttributeString("SelectedTabPageIndex", tabbed.SelectedTabPageIndex.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Applies a layout written by SaveLayoutToStream to the items of the same names; the items it
        /// does not name (added since it was written) go to the hidden list. Layouts in any other
        /// format (such as those the vendor's control stored) are left unapplied.
        /// </summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(stream);
            }
            catch (XmlException)
            {
                return;
            }
            if (document.DocumentElement == null || document.DocumentElement.Name != "LayoutControlLayout")
                return;
            BaseItemCollection items = Items;
            // Each named item is hidden unless the layout names it and shows it.
            foreach (BaseLayoutItem item in items)
            {
                if (!string.IsNullOrEmpty(item.Name))
                    item.IsHidden = true;
            }
            foreach (XmlElement element in document.DocumentElement.SelectNodes("Item"))
            {
                BaseLayoutItem item = items.FindByName(element.GetAttribute("Name"));
                if (item == null)
                    continue;
                item.IsHidden = element.GetAttribute("Hidden") == "1";
                Rectangle bounds = Parse(element.GetAttribute("Bounds"));
                item.Location = bounds.Location;
                item.Size = bounds.Size;
                LayoutControlItem controlItem = item as LayoutControlItem;
                if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this && element.HasAttribute("ControlBounds"))
                {
                    Rectangle c = Parse(element.GetAttribute("ControlBounds"));
                    c.Offset(ScrollOffset);
                    controlItem.Control.Bounds = c;
                }
                TabbedControlGroup tabbed = item as TabbedControlGroup;
                if (tabbed != null && element.HasAttribute("SelectedTabPageIndex"))
                    tabbed.SelectedTabPageIndex = int.Parse(element.GetAttribute("SelectedTabPageIndex"));
            }
            UpdateItems();
        }

        /// <summary>
        /// How far the content is scrolled. Mono's AutoScrollPosition also counts the Padding, which
        /// the panes set only after a layout is restored.
        /// </summary>
        private Point ScrollOffset
        {
            get { return new Point(-HorizontalScroll.Value, -VerticalScroll.Value); }
        }

        private static string Format(Rectangle r)
        {
            return r.X + "," + r.Y + "," + r.Width + "," + r.Height;
        }

        private static Rectangle Parse(string text)
        {
            string[] parts = text.Split(',');
            return new Rectangle(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), int.Parse(parts[3]));
        }

        #endregion
    }
}
