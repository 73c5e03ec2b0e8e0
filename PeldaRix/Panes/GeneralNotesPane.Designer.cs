namespace PeldaRix.Panes
{
    partial class GeneralNotesPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem generalNotesItem;
        private FENRERA.Windows.Controls.RichTextBoxExtended generalNotesText;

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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.generalNotesText = new FENRERA.Windows.Controls.RichTextBoxExtended();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.generalNotesItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalNotesItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.generalNotesText);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 490);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // generalNotesText
            // 
            this.generalNotesText.AutoWordSelection = false;
            this.generalNotesText.DataBindings.Add(new System.Windows.Forms.Binding("Rtf", this.episodeBindingSource, "GeneralNotes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.generalNotesText.DefaultFontName = "Arial";
            this.generalNotesText.DefaultFontSize = 10F;
            this.generalNotesText.Location = new System.Drawing.Point(5, 30);
            this.generalNotesText.Name = "generalNotesText";
            this.generalNotesText.Size = new System.Drawing.Size(740, 455);
            this.generalNotesText.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.generalNotesItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 490);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // generalNotesItem
            // 
            this.generalNotesItem.Control = this.generalNotesText;
            this.generalNotesItem.Location = new System.Drawing.Point(0, 0);
            this.generalNotesItem.Name = "generalNotesItem";
            this.generalNotesItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.generalNotesItem.Size = new System.Drawing.Size(750, 490);
            this.generalNotesItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.generalNotesItem.Text = "General Notes";
            this.generalNotesItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.generalNotesItem.TextSize = new System.Drawing.Size(226, 20);
            // 
            // GeneralNotesPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "GeneralNotesPane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalNotesItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
