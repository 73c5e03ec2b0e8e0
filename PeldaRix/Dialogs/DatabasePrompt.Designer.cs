namespace PeldaRix.Dialogs
{
    partial class DatabasePrompt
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
            this.introLabel = new System.Windows.Forms.Label();
            this.newRadio = new System.Windows.Forms.RadioButton();
            this.openRadio = new System.Windows.Forms.RadioButton();
            this.fileLabel = new System.Windows.Forms.Label();
            this.fileText = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(286, 142);
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(367, 142);
            // 
            // introLabel
            // 
            this.introLabel.Location = new System.Drawing.Point(12, 9);
            this.introLabel.Name = "introLabel";
            this.introLabel.Size = new System.Drawing.Size(430, 30);
            this.introLabel.TabIndex = 0;
            this.introLabel.Text = "PeldaRix keeps its data in a data file.  Create a new data file, or open one that you " +
                "already use.";
            // 
            // newRadio
            // 
            this.newRadio.AutoSize = true;
            this.newRadio.Location = new System.Drawing.Point(15, 45);
            this.newRadio.Name = "newRadio";
            this.newRadio.Size = new System.Drawing.Size(170, 17);
            this.newRadio.TabIndex = 1;
            this.newRadio.TabStop = true;
            this.newRadio.Text = "Create a new database";
            this.newRadio.UseVisualStyleBackColor = true;
            // 
            // openRadio
            // 
            this.openRadio.AutoSize = true;
            this.openRadio.Location = new System.Drawing.Point(15, 68);
            this.openRadio.Name = "openRadio";
            this.openRadio.Size = new System.Drawing.Size(170, 17);
            this.openRadio.TabIndex = 2;
            this.openRadio.Text = "Open an existing database";
            this.openRadio.UseVisualStyleBackColor = true;
            // 
            // fileLabel
            // 
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new System.Drawing.Point(12, 103);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Size = new System.Drawing.Size(52, 13);
            this.fileLabel.TabIndex = 3;
            this.fileLabel.Text = "Data file:";
            // 
            // fileText
            // 
            this.fileText.Location = new System.Drawing.Point(70, 100);
            this.fileText.Name = "fileText";
            this.fileText.Size = new System.Drawing.Size(291, 20);
            this.fileText.TabIndex = 4;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(367, 98);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 5;
            this.browseButton.Text = "Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // DatabasePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 177);
            this.Controls.Add(this.introLabel);
            this.Controls.Add(this.newRadio);
            this.Controls.Add(this.openRadio);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.fileText);
            this.Controls.Add(this.browseButton);
            this.Name = "DatabasePrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PeldaRix Database";
            this.Controls.SetChildIndex(this.browseButton, 0);
            this.Controls.SetChildIndex(this.fileText, 0);
            this.Controls.SetChildIndex(this.fileLabel, 0);
            this.Controls.SetChildIndex(this.openRadio, 0);
            this.Controls.SetChildIndex(this.newRadio, 0);
            this.Controls.SetChildIndex(this.introLabel, 0);
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label introLabel;
        private System.Windows.Forms.RadioButton newRadio;
        private System.Windows.Forms.RadioButton openRadio;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.TextBox fileText;
        private System.Windows.Forms.Button browseButton;
    }
}
