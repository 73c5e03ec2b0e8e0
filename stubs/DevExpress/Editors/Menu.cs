// Stand-in for DevExpress.Utils.Menu (DXMenuItem, DXSubMenuItem, DXPopupMenu), written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu entry: caption, click handler and a separator before it when BeginGroup is set.</summary>
    public class DXMenuItem
    {
        public DXMenuItem()
            : this("")
        {
        }

        public DXMenuItem(string caption)
        {
            Caption = caption;
            Enabled = true;
            Visible = true;
        }

        public DXMenuItem(string caption, EventHandler click)
            : this(caption)
        {
            if (click != null)
                Click += click;
        }

        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }

        public event EventHandler Click;

        protected virtual void OnClick()
        {
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        /// <summary>The WinForms item that shows this entry.</summary>
        public virtual ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(Caption, Image);
            item.Enabled = Enabled;
            item.Visible = Visible;
            item.Click += (s, e) => OnClick();
            return item;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        private readonly DXMenuItemCollection _items = new DXMenuItemCollection();

        public DXSubMenuItem()
        {
        }

        public DXSubMenuItem(string caption)
            : base(caption)
        {
        }

        public DXMenuItemCollection Items
        {
            get { return _items; }
        }

        public override ToolStripItem CreateToolStripItem()
        {
            ToolStripMenuItem item = (ToolStripMenuItem)base.CreateToolStripItem();
            AddItems(item.DropDownItems, _items);
            return item;
        }

        internal static void AddItems(ToolStripItemCollection target, DXMenuItemCollection items)
        {
            foreach (DXMenuItem child in items)
            {
                if (child.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(child.CreateToolStripItem());
            }
        }
    }

    /// <summary>A popup menu shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu()
        {
        }

        public DXPopupMenu(string caption)
            : base(caption)
        {
        }

        public ContextMenuStrip CreateContextMenuStrip()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            AddItems(strip.Items, Items);
            return strip;
        }

        public void ShowPopup(Control control, Point position)
        {
            CreateContextMenuStrip().Show(control, position);
        }
    }
}
