namespace PeldaRix.Panes
{
    partial class TheraSyncPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.MemoEdit summaryMemo;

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
            this.summaryMemo = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            // 
            // summaryMemo
            // 
            this.summaryMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryMemo.Location = new System.Drawing.Point(5, 5);
            this.summaryMemo.Name = "summaryMemo";
            this.summaryMemo.Properties.ReadOnly = true;
            this.summaryMemo.Size = new System.Drawing.Size(750, 490);
            this.summaryMemo.TabIndex = 0;
            // 
            // TheraSyncPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.summaryMemo);
            this.Name = "TheraSyncPane";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(760, 500);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
