// Stand-in for DevExpress.XtraEditors.Controls (EditorButton, ComboBoxItemCollection, LookUpColumnInfo, RadioGroupItem, CheckedListBoxItem and the editor enums), written from the project's callers.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ellipsis,
        Undo,
        Redo,
        Combo,
        Delete,
        OK,
        Plus,
        Minus,
        DropDown,
        Search,
        Clear
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>A button shown beside the text of a button editor.</summary>
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
    }

    /// <summary>
    /// Adding or removing buttons here raises no event, whereas the DevExpress collection reports
    /// its changes to the owning editor.
    /// </summary>
    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
                Add(button);
        }
    }

    /// <summary>A list that raises Changed after each change, and once after a range is added.</summary>
    public class ChangeNotifyingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;

        protected void AddRangeThenNotify(IEnumerable items)
        {
            foreach (T item in items)
                base.InsertItem(Count, item);
            OnChanged();
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>The items of a combo box editor; Changed tells the owner to refill its list.</summary>
    public class ComboBoxItemCollection : ChangeNotifyingCollection<object>
    {
        public void AddRange(ICollection items)
        {
            AddRangeThenNotify(items);
        }
    }

    /// <summary>A column of a lookup editor's popup: the field it shows.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo()
            : this("")
        {
        }

        public LookUpColumnInfo(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; set; }
    }

    public class LookUpColumnInfoCollection : ChangeNotifyingCollection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
                Add(column);
        }
    }

    /// <summary>One choice of a radio group: the value it stands for and its caption.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem()
        {
            Enabled = true;
        }

        public RadioGroupItem(object value, string description)
            : this()
        {
            Value = value;
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }

    public class RadioGroupItemCollection : ChangeNotifyingCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items)
        {
            AddRangeThenNotify(items);
        }

        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
            {
                if (DevExpress.XtraEditors.Repository.RepositoryItemLookUpEditBase.ValuesEqual(this[i].Value, value))
                    return i;
            }
            return -1;
        }
    }

    /// <summary>An item of a checked list box; its CheckState is kept in step with the list box that shows it.</summary>
    public class CheckedListBoxItem
    {
        private CheckState _checkState;

        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value)
            : this(value, null)
        {
        }

        public CheckedListBoxItem(object value, string description)
            : this()
        {
            Value = value;
            Description = description;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState)
            : this(value, description)
        {
            _checkState = checkState;
        }

        public object Value { get; set; }
        public string Description { get; set; }

        internal event EventHandler CheckStateChanged;

        public CheckState CheckState
        {
            get { return _checkState; }
            set
            {
                if (_checkState == value)
                    return;
                _checkState = value;
                if (CheckStateChanged != null)
                    CheckStateChanged(this, EventArgs.Empty);
            }
        }

        public override string ToString()
        {
            if (Description != null)
                return Description;
            return Value == null ? "" : Value.ToString();
        }
    }

    public class CheckedListBoxItemCollection : ChangeNotifyingCollection<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items)
        {
            AddRangeThenNotify(items);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode
    {
        Normal,
        Cancel,
        Immediate,
        ButtonClick,
        CloseUpKey
    }
}
