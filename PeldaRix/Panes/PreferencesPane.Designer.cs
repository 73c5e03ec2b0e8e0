namespace PeldaRix.Panes
{
    partial class PreferencesPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.CheckEdit exportEventsCheck;
        private DevExpress.XtraEditors.CheckEdit exportEpisodesCheck;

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
            this.exportEventsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.exportEpisodesCheck = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(10, 10);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(300, 19);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Outlook";
            // 
            // exportEventsCheck
            // 
            this.exportEventsCheck.Properties.Caption = "Export sessions and events to the Outlook calendar";
            this.exportEventsCheck.Location = new System.Drawing.Point(10, 45);
            this.exportEventsCheck.Name = "exportEventsCheck";
            this.exportEventsCheck.Size = new System.Drawing.Size(400, 20);
            this.exportEventsCheck.TabIndex = 1;
            // 
            // exportEpisodesCheck
            // 
            this.exportEpisodesCheck.Properties.Caption = "Export patients to Outlook contacts";
            this.exportEpisodesCheck.Location = new System.Drawing.Point(10, 70);
            this.exportEpisodesCheck.Name = "exportEpisodesCheck";
            this.exportEpisodesCheck.Size = new System.Drawing.Size(400, 20);
            this.exportEpisodesCheck.TabIndex = 2;
            // 
            // PreferencesPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.exportEpisodesCheck);
            this.Controls.Add(this.exportEventsCheck);
            this.Controls.Add(this.titleLabel);
            this.Name = "PreferencesPane";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(760, 500);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
