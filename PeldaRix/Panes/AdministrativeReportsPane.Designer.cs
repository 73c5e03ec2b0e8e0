namespace PeldaRix.Panes
{
    partial class AdministrativeReportsPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl titleLabel;
        private System.Windows.Forms.ListBox reportList;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.reportList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Location = new System.Drawing.Point(5, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.titleLabel.Size = new System.Drawing.Size(750, 27);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Administrative Reports";
            // 
            // reportList
            // 
            this.reportList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportList.IntegralHeight = false;
            this.reportList.Location = new System.Drawing.Point(5, 32);
            this.reportList.Name = "reportList";
            this.reportList.Size = new System.Drawing.Size(750, 463);
            this.reportList.TabIndex = 1;
            // 
            // AdministrativeReportsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportList);
            this.Controls.Add(this.titleLabel);
            this.Name = "AdministrativeReportsPane";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(760, 500);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
