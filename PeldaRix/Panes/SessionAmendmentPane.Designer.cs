namespace PeldaRix.Panes
{
    partial class SessionAmendmentPane
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource amendmentsBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl amendmentGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView amendmentGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDateEntered;
        private DevExpress.XtraGrid.Columns.GridColumn colAmendmentText;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit amendmentTextMemoEdit;
        private System.Windows.Forms.Button addAmendmentButton;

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
            this.amendmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.amendmentGrid = new DevExpress.XtraGrid.GridControl();
            this.amendmentGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDateEntered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmendmentText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amendmentTextMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.addAmendmentButton = new System.Windows.Forms.Button();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amendmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amendmentGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amendmentGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.layoutControl);
            // 
            // amendmentsBindingSource
            // 
            this.amendmentsBindingSource.DataSource = typeof(PeldaRix.BLL.SessionAmendment);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.amendmentGrid);
            this.layoutControl.Controls.Add(this.addAmendmentButton);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 8);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(784, 587);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // amendmentGrid
            // 
            this.amendmentGrid.DataSource = this.amendmentsBindingSource;
            this.amendmentGrid.Location = new System.Drawing.Point(5, 21);
            this.amendmentGrid.MainView = this.amendmentGridView;
            this.amendmentGrid.Name = "amendmentGrid";
            this.amendmentGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.amendmentTextMemoEdit});
            this.amendmentGrid.Size = new System.Drawing.Size(774, 380);
            this.amendmentGrid.TabIndex = 0;
            this.amendmentGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.amendmentGridView});
            // 
            // amendmentGridView
            // 
            this.amendmentGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDateEntered,
            this.colAmendmentText});
            this.amendmentGridView.GridControl = this.amendmentGrid;
            this.amendmentGridView.Name = "amendmentGridView";
            this.amendmentGridView.OptionsView.RowAutoHeight = true;
            this.amendmentGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colDateEntered
            // 
            this.colDateEntered.Caption = "Date Entered";
            this.colDateEntered.FieldName = "DateEntered";
            this.colDateEntered.Name = "colDateEntered";
            this.colDateEntered.OptionsColumn.AllowEdit = false;
            this.colDateEntered.Visible = true;
            this.colDateEntered.VisibleIndex = 0;
            this.colDateEntered.Width = 140;
            // 
            // colAmendmentText
            // 
            this.colAmendmentText.Caption = "Amendment";
            this.colAmendmentText.ColumnEdit = this.amendmentTextMemoEdit;
            this.colAmendmentText.FieldName = "AmendmentText";
            this.colAmendmentText.Name = "colAmendmentText";
            this.colAmendmentText.OptionsColumn.AllowEdit = false;
            this.colAmendmentText.Visible = true;
            this.colAmendmentText.VisibleIndex = 1;
            this.colAmendmentText.Width = 600;
            // 
            // addAmendmentButton
            // 
            this.addAmendmentButton.Location = new System.Drawing.Point(5, 411);
            this.addAmendmentButton.Name = "addAmendmentButton";
            this.addAmendmentButton.Size = new System.Drawing.Size(120, 23);
            this.addAmendmentButton.TabIndex = 1;
            this.addAmendmentButton.Text = "Add Amendment...";
            this.addAmendmentButton.Click += new System.EventHandler(this.addAmendmentButton_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 587);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.amendmentGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(784, 406);
            this.layoutControlItem1.Text = "Amendments";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(70, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.addAmendmentButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 406);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(784, 33);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SessionAmendmentPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LayoutControl = this.layoutControl;
            this.Name = "SessionAmendmentPane";
            this.detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amendmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.amendmentGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amendmentGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
