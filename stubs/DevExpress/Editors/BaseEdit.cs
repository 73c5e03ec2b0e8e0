// Stand-in for DevExpress.XtraEditors BaseControl, IStyleController and BaseEdit, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that styles editors (a layout control); styling is not reproduced.</summary>
    public interface IStyleController
    {
    }

    /// <summary>
    /// Base of the editor stand-ins: a control that hosts one Windows Forms control (the inner
    /// control), fills itself with it and passes its keyboard and mouse events on as its own.
    /// </summary>
    public class BaseControl : Control, ISupportInitialize
    {
        private readonly Control _inner;

        public BaseControl()
        {
            _inner = CreateInnerControl();
            if (_inner != null)
            {
                SetStyle(ControlStyles.Selectable, false);
                _inner.Dock = DockStyle.Fill;
                _inner.KeyDown += (s, e) => OnKeyDown(e);
                _inner.KeyUp += (s, e) => OnKeyUp(e);
                _inner.KeyPress += (s, e) => OnKeyPress(e);
                _inner.Click += (s, e) => OnClick(e);
                _inner.DoubleClick += (s, e) => OnDoubleClick(e);
                _inner.MouseClick += (s, e) => OnMouseClick(TranslateMouse(e));
                _inner.MouseDown += (s, e) => OnMouseDown(TranslateMouse(e));
                _inner.MouseUp += (s, e) => OnMouseUp(TranslateMouse(e));
                _inner.SizeChanged += Inner_SizeChanged;
                Controls.Add(_inner);
            }
        }

        private bool _relayout;

        private void Inner_SizeChanged(object sender, EventArgs e)
        {
            // Mono shrinks a multi-line text box when its handle is made; fill the control again.
            if (_relayout || _inner.Size == ClientSize)
                return;
            _relayout = true;
            try
            {
                PerformLayout();
            }
            finally
            {
                _relayout = false;
            }
        }

        [DefaultValue(null)]
        public IStyleController StyleController { get; set; }

        /// <summary>The Windows Forms control that shows and edits the value.</summary>
        [Browsable(false)]
        public Control InnerControl
        {
            get { return _inner; }
        }

        protected virtual Control CreateInnerControl()
        {
            return null;
        }

        /// <summary>Focuses the inner control.</summary>
        public new bool Focus()
        {
            if (_inner != null)
                return _inner.Focus();
            return base.Focus();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (_inner != null && _inner.CanFocus)
                _inner.Focus();
        }

        public override string Text
        {
            get { return _inner != null ? _inner.Text : base.Text; }
            set
            {
                base.Text = value;
                if (_inner != null)
                    _inner.Text = value;
            }
        }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        /// <summary>Applies a font, colours and alignment to a control.</summary>
        protected static void ApplyAppearance(AppearanceObject appearance, Control control)
        {
            if (appearance.Options.UseFont && appearance.Font != null)
                control.Font = appearance.Font;
            if (appearance.Options.UseBackColor && !appearance.BackColor.IsEmpty)
                control.BackColor = appearance.BackColor;
            if (appearance.Options.UseForeColor && !appearance.ForeColor.IsEmpty)
                control.ForeColor = appearance.ForeColor;
        }

        private MouseEventArgs TranslateMouse(MouseEventArgs e)
        {
            Point p = PointToClient(_inner.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
    }

    /// <summary>
    /// An editor of one value (EditValue) with its settings in Properties. A value set in code
    /// or through a binding is shown; a value the user enters sets EditValue and IsModified and
    /// raises EditValueChanged, so a "EditValue" binding carries it back to the data.
    /// </summary>
    public class BaseEdit : BaseControl
    {
        private readonly RepositoryItem _properties;
        private object _editValue;
        private int _updatingDisplay;

        private readonly List<CurrencyManager> _watchedManagers = new List<CurrencyManager>();

        public BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _properties = CreateRepositoryItem();
            _properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            DataBindings.CollectionChanged += (s, e) => WatchBindingManagers();
        }

        public event EventHandler EditValueChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get { return _properties; }
        }

        [Bindable(true)]
        [DefaultValue(null)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                object newValue = NormalizeEditValue(value);
                if (object.Equals(_editValue, newValue))
                    return;
                _editValue = newValue;
                UpdateDisplay();
                OnEditValueChanged();
            }
        }

        /// <summary>True after the user changed the value, until the next value set in code.</summary>
        [Browsable(false)]
        public bool IsModified { get; set; }

        [Browsable(false)]
        public virtual string DisplayText
        {
            get { return _properties.GetDisplayText(_editValue); }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>The form in which a value is kept (DBNull becomes null).</summary>
        protected virtual object NormalizeEditValue(object value)
        {
            return value is DBNull ? null : value;
        }

        /// <summary>Called when the user changed the value in the inner control.</summary>
        protected void SetEditValueFromUser(object value)
        {
            if (IsUpdatingDisplay)
                return;
            value = NormalizeEditValue(value);
            if (object.Equals(_editValue, value))
                return;
            _editValue = value;
            IsModified = true;
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            if (_editValue == null)
                PrepareBindingsForNull();
            if (EditValueChanged != null)
                EditValueChanged(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        protected bool IsUpdatingDisplay
        {
            get { return _updatingDisplay > 0; }
        }

        /// <summary>Shows EditValue in the inner control without counting it as a user change.</summary>
        protected void UpdateDisplay()
        {
            _updatingDisplay++;
            try
            {
                ShowEditValue();
            }
            finally
            {
                _updatingDisplay--;
            }
        }

        protected virtual void ShowEditValue()
        {
        }

        /// <summary>Applies Properties to the inner control and shows the value again.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (InnerControl != null)
            {
                ApplyAppearance(_properties.Appearance, InnerControl);
                if (_properties.Appearance.Options.UseBackColor && !_properties.Appearance.BackColor.IsEmpty)
                    BackColor = _properties.Appearance.BackColor;
            }
            UpdateDisplay();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateDisplay();
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            PrepareBindingsForNull();
            base.OnValidating(e);
        }

        /// <summary>
        /// Makes a null value be written as null to an object's property and as DBNull to a data
        /// row; Mono's bindings write DBNull unless told otherwise.
        /// </summary>
        private void PrepareBindingsForNull()
        {
            foreach (Binding binding in DataBindings)
            {
                BindingManagerBase manager = binding.BindingManagerBase;
                if (manager == null || manager.Count == 0 || manager.Position < 0)
                    continue;
                bool isRow = manager.Current is System.Data.DataRowView;
                if (isRow && binding.DataSourceNullValue == null)
                    binding.DataSourceNullValue = DBNull.Value;
                else if (!isRow && binding.DataSourceNullValue is DBNull)
                    binding.DataSourceNullValue = null;
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            WatchBindingManagers();
        }

        /// <summary>
        /// Listens to the lists behind this editor's bindings: Mono's bindings do not show a
        /// value that changed in the current row, so the editor reads it again itself.
        /// </summary>
        private void WatchBindingManagers()
        {
            foreach (CurrencyManager manager in _watchedManagers)
                manager.ListChanged -= Manager_ListChanged;
            _watchedManagers.Clear();
            foreach (Binding binding in DataBindings)
            {
                CurrencyManager manager = binding.BindingManagerBase as CurrencyManager;
                if (manager != null && !_watchedManagers.Contains(manager))
                {
                    manager.ListChanged += Manager_ListChanged;
                    _watchedManagers.Add(manager);
                }
            }
        }

        private void Manager_ListChanged(object sender, ListChangedEventArgs e)
        {
            CurrencyManager manager = (CurrencyManager)sender;
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex != manager.Position)
                return;
            // A value the user is still typing is left alone.
            if (IsModified && ContainsFocus)
                return;
            foreach (Binding binding in DataBindings)
            {
                if (binding.BindingManagerBase == manager && binding.IsBinding)
                    binding.ReadValue();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (CurrencyManager manager in _watchedManagers)
                    manager.ListChanged -= Manager_ListChanged;
                _watchedManagers.Clear();
            }
            base.Dispose(disposing);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            IsModified = false;
        }
    }
}
