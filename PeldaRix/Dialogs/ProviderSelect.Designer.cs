namespace PeldaRix.Dialogs
{
    partial class ProviderSelect
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label promptLabel;
        private System.Windows.Forms.CheckedListBox providerList;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.promptLabel = new System.Windows.Forms.Label();
            this.providerList = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(124, 271);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(205, 271);
            // 
            // promptLabel
            // 
            this.promptLabel.AutoSize = true;
            this.promptLabel.Location = new System.Drawing.Point(12, 9);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.Size = new System.Drawing.Size(186, 13);
            this.promptLabel.TabIndex = 0;
            this.promptLabel.Text = "Show the calendars of these providers:";
            // 
            // providerList
            // 
            this.providerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.providerList.CheckOnClick = true;
            this.providerList.DisplayMember = "FullName";
            this.providerList.Location = new System.Drawing.Point(12, 28);
            this.providerList.Name = "providerList";
            this.providerList.Size = new System.Drawing.Size(268, 229);
            this.providerList.TabIndex = 1;
            // 
            // ProviderSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 306);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.providerList);
            this.Name = "ProviderSelect";
            this.Text = "Select Providers";
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.Controls.SetChildIndex(this.providerList, 0);
            this.Controls.SetChildIndex(this.promptLabel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
