namespace PeldaRix.Dialogs
{
    partial class DatabaseHistorySelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.filterGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.selectGrid = new DevExpress.XtraGrid.GridControl();
            this.selectView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.databaseText = new System.Windows.Forms.TextBox();
            this.filterLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.filterGridContainer.ButtonPanel)).BeginInit();
            this.filterGridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.filterPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(404, 361);
            this._okButton.Text = "Open";
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(485, 361);
            // 
            // filterGridContainer
            // 
            this.filterGridContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.filterGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.filterGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.filterGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.filterGridContainer.ButtonPanel.Location = new System.Drawing.Point(512, 0);
            this.filterGridContainer.ButtonPanel.Name = "ButtonPanel";
            this.filterGridContainer.ButtonPanel.Size = new System.Drawing.Size(85, 345);
            this.filterGridContainer.ButtonPanel.TabIndex = 2;
            this.filterGridContainer.ButtonPanel.Visible = false;
            this.filterGridContainer.Controls.Add(this.selectGrid);
            this.filterGridContainer.Grid = this.selectGrid;
            this.filterGridContainer.GridType = PeldaRix.Common.Controls.GridType.Basic;
            this.filterGridContainer.Location = new System.Drawing.Point(12, 9);
            this.filterGridContainer.Name = "filterGridContainer";
            this.filterGridContainer.SaveColumnWidths = false;
            this.filterGridContainer.SidePanelButtons = PeldaRix.Common.Controls.SidePanelButtonOptions.Refresh | PeldaRix.Common.Controls.SidePanelButtonOptions.SelectColumns;
            this.filterGridContainer.Size = new System.Drawing.Size(548, 346);
            this.filterGridContainer.TabIndex = 2;
            // 
            // selectGrid
            // 
            this.selectGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGrid.Location = new System.Drawing.Point(0, 0);
            this.selectGrid.MainView = this.selectView;
            this.selectGrid.Name = "selectGrid";
            this.selectGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.selectGrid.Size = new System.Drawing.Size(548, 346);
            this.selectGrid.TabIndex = 5;
            this.selectGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.selectView});
            this.selectGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.selectGrid_MouseClick);
            // 
            // selectView
            // 
            this.selectView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkColumn});
            this.selectView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.selectView.GridControl = this.selectGrid;
            this.selectView.Name = "selectView";
            this.selectView.OptionsCustomization.AllowColumnMoving = false;
            this.selectView.OptionsCustomization.AllowFilter = false;
            this.selectView.OptionsCustomization.AllowGroup = false;
            this.selectView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.selectView.OptionsFilter.AllowMRUFilterList = false;
            this.selectView.OptionsMenu.EnableColumnMenu = false;
            this.selectView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.selectView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.selectView.OptionsView.ShowDetailButtons = false;
            this.selectView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.selectView.OptionsView.ShowGroupPanel = false;
            this.selectView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.selectView.OptionsView.ShowIndicator = false;
            this.selectView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.selectView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.selectView_CustomUnboundColumnData);
            // 
            // checkColumn
            // 
            this.checkColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.checkColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkColumn.Caption = "Select";
            this.checkColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.checkColumn.FieldName = "gridColumn1";
            this.checkColumn.Name = "checkColumn";
            this.checkColumn.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.checkColumn.Visible = true;
            this.checkColumn.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.databaseText);
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(572, 31);
            this.filterPanel.TabIndex = 3;
            // 
            // databaseText
            // 
            this.databaseText.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.databaseText.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.databaseText.Location = new System.Drawing.Point(106, 6);
            this.databaseText.Name = "databaseText";
            this.databaseText.ReadOnly = true;
            this.databaseText.Size = new System.Drawing.Size(452, 21);
            this.databaseText.TabIndex = 46;
            this.databaseText.TabStop = false;
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Location = new System.Drawing.Point(9, 9);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(93, 13);
            this.filterLabel.TabIndex = 1;
            this.filterLabel.Text = "Current Database:";
            this.filterLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DatabaseHistorySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 396);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.filterGridContainer);
            this.Name = "DatabaseHistorySelect";
            this.Text = "Database History";
            this.Shown += new System.EventHandler(this.DatabaseHistorySelect_Shown);
            this.Controls.SetChildIndex(this.filterGridContainer, 0);
            this.Controls.SetChildIndex(this.filterPanel, 0);
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.filterGridContainer.ButtonPanel)).EndInit();
            this.filterGridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected PeldaRix.Common.Controls.GridContainer filterGridContainer;
        public DevExpress.XtraGrid.Views.Grid.GridView selectView;
        private DevExpress.XtraGrid.Columns.GridColumn checkColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        protected DevExpress.XtraGrid.GridControl selectGrid;
        protected System.Windows.Forms.Panel filterPanel;
        protected System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.TextBox databaseText;
    }
}
