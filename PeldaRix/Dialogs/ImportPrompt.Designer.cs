namespace PeldaRix.Dialogs
{
    partial class ImportPrompt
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
            this.label1 = new System.Windows.Forms.Label();
            this.newSessionRadio = new System.Windows.Forms.RadioButton();
            this.overwriteRadio = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(214, 110);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(295, 110);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(229, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Select how you want to import the selected file:";
            // 
            // newSessionRadio
            // 
            this.newSessionRadio.AutoSize = true;
            this.newSessionRadio.Checked = true;
            this.newSessionRadio.Location = new System.Drawing.Point(15, 37);
            this.newSessionRadio.Name = "newSessionRadio";
            this.newSessionRadio.Size = new System.Drawing.Size(354, 17);
            this.newSessionRadio.TabIndex = 3;
            this.newSessionRadio.TabStop = true;
            this.newSessionRadio.Text = "Add new sessions for existing patients and add newly created patients";
            this.newSessionRadio.UseVisualStyleBackColor = true;
            // 
            // overwriteRadio
            // 
            this.overwriteRadio.AutoSize = true;
            this.overwriteRadio.Location = new System.Drawing.Point(15, 60);
            this.overwriteRadio.Name = "overwriteRadio";
            this.overwriteRadio.Size = new System.Drawing.Size(167, 17);
            this.overwriteRadio.TabIndex = 4;
            this.overwriteRadio.Text = "Overwrite existing patient data";
            this.overwriteRadio.UseVisualStyleBackColor = true;
            // 
            // ImportPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 145);
            this.Controls.Add(this.overwriteRadio);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.newSessionRadio);
            this.Name = "ImportPrompt";
            this.Text = "Import File";
            this.Controls.SetChildIndex(this.newSessionRadio, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.Controls.SetChildIndex(this.overwriteRadio, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton newSessionRadio;
        private System.Windows.Forms.RadioButton overwriteRadio;
    }
}
