/*
 * A modal OK/Cancel dialog where the user types an amendment as rich text. The caller can adjust
 * the editor through AmendmentControl and then reads the result from AmendmentRtf. Pressing OK
 * first asks for confirmation.
 */
using System;
using System.Windows.Forms;

namespace PeldaRix.Dialogs
{
    public class AmendmentEntry : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private System.ComponentModel.IContainer components = null;
        private FENRERA.Windows.Controls.RichTextBoxExtended amendmentRichText;

        public AmendmentEntry()
        {
            InitializeComponent();
        }

        public string AmendmentRtf
        {
            get
            {
                // Returns the full RTF markup, not plain text. If nothing was typed, this is the
                // empty document set in InitializeComponent.
                return amendmentRichText.Rtf;
            }
        }

        public FENRERA.Windows.Controls.RichTextBoxExtended AmendmentControl
        {
            get
            {
                return amendmentRichText;
            }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Once saved, amendments cannot be edited.  Are you sure you want to continue?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                // Resetting the result to None keeps the dialog open so the user can keep editing.
                DialogResult = DialogResult.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Windows Form Designer generated code "

        private void InitializeComponent()
        {
            this.amendmentRichText = new FENRERA.Windows.Controls.RichTextBoxExtended();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(242, 235);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(323, 235);
            // 
            // amendmentRichText
            // 
            this.amendmentRichText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.amendmentRichText.Location = new System.Drawing.Point(12, 12);
            this.amendmentRichText.Name = "amendmentRichText";
            this.amendmentRichText.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs17\\par\r\n}\r\n";
            this.amendmentRichText.Size = new System.Drawing.Size(386, 217);
            this.amendmentRichText.TabIndex = 5;
            // 
            // AmendmentEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 270);
            this.Controls.Add(this.amendmentRichText);
            this.Name = "AmendmentEntry";
            this.Text = "Amendment Entry";
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.Controls.SetChildIndex(this.amendmentRichText, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
