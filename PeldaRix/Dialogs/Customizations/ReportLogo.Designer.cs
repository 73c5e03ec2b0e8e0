namespace PeldaRix.Dialogs.Customizations
{
    partial class ReportLogo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox logoPicture;
        private System.Windows.Forms.Button selectButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Label widthLabel;
        private DevExpress.XtraEditors.SpinEdit widthSpin;
        private System.Windows.Forms.Label heightLabel;
        private DevExpress.XtraEditors.SpinEdit heightSpin;
        private System.Windows.Forms.Label sizeNoteLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.logoPicture = new System.Windows.Forms.PictureBox();
            this.selectButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.widthLabel = new System.Windows.Forms.Label();
            this.widthSpin = new DevExpress.XtraEditors.SpinEdit();
            this.heightLabel = new System.Windows.Forms.Label();
            this.heightSpin = new DevExpress.XtraEditors.SpinEdit();
            this.sizeNoteLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(236, 271);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(317, 271);
            // 
            // logoPicture
            // 
            this.logoPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoPicture.Location = new System.Drawing.Point(12, 12);
            this.logoPicture.Name = "logoPicture";
            this.logoPicture.Size = new System.Drawing.Size(280, 180);
            this.logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPicture.TabIndex = 0;
            this.logoPicture.TabStop = false;
            // 
            // selectButton
            // 
            this.selectButton.Location = new System.Drawing.Point(302, 12);
            this.selectButton.Name = "selectButton";
            this.selectButton.Size = new System.Drawing.Size(90, 23);
            this.selectButton.TabIndex = 1;
            this.selectButton.Text = "Select...";
            this.selectButton.UseVisualStyleBackColor = true;
            this.selectButton.Click += new System.EventHandler(this.selectButton_Click);
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(302, 41);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(90, 23);
            this.removeButton.TabIndex = 2;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(12, 207);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.TabIndex = 3;
            this.widthLabel.Text = "Width (inches):";
            // 
            // widthSpin
            // 
            this.widthSpin.Location = new System.Drawing.Point(100, 204);
            this.widthSpin.Name = "widthSpin";
            this.widthSpin.Properties.Increment = new decimal(new int[] {25, 0, 0, 131072});
            this.widthSpin.Properties.IsFloatValue = true;
            this.widthSpin.Properties.MaxValue = new decimal(new int[] {7, 0, 0, 0});
            this.widthSpin.Size = new System.Drawing.Size(70, 20);
            this.widthSpin.TabIndex = 4;
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.Location = new System.Drawing.Point(190, 207);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.TabIndex = 5;
            this.heightLabel.Text = "Height (inches):";
            // 
            // heightSpin
            // 
            this.heightSpin.Location = new System.Drawing.Point(280, 204);
            this.heightSpin.Name = "heightSpin";
            this.heightSpin.Properties.Increment = new decimal(new int[] {25, 0, 0, 131072});
            this.heightSpin.Properties.IsFloatValue = true;
            this.heightSpin.Properties.MaxValue = new decimal(new int[] {6, 0, 0, 0});
            this.heightSpin.Size = new System.Drawing.Size(70, 20);
            this.heightSpin.TabIndex = 6;
            // 
            // sizeNoteLabel
            // 
            this.sizeNoteLabel.Location = new System.Drawing.Point(12, 232);
            this.sizeNoteLabel.Name = "sizeNoteLabel";
            this.sizeNoteLabel.Size = new System.Drawing.Size(380, 30);
            this.sizeNoteLabel.TabIndex = 7;
            this.sizeNoteLabel.Text = "A size of 0 keeps the image's own proportions; a logo larger than the page is shrunk to fit.";
            // 
            // ReportLogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 306);
            this.Controls.Add(this.logoPicture);
            this.Controls.Add(this.selectButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.widthLabel);
            this.Controls.Add(this.widthSpin);
            this.Controls.Add(this.heightLabel);
            this.Controls.Add(this.heightSpin);
            this.Controls.Add(this.sizeNoteLabel);
            this.Name = "ReportLogo";
            this.Text = "Report Logo";
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
