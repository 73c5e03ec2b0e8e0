namespace PeldaRix.Dialogs
{
    partial class ClosePrompt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.questionLabel = new System.Windows.Forms.Label();
            this.dontPromptCheck = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(124, 78);
            this._okButton.Text = "Yes";
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(205, 78);
            this._cancelButton.Text = "No";
            // 
            // questionLabel
            // 
            this.questionLabel.AutoSize = true;
            this.questionLabel.Location = new System.Drawing.Point(12, 15);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(190, 13);
            this.questionLabel.TabIndex = 0;
            this.questionLabel.Text = "Are you sure you want to exit PeldaRix?";
            // 
            // dontPromptCheck
            // 
            this.dontPromptCheck.AutoSize = true;
            this.dontPromptCheck.Location = new System.Drawing.Point(15, 44);
            this.dontPromptCheck.Name = "dontPromptCheck";
            this.dontPromptCheck.Size = new System.Drawing.Size(150, 17);
            this.dontPromptCheck.TabIndex = 1;
            this.dontPromptCheck.Text = "Do not ask me again";
            this.dontPromptCheck.UseVisualStyleBackColor = true;
            // 
            // ClosePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 113);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.dontPromptCheck);
            this.Name = "ClosePrompt";
            this.Text = "Exit PeldaRix";
            this.Controls.SetChildIndex(this.dontPromptCheck, 0);
            this.Controls.SetChildIndex(this.questionLabel, 0);
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.CheckBox dontPromptCheck;
    }
}
