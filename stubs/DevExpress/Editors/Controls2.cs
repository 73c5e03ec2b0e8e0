// Stand-in for DevExpress.XtraEditors CheckedListBoxControl, LabelControl, SimpleButton, PanelControl and XtraForm, written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class BaseStyleControl : BaseControl
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private BorderStyles _borderStyle = BorderStyles.Default;

        public BaseStyleControl()
        {
            _appearance.Changed += (s, e) => OnAppearanceChanged();
        }

        public AppearanceObject Appearance
        {
            get { return _appearance; }
        }

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; OnAppearanceChanged(); }
        }

        protected virtual void OnAppearanceChanged()
        {
            ApplyAppearance(_appearance, InnerControl ?? this);
        }
    }

    /// <summary>
    /// A list of check boxes (Items). Each item's CheckState follows the box and the box follows
    /// the item. Text is kept as set (a binding to it reads back what it wrote).
    /// </summary>
    public class CheckedListBoxControl : BaseStyleControl
    {
        private readonly CheckedListBoxItemCollection _items = new CheckedListBoxItemCollection();
        private string _text = "";
        private bool _syncing;

        public CheckedListBoxControl()
        {
            _items.Changed += (s, e) => FillList();
            ListBox.ItemCheck += ListBox_ItemCheck;
        }

        protected override Control CreateInnerControl()
        {
            return new CheckedListBox();
        }

        private CheckedListBox ListBox
        {
            get { return (CheckedListBox)InnerControl; }
        }

        public CheckedListBoxItemCollection Items
        {
            get { return _items; }
        }

        public bool CheckOnClick
        {
            get { return ListBox.CheckOnClick; }
            set { ListBox.CheckOnClick = value; }
        }

        public bool MultiColumn
        {
            get { return ListBox.MultiColumn; }
            set { ListBox.MultiColumn = value; }
        }

        public int ColumnWidth
        {
            get { return ListBox.ColumnWidth; }
            set { ListBox.ColumnWidth = value; }
        }

        public override string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? "";
                OnTextChanged(EventArgs.Empty);
            }
        }

        /// <summary>The index of the first item whose text is exactly the given one, -1 if none.</summary>
        public int FindStringExact(string s)
        {
            for (int i = 0; i < _items.Count; i++)
            {
                if (_items[i].ToString() == s)
                    return i;
            }
            return -1;
        }

        public void UnCheckAll()
        {
            foreach (CheckedListBoxItem item in _items)
                item.CheckState = CheckState.Unchecked;
        }

        private void FillList()
        {
            CheckedListBox box = ListBox;
            _syncing = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                foreach (CheckedListBoxItem item in _items)
                {
                    item.CheckStateChanged -= Item_CheckStateChanged;
                    item.CheckStateChanged += Item_CheckStateChanged;
                    box.Items.Add(item.ToString(), item.CheckState);
                }
                box.EndUpdate();
            }
            finally
            {
                _syncing = false;
            }
        }

        private void Item_CheckStateChanged(object sender, EventArgs e)
        {
            int index = _items.IndexOf((CheckedListBoxItem)sender);
            if (index < 0 || index >= ListBox.Items.Count || _syncing)
                return;
            _syncing = true;
            try
            {
                ListBox.SetItemCheckState(index, _items[index].CheckState);
            }
            finally
            {
                _syncing = false;
            }
        }

        private void ListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_syncing || e.Index < 0 || e.Index >= _items.Count)
                return;
            _syncing = true;
            try
            {
                _items[e.Index].CheckState = e.NewValue;
            }
            finally
            {
                _syncing = false;
            }
        }
    }

    public class LabelControl : BaseStyleControl
    {
        public LabelControl()
        {
            Label label = (Label)InnerControl;
            label.TextAlign = ContentAlignment.MiddleLeft;
            label.BackColor = Color.Transparent;
            AutoSize = true;
        }

        protected override Control CreateInnerControl()
        {
            return new Label();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return InnerControl.GetPreferredSize(proposedSize);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (AutoSize)
                Size = GetPreferredSize(Size.Empty);
        }
    }

    public class BaseButton : BaseStyleControl
    {
    }

    public class SimpleButton : BaseButton
    {
        public SimpleButton()
        {
            Size = new Size(75, 23);
        }

        protected override Control CreateInnerControl()
        {
            return new Button();
        }
    }

    /// <summary>A panel that holds child controls, with an optional single-line border.</summary>
    public class PanelControl : BaseStyleControl
    {
        public PanelControl()
        {
            SetStyle(ControlStyles.ContainerControl | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(200, 100);
        }

        protected override void OnAppearanceChanged()
        {
            base.OnAppearanceChanged();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Every style other than NoBorder gets the same single solid ControlDark line in this
            // stub, whereas DevExpress draws styles such as Simple, Flat and Style3D differently.
            if (BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A form with the vendor's look-and-feel settings (kept, not drawn).</summary>
    public class XtraForm : Form
    {
        private readonly UserLookAndFeel _lookAndFeel = new UserLookAndFeel();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel
        {
            get { return _lookAndFeel; }
        }
    }
}
