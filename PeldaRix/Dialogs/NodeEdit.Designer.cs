namespace PeldaRix.Dialogs
{
    partial class NodeEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button capitalizeButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.capitalizeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // capitalizeButton
            // 
            this.capitalizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.capitalizeButton.Location = new System.Drawing.Point(12, 85);
            this.capitalizeButton.Name = "capitalizeButton";
            this.capitalizeButton.Size = new System.Drawing.Size(112, 23);
            this.capitalizeButton.TabIndex = 3;
            this.capitalizeButton.Text = "Capitalize Selected";
            this.capitalizeButton.UseVisualStyleBackColor = true;
            this.capitalizeButton.Click += new System.EventHandler(this.capitalizeButton_Click);
            // 
            // NodeEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 120);
            this.Controls.Add(this.capitalizeButton);
            this.KeyPreview = true;
            this.Name = "NodeEdit";
            this.Text = "NodeEdit";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NodeEdit_KeyDown);
            this.Controls.SetChildIndex(this.valueText, 0);
            this.Controls.SetChildIndex(this.messageLabel, 0);
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.Controls.SetChildIndex(this.capitalizeButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
