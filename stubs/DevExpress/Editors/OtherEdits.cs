// Stand-in for DevExpress.XtraEditors SpinEdit, TimeEdit, CheckEdit and RadioGroup, written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseSpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemBaseSpinEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemBaseSpinEdit Properties
        {
            get { return (RepositoryItemBaseSpinEdit)base.Properties; }
        }
    }

    /// <summary>
    /// A number box with up/down buttons. EditValue and Value are decimals, kept within
    /// Properties.MinValue..MaxValue unless both are 0.
    /// </summary>
    public class SpinEdit : BaseSpinEdit
    {
        /// <summary>The bound used when MinValue and MaxValue are both 0 (no limit).</summary>
        private const decimal Unbounded = 999999999999m;

        public SpinEdit()
        {
            NumericUpDown spin = Spin;
            spin.Minimum = -Unbounded;
            spin.Maximum = Unbounded;
            spin.ValueChanged += (s, e) => OnSpinValueChanged();
            base.EditValue = 0m;
        }

        protected override Control CreateInnerControl()
        {
            return new NumericUpDown();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        private NumericUpDown Spin
        {
            get { return (NumericUpDown)InnerControl; }
        }

        [Browsable(false)]
        public decimal Value
        {
            get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Spin.Text; }
            set { EditValue = value; }
        }

        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            if (value == null)
                return null;
            string text = value as string;
            if (text != null && text.Trim().Length == 0)
                return null;
            try
            {
                return Clamp(Convert.ToDecimal(value, CultureInfo.CurrentCulture));
            }
            catch (FormatException)
            {
                return EditValue;
            }
        }

        private decimal Clamp(decimal value)
        {
            RepositoryItemSpinEdit p = Properties;
            if (p.MinValue != 0m || p.MaxValue != 0m)
            {
                if (value < p.MinValue)
                    value = p.MinValue;
                if (value > p.MaxValue)
                    value = p.MaxValue;
            }
            if (!p.IsFloatValue)
                value = Math.Round(value, 0);
            return value;
        }

        protected override void ShowEditValue()
        {
            NumericUpDown spin = Spin;
            decimal value = EditValue == null ? 0m : (decimal)EditValue;
            // A value outside the NumericUpDown range is shown as the nearest bound, while
            // EditValue keeps the value itself. When MinValue and MaxValue are both 0 that range
            // is ±999999999999 in this stub, but the real SpinEdit has no limit then.
            if (value < spin.Minimum)
                value = spin.Minimum;
            if (value > spin.Maximum)
                value = spin.Maximum;
            if (spin.Value != value)
                spin.Value = value;
        }

        protected override void OnInnerTextChanged()
        {
            // Typed digits count at once, not only when the box loses the focus.
            decimal typed;
            if (decimal.TryParse(Spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typed))
                SetEditValueFromUser(typed);
        }

        private void OnSpinValueChanged()
        {
            if (IsUpdatingDisplay)
                return;
            if (Properties.ReadOnly)
            {
                UpdateDisplay();
                return;
            }
            SetEditValueFromUser(Spin.Value);
        }

        protected override void OnPropertiesChanged()
        {
            NumericUpDown spin = Spin;
            RepositoryItemSpinEdit p = Properties;
            if (p.MinValue != 0m || p.MaxValue != 0m)
            {
                spin.Minimum = p.MinValue;
                spin.Maximum = p.MaxValue;
            }
            else
            {
                spin.Minimum = -Unbounded;
                spin.Maximum = Unbounded;
            }
            spin.Increment = p.Increment;
            spin.ReadOnly = p.ReadOnly;
            spin.InterceptArrowKeys = !p.ReadOnly;
            spin.DecimalPlaces = p.IsFloatValue ? GetDecimalPlaces(p.Mask.EditMask) : 0;
            base.OnPropertiesChanged();
        }

        /// <summary>The decimal places a numeric mask such as "n2" or "f0" asks for (2 by default).</summary>
        private static int GetDecimalPlaces(string mask)
        {
            Match match = Regex.Match(mask ?? "", @"^[nNfFcCpP](\d+)$");
            if (match.Success)
                return int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            int dot = (mask ?? "").IndexOf('.');
            if (dot >= 0)
                return mask.Length - dot - 1;
            return 2;
        }
    }

    /// <summary>A time box; EditValue and Time are DateTimes.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        public TimeEdit()
        {
            DateTimePicker picker = Picker;
            picker.Format = DateTimePickerFormat.Time;
            picker.ShowUpDown = true;
            picker.ValueChanged += (s, e) => OnPickerValueChanged();
        }

        protected override Control CreateInnerControl()
        {
            return new DateTimePicker();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeEdit Properties
        {
            get { return (RepositoryItemTimeEdit)base.Properties; }
        }

        private DateTimePicker Picker
        {
            get { return (DateTimePicker)InnerControl; }
        }

        [Browsable(false)]
        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(EditValue); }
            set { EditValue = value; }
        }

        protected override object NormalizeEditValue(object value)
        {
            value = base.NormalizeEditValue(value);
            string text = value as string;
            DateTime parsed;
            if (text != null && DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
                return parsed;
            if (value is TimeSpan)
                return DateTime.Today + (TimeSpan)value;
            return value;
        }

        protected override void ShowEditValue()
        {
            DateTimePicker picker = Picker;
            // A null or non-DateTime EditValue leaves the picker showing its last time in this
            // stub, whereas the real TimeEdit shows no time for null.
            if (EditValue is DateTime)
            {
                DateTime value = (DateTime)EditValue;
                if (value < picker.MinDate)
                    value = picker.MinDate;
                if (value > picker.MaxDate)
                    value = picker.MaxDate;
                if (picker.Value != value)
                    picker.Value = value;
            }
        }

        protected override void OnInnerTextChanged()
        {
        }

        private void OnPickerValueChanged()
        {
            if (IsUpdatingDisplay)
                return;
            SetEditValueFromUser(Picker.Value);
        }

        protected override void OnPropertiesChanged()
        {
            Picker.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }

    public class BaseCheckEdit : BaseEdit
    {
    }

    /// <summary>
    /// A check box. EditValue is Properties.ValueChecked / ValueUnchecked (true / false by
    /// default); the caption is Properties.Caption.
    /// </summary>
    public class CheckEdit : BaseCheckEdit
    {
        public CheckEdit()
        {
            CheckBox box = Box;
            _shownState = box.CheckState;
            box.CheckStateChanged += (s, e) => OnBoxCheckStateChanged();
            box.CheckedChanged += (s, e) => OnBoxCheckStateChanged();
            box.TextAlign = ContentAlignment.MiddleLeft;
            Size = new Size(75, 19);
            base.EditValue = false;
        }

        protected override Control CreateInnerControl()
        {
            return new CheckBox();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        private CheckBox Box
        {
            get { return (CheckBox)InnerControl; }
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        [Browsable(false)]
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        [Browsable(false)]
        public CheckState CheckState
        {
            get { return Box.CheckState; }
            set { EditValue = Properties.GetValueByState(value); }
        }

        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override void ShowEditValue()
        {
            CheckState state = EditValue == null ? CheckState.Unchecked : Properties.GetCheckState(EditValue);
            if (Box.CheckState != state)
                Box.CheckState = state;
        }

        private CheckState _shownState;

        private void OnBoxCheckStateChanged()
        {
            // Both box events lead here; each state change is handled once.
            CheckState state = Box.CheckState;
            if (state == _shownState)
                return;
            bool checkedChanged = (state == CheckState.Checked) != (_shownState == CheckState.Checked);
            _shownState = state;
            if (checkedChanged)
                OnCheckedChanged(EventArgs.Empty);
            if (!IsUpdatingDisplay)
                SetEditValueFromUser(Properties.GetValueByState(Box.CheckState));
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
            if (CheckStateChanged != null)
                CheckStateChanged(this, EventArgs.Empty);
        }

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, e);
        }

        protected override void OnPropertiesChanged()
        {
            CheckBox box = Box;
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>
    /// A group of radio buttons, one per Properties.Items entry; EditValue is the Value of the
    /// chosen item.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private const int ItemHeight = 22;

        public RadioGroup()
        {
            Size = new Size(100, 96);
        }

        protected override Control CreateInnerControl()
        {
            return new Panel();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        private Panel ButtonPanel
        {
            get { return (Panel)InnerControl; }
        }

        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        public override string Text
        {
            get { return Properties.GetDisplayText(EditValue); }
            set { }
        }

        protected override void ShowEditValue()
        {
            int selected = SelectedIndex;
            Panel panel = ButtonPanel;
            for (int i = 0; i < panel.Controls.Count; i++)
            {
                RadioButton button = (RadioButton)panel.Controls[i];
                bool check = (int)button.Tag == selected;
                if (button.Checked != check)
                    button.Checked = check;
            }
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (IsUpdatingDisplay || !button.Checked)
                return;
            SetEditValueFromUser(Properties.Items[(int)button.Tag].Value);
        }

        /// <summary>Creates one radio button per item, laid out in Properties.Columns columns (one row if 0 and it fits).</summary>
        private void CreateButtons()
        {
            Panel panel = ButtonPanel;
            panel.SuspendLayout();
            while (panel.Controls.Count > 0)
                panel.Controls[0].Dispose();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton button = new RadioButton();
                button.Text = item.Description;
                button.Tag = i;
                button.Enabled = item.Enabled;
                button.AutoCheck = !Properties.ReadOnly;
                button.CheckedChanged += RadioButton_CheckedChanged;
                button.Click += (s, e) => OnClick(e);
                panel.Controls.Add(button);
            }
            LayoutButtons();
            panel.ResumeLayout();
        }

        private void LayoutButtons()
        {
            Panel panel = ButtonPanel;
            int count = panel.Controls.Count;
            if (count == 0)
                return;
            int columns = Properties.Columns;
            if (columns <= 0)
            {
                int rows = Math.Max(1, Math.Min(count, panel.ClientSize.Height / ItemHeight));
                columns = (count + rows - 1) / rows;
            }
            int rowCount = (count + columns - 1) / columns;
            int width = Math.Max(1, panel.ClientSize.Width / columns);
            int height = Math.Max(ItemHeight, panel.ClientSize.Height / Math.Max(1, rowCount));
            if (height > ItemHeight && rowCount == 1)
                height = panel.ClientSize.Height;
            for (int i = 0; i < count; i++)
            {
                Control button = panel.Controls[i];
                int row = i / columns;
                int column = i % columns;
                button.Bounds = new Rectangle(column * width + 2, row * height, width - 2, Math.Min(height, Math.Max(ItemHeight, panel.ClientSize.Height - row * height)));
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }

        protected override void OnPropertiesChanged()
        {
            Panel panel = ButtonPanel;
            panel.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (!SameButtons())
                CreateButtons();
            foreach (RadioButton button in panel.Controls)
                button.AutoCheck = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }

        private bool SameButtons()
        {
            Panel panel = ButtonPanel;
            if (panel.Controls.Count != Properties.Items.Count)
                return false;
            for (int i = 0; i < panel.Controls.Count; i++)
            {
                if (panel.Controls[i].Text != Properties.Items[i].Description)
                    return false;
            }
            return true;
        }
    }
}
