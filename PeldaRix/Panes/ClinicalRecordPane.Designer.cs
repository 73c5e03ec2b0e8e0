namespace PeldaRix.Panes
{
    partial class ClinicalRecordPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.LabelControl reportLabel;
        private System.Windows.Forms.ListBox reportList;
        private DevExpress.XtraEditors.LabelControl fromLabel;
        private DevExpress.XtraEditors.DateEdit fromDate;
        private DevExpress.XtraEditors.LabelControl toLabel;
        private DevExpress.XtraEditors.DateEdit toDate;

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
            this.reportLabel = new DevExpress.XtraEditors.LabelControl();
            this.reportList = new System.Windows.Forms.ListBox();
            this.fromLabel = new DevExpress.XtraEditors.LabelControl();
            this.fromDate = new DevExpress.XtraEditors.DateEdit();
            this.toLabel = new DevExpress.XtraEditors.LabelControl();
            this.toDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(10, 10);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(300, 19);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Clinical Record";
            // 
            // reportLabel
            // 
            this.reportLabel.Location = new System.Drawing.Point(10, 45);
            this.reportLabel.Name = "reportLabel";
            this.reportLabel.Size = new System.Drawing.Size(300, 13);
            this.reportLabel.TabIndex = 1;
            this.reportLabel.Text = "Report";
            // 
            // reportList
            // 
            this.reportList.Location = new System.Drawing.Point(10, 62);
            this.reportList.Name = "reportList";
            this.reportList.Size = new System.Drawing.Size(300, 160);
            this.reportList.TabIndex = 2;
            // 
            // fromLabel
            // 
            this.fromLabel.Location = new System.Drawing.Point(10, 239);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(40, 13);
            this.fromLabel.TabIndex = 3;
            this.fromLabel.Text = "From:";
            // 
            // fromDate
            // 
            this.fromDate.Location = new System.Drawing.Point(55, 236);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(100, 20);
            this.fromDate.TabIndex = 4;
            // 
            // toLabel
            // 
            this.toLabel.Location = new System.Drawing.Point(170, 239);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(30, 13);
            this.toLabel.TabIndex = 5;
            this.toLabel.Text = "To:";
            // 
            // toDate
            // 
            this.toDate.Location = new System.Drawing.Point(205, 236);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(100, 20);
            this.toDate.TabIndex = 6;
            // 
            // ClinicalRecordPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.fromLabel);
            this.Controls.Add(this.reportList);
            this.Controls.Add(this.reportLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "ClinicalRecordPane";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
