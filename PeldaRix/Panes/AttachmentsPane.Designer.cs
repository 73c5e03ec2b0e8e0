namespace PeldaRix.Panes
{
    partial class AttachmentsPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem filesLayoutItem;
        private PeldaRix.Common.Controls.GridContainer filesGridContainer;
        private DevExpress.XtraGrid.GridControl filesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView filesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colFileSize;
        private System.Windows.Forms.BindingSource filesBindingSource;
        private DevExpress.XtraEditors.SimpleButton openButton;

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
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.filesGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.filesGrid = new DevExpress.XtraGrid.GridControl();
            this.filesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.openButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.filesLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesLayoutItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.filesGridContainer);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 490);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // filesGridContainer
            // 
            this.filesGridContainer.ButtonPanel.Controls.Add(this.openButton);
            this.filesGridContainer.Controls.Add(this.filesGrid);
            this.filesGridContainer.Grid = this.filesGrid;
            this.filesGridContainer.Location = new System.Drawing.Point(7, 27);
            this.filesGridContainer.Name = "filesGridContainer";
            this.filesGridContainer.Size = new System.Drawing.Size(736, 456);
            this.filesGridContainer.TabIndex = 1;
            this.filesGridContainer.ValidateData = true;
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(4, 58);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(56, 23);
            this.openButton.TabIndex = 3;
            this.openButton.Text = "Open";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // filesGrid
            // 
            this.filesGrid.DataSource = this.filesBindingSource;
            this.filesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filesGrid.Location = new System.Drawing.Point(0, 0);
            this.filesGrid.MainView = this.filesGridView;
            this.filesGrid.Name = "filesGrid";
            this.filesGrid.Size = new System.Drawing.Size(672, 456);
            this.filesGrid.TabIndex = 2;
            this.filesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.filesGridView});
            // 
            // filesBindingSource
            // 
            this.filesBindingSource.DataMember = "Files";
            this.filesBindingSource.DataSource = this.episodeBindingSource;
            // 
            // filesGridView
            // 
            this.filesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colFileName,
            this.colFileSize});
            this.filesGridView.GridControl = this.filesGrid;
            this.filesGridView.Name = "filesGridView";
            this.filesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 320;
            // 
            // colFileName
            // 
            this.colFileName.Caption = "File";
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.OptionsColumn.AllowEdit = false;
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 1;
            this.colFileName.Width = 240;
            // 
            // colFileSize
            // 
            this.colFileSize.Caption = "Size";
            this.colFileSize.FieldName = "FileSize";
            this.colFileSize.Name = "colFileSize";
            this.colFileSize.OptionsColumn.AllowEdit = false;
            this.colFileSize.Visible = true;
            this.colFileSize.VisibleIndex = 2;
            this.colFileSize.Width = 80;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.filesLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 490);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // filesLayoutItem
            // 
            this.filesLayoutItem.Control = this.filesGridContainer;
            this.filesLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.filesLayoutItem.Name = "filesLayoutItem";
            this.filesLayoutItem.Size = new System.Drawing.Size(750, 490);
            this.filesLayoutItem.Text = "Attachments";
            this.filesLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.filesLayoutItem.TextSize = new System.Drawing.Size(140, 13);
            // 
            // AttachmentsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "AttachmentsPane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.filesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesLayoutItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
