namespace PeldaRix.Dialogs
{
    partial class OptionPrompt
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label promptLabel;
        private System.Windows.Forms.Button firstButton;
        private System.Windows.Forms.Button secondButton;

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
            this.firstButton = new System.Windows.Forms.Button();
            this.secondButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // promptLabel
            // 
            this.promptLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.promptLabel.Location = new System.Drawing.Point(12, 12);
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.Size = new System.Drawing.Size(336, 56);
            this.promptLabel.TabIndex = 0;
            // 
            // firstButton
            // 
            this.firstButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.firstButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.firstButton.Location = new System.Drawing.Point(172, 78);
            this.firstButton.Name = "firstButton";
            this.firstButton.Size = new System.Drawing.Size(85, 23);
            this.firstButton.TabIndex = 1;
            // 
            // secondButton
            // 
            this.secondButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.secondButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.secondButton.Location = new System.Drawing.Point(263, 78);
            this.secondButton.Name = "secondButton";
            this.secondButton.Size = new System.Drawing.Size(85, 23);
            this.secondButton.TabIndex = 2;
            // 
            // OptionPrompt
            // 
            this.AcceptButton = this.firstButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 112);
            this.Controls.Add(this.promptLabel);
            this.Controls.Add(this.firstButton);
            this.Controls.Add(this.secondButton);
            this.Name = "OptionPrompt";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
