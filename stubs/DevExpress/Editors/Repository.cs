// Stand-in for DevExpress.XtraEditors.Repository (RepositoryItem and its editor-settings subclasses, RepositoryItemCollection), written from the project's callers.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// The settings of an editor. An editor owns one (its Properties); a grid column shares one
    /// from the grid's RepositoryItems. PropertiesChanged tells the owner to apply them again.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private string _nullText = "";
        private BorderStyles _borderStyle = BorderStyles.Default;
        private DefaultBoolean _allowNullInput = DefaultBoolean.Default;
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private readonly FormatInfo _displayFormat = new FormatInfo();
        private readonly FormatInfo _editFormat = new FormatInfo();
        private int _lockUpdate;

        public RepositoryItem()
        {
            AutoHeight = true;
            _appearance.Changed += (s, e) => OnPropertiesChanged();
            _displayFormat.Changed += (s, e) => OnPropertiesChanged();
            _editFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public string NullText
        {
            get { return _nullText; }
            set { _nullText = value ?? ""; OnPropertiesChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; OnPropertiesChanged(); }
        }

        public DefaultBoolean AllowNullInput
        {
            get { return _allowNullInput; }
            set { _allowNullInput = value; OnPropertiesChanged(); }
        }

        public AppearanceObject Appearance
        {
            get { return _appearance; }
        }

        public FormatInfo DisplayFormat
        {
            get { return _displayFormat; }
        }

        public FormatInfo EditFormat
        {
            get { return _editFormat; }
        }

        /// <summary>The text shown for a value when it is not being edited.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
                return _nullText;
            return _displayFormat.GetDisplayText(editValue);
        }

        public virtual void BeginInit()
        {
            _lockUpdate++;
        }

        public virtual void EndInit()
        {
            if (_lockUpdate > 0)
                _lockUpdate--;
            OnPropertiesChanged();
        }

        protected internal virtual void OnPropertiesChanged()
        {
            if (_lockUpdate == 0 && PropertiesChanged != null)
                PropertiesChanged(this, EventArgs.Empty);
        }

        /// <summary>Raised by whoever edits a value with these settings (the owning editor or a grid cell).</summary>
        public void RaiseEditValueChanged(object sender, EventArgs e)
        {
            if (EditValueChanged != null)
                EditValueChanged(sender, e);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
                Add(item);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private readonly MaskProperties _mask = new MaskProperties();

        public RepositoryItemTextEdit()
        {
            _mask.Changed += (s, e) => OnPropertiesChanged();
        }

        public int MaxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; OnPropertiesChanged(); }
        }

        public MaskProperties Mask
        {
            get { return _mask; }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool _wordWrap = true;

        public bool WordWrap
        {
            get { return _wordWrap; }
            set { _wordWrap = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// The collection starts empty here, also for the combo, lookup, date and spin settings
        /// built on this class; a DevExpress button editor starts with one default button.
        /// </summary>
        private readonly EditorButtonCollection _buttons = new EditorButtonCollection();
        private TextEditStyles _textEditStyle = TextEditStyles.Standard;

        public EditorButtonCollection Buttons
        {
            get { return _buttons; }
        }

        public TextEditStyles TextEditStyle
        {
            get { return _textEditStyle; }
            set { _textEditStyle = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection _items = new ComboBoxItemCollection();
        private int _dropDownRows = 7;

        public RepositoryItemComboBox()
        {
            _items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items
        {
            get { return _items; }
        }

        public int DropDownRows
        {
            get { return _dropDownRows; }
            set { _dropDownRows = value; OnPropertiesChanged(); }
        }

        public int PopupFormWidth { get; set; }
    }

    /// <summary>A list source with the member shown and the member stored; maps values to display texts.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = "";
        private string _valueMember = "";
        private int _dropDownRows = 7;

        public event ListChangedEventHandler DataSourceListChanged;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                IBindingList oldList = GetList() as IBindingList;
                if (oldList != null)
                    oldList.ListChanged -= List_ListChanged;
                _dataSource = value;
                IBindingList newList = GetList() as IBindingList;
                if (newList != null)
                    newList.ListChanged += List_ListChanged;
                OnPropertiesChanged();
                OnDataSourceListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
            }
        }

        public string DisplayMember
        {
            get { return _displayMember; }
            set { _displayMember = value ?? ""; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return _valueMember; }
            set { _valueMember = value ?? ""; OnPropertiesChanged(); }
        }

        public int DropDownRows
        {
            get { return _dropDownRows; }
            set { _dropDownRows = value; OnPropertiesChanged(); }
        }

        public int PopupWidth { get; set; }

        /// <summary>The rows of the data source (a list, or a list source such as a DataTable).</summary>
        public IList GetList()
        {
            IListSource listSource = _dataSource as IListSource;
            if (listSource != null)
                return listSource.GetList();
            IList list = _dataSource as IList;
            if (list != null)
                return list;
            IEnumerable enumerable = _dataSource as IEnumerable;
            if (enumerable != null && !(_dataSource is string))
            {
                ArrayList copy = new ArrayList();
                foreach (object item in enumerable)
                    copy.Add(item);
                return copy;
            }
            return null;
        }

        /// <summary>The member the list shows: DisplayMember, else the first column's field.</summary>
        protected virtual string GetDisplayMember()
        {
            return _displayMember;
        }

        public object GetRowDisplayValue(object row)
        {
            return GetMemberValue(row, GetDisplayMember());
        }

        public object GetRowKeyValue(object row)
        {
            return GetMemberValue(row, _valueMember);
        }

        public int GetIndexByKeyValue(object keyValue)
        {
            IList list = GetList();
            if (list == null || keyValue == null || keyValue is DBNull)
                return -1;
            for (int i = 0; i < list.Count; i++)
            {
                if (ValuesEqual(GetRowKeyValue(list[i]), keyValue))
                    return i;
            }
            return -1;
        }

        public object GetKeyValueByDisplayValue(object displayValue)
        {
            IList list = GetList();
            if (list == null)
                return null;
            foreach (object row in list)
            {
                if (ValuesEqual(GetRowDisplayValue(row), displayValue))
                    return GetRowKeyValue(row);
            }
            return null;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
                return NullText;
            int index = GetIndexByKeyValue(editValue);
            if (index < 0)
                return NullText;
            return DisplayFormat.GetDisplayText(GetRowDisplayValue(GetList()[index]));
        }

        internal static object GetMemberValue(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member))
                return row;
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            if (property == null)
                return row;
            return property.GetValue(row);
        }

        internal static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull)
                a = null;
            if (b is DBNull)
                b = null;
            if (object.Equals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try
                {
                    return object.Equals(Convert.ChangeType(b, a.GetType()), a);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return false;
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            OnDataSourceListChanged(e);
        }

        protected virtual void OnDataSourceListChanged(ListChangedEventArgs e)
        {
            if (DataSourceListChanged != null)
                DataSourceListChanged(this, e);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        private readonly LookUpColumnInfoCollection _columns = new LookUpColumnInfoCollection();
        private bool _showHeader = true;
        private bool _showFooter = true;

        public RepositoryItemLookUpEdit()
        {
            _columns.Changed += (s, e) => OnPropertiesChanged();
        }

        public LookUpColumnInfoCollection Columns
        {
            get { return _columns; }
        }

        public bool ShowHeader
        {
            get { return _showHeader; }
            set { _showHeader = value; OnPropertiesChanged(); }
        }

        public bool ShowFooter
        {
            get { return _showFooter; }
            set { _showFooter = value; OnPropertiesChanged(); }
        }

        protected override string GetDisplayMember()
        {
            if (!string.IsNullOrEmpty(DisplayMember))
                return DisplayMember;
            foreach (LookUpColumnInfo column in _columns)
            {
                if (!string.IsNullOrEmpty(column.FieldName))
                    return column.FieldName;
            }
            return "";
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        private readonly RepositoryItemTimeEdit _calendarTimeProperties = new RepositoryItemTimeEdit();

        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "d";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "d";
        }

        /// <summary>The edit mask; a standard or custom date format string.</summary>
        public string EditMask
        {
            get { return Mask.EditMask; }
            set
            {
                Mask.EditMask = value;
                EditFormat.FormatString = value;
                if (DisplayFormat.FormatString == "d")
                    DisplayFormat.FormatString = value;
            }
        }

        public RepositoryItemTimeEdit CalendarTimeProperties
        {
            get { return _calendarTimeProperties; }
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
                return NullText;
            return DisplayFormat.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        private decimal _minValue;
        private decimal _maxValue;
        private decimal _increment = 1m;
        private bool _isFloatValue = true;

        public decimal MinValue
        {
            get { return _minValue; }
            set { _minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; OnPropertiesChanged(); }
        }

        public decimal Increment
        {
            get { return _increment; }
            set { _increment = value; OnPropertiesChanged(); }
        }

        public bool IsFloatValue
        {
            get { return _isFloatValue; }
            set { _isFloatValue = value; OnPropertiesChanged(); }
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
        public RepositoryItemTimeEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "t";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "t";
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        private object _valueChecked = true;
        private object _valueUnchecked = false;
        private object _valueGrayed;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public string Caption
        {
            get { return _caption; }
            set { _caption = value ?? ""; OnPropertiesChanged(); }
        }

        public object ValueChecked
        {
            get { return _valueChecked; }
            set { _valueChecked = value; OnPropertiesChanged(); }
        }

        public object ValueUnchecked
        {
            get { return _valueUnchecked; }
            set { _valueUnchecked = value; OnPropertiesChanged(); }
        }

        public object ValueGrayed
        {
            get { return _valueGrayed; }
            set { _valueGrayed = value; OnPropertiesChanged(); }
        }

        /// <summary>The check state a value stands for.</summary>
        public System.Windows.Forms.CheckState GetCheckState(object editValue)
        {
            if (RepositoryItemLookUpEditBase.ValuesEqual(editValue, _valueChecked))
                return System.Windows.Forms.CheckState.Checked;
            if (RepositoryItemLookUpEditBase.ValuesEqual(editValue, _valueUnchecked))
                return System.Windows.Forms.CheckState.Unchecked;
            if (editValue is bool)
                return (bool)editValue ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            return System.Windows.Forms.CheckState.Indeterminate;
        }

        /// <summary>The value a check state stands for.</summary>
        public object GetValueByState(System.Windows.Forms.CheckState state)
        {
            switch (state)
            {
                case System.Windows.Forms.CheckState.Checked:
                    return _valueChecked;
                case System.Windows.Forms.CheckState.Unchecked:
                    return _valueUnchecked;
                default:
                    return _valueGrayed;
            }
        }

        public override string GetDisplayText(object editValue)
        {
            return GetCheckState(editValue) == System.Windows.Forms.CheckState.Checked ? "True" : "False";
        }

        /// <summary>Raised by whoever toggles a value with these settings (the owning editor or a grid cell).</summary>
        public void RaiseCheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(sender, e);
            if (CheckStateChanged != null)
                CheckStateChanged(sender, e);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroupItemCollection _items = new RadioGroupItemCollection();
        private int _columns;

        public RepositoryItemRadioGroup()
        {
            _items.Changed += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items
        {
            get { return _items; }
        }

        public int Columns
        {
            get { return _columns; }
            set { _columns = value; OnPropertiesChanged(); }
        }

        public override string GetDisplayText(object editValue)
        {
            int index = _items.GetItemIndexByValue(editValue);
            return index < 0 ? NullText : _items[index].Description;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom
    }

    /// <summary>An edit mask; kept and used as a format string where the editor formats its value.</summary>
    public class MaskProperties
    {
        private string _editMask = "";
        private MaskType _maskType = MaskType.None;

        public event EventHandler Changed;

        public string EditMask
        {
            get { return _editMask; }
            set { _editMask = value ?? ""; OnChanged(); }
        }

        public MaskType MaskType
        {
            get { return _maskType; }
            set { _maskType = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }
}
