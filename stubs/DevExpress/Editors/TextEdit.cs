// Stand-in for DevExpress.XtraEditors TextEdit, MemoEdit, ButtonEdit and PopupBaseEdit, written from the project's callers.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text box. Shows EditValue with Properties.DisplayFormat, and with EditFormat while it
    /// has the focus; typed text becomes EditValue (a string, which a binding parses).
    /// </summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Control inner = InnerControl;
            inner.TextChanged += (s, e) => OnInnerTextChanged();
            inner.GotFocus += (s, e) => UpdateDisplay();
            inner.LostFocus += (s, e) => OnInnerLostFocus();
            Size = new System.Drawing.Size(100, 20);
        }

        protected override Control CreateInnerControl()
        {
            return new TextBox();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        /// <summary>The text shown; setting it sets EditValue.</summary>
        public override string Text
        {
            get { return InnerControl.Text; }
            set { EditValue = value; }
        }

        protected bool EditorFocused
        {
            get { return InnerControl.ContainsFocus; }
        }

        /// <summary>The text of a value while it is being edited.</summary>
        protected virtual string GetEditText(object value)
        {
            if (value == null)
                return "";
            if (!Properties.EditFormat.IsEmpty)
                return Properties.EditFormat.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value typed text stands for.</summary>
        protected virtual object ParseEditText(string text)
        {
            return text;
        }

        protected override void ShowEditValue()
        {
            string text = EditorFocused ? GetEditText(EditValue) : Properties.GetDisplayText(EditValue);
            if (InnerControl.Text != text)
                InnerControl.Text = text;
        }

        protected virtual void OnInnerTextChanged()
        {
            if (IsUpdatingDisplay)
                return;
            SetEditValueFromUser(ParseEditText(InnerControl.Text));
            OnTextChanged(EventArgs.Empty);
        }

        protected virtual void OnInnerLostFocus()
        {
            UpdateDisplay();
        }

        protected override void OnPropertiesChanged()
        {
            TextBox box = InnerControl as TextBox;
            if (box != null)
            {
                box.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0 gives the WinForms text box's default limit of 32767 characters
                // here, while DevExpress takes 0 as no limit.
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                // Every border style but NoBorder draws as the same 3D border here, while
                // DevExpress draws Simple, Flat, Style3D and its other styles each in its own way.
                box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A multi-line text box.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Size = new System.Drawing.Size(100, 96);
        }

        protected override Control CreateInnerControl()
        {
            TextBox box = new TextBox();
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.WordWrap = true;
            return box;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        /// <summary>Typed lines end in "\r\n", as on Windows; Mono's text box ends them in "\n".</summary>
        protected override object ParseEditText(string text)
        {
            return text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        protected override void OnPropertiesChanged()
        {
            ((TextBox)InnerControl).WordWrap = Properties.WordWrap;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A text editor with buttons (Properties.Buttons); the buttons only decorate.</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        protected override void OnPropertiesChanged()
        {
            TextBox box = InnerControl as TextBox;
            base.OnPropertiesChanged();
            if (box != null && Properties.TextEditStyle != TextEditStyles.Standard)
                box.ReadOnly = true;
        }
    }

    /// <summary>A button editor with a drop-down part.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties
        {
            get { return (RepositoryItemPopupBase)base.Properties; }
        }

        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where ShowPopup opens the editor's
        /// drop-down window; ClosePopup likewise closes nothing here.
        /// </summary>
        public virtual void ShowPopup()
        {
        }

        public virtual void ClosePopup(PopupCloseMode closeMode)
        {
        }
    }
}
