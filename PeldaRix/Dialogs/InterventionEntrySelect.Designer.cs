namespace PeldaRix.Dialogs
{
    partial class InterventionEntrySelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.noteGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.noteGrid = new DevExpress.XtraGrid.GridControl();
            this.noteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.noteGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProblemNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterventionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterventionNoteNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.videoButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.noteGridContainer.ButtonPanel)).BeginInit();
            this.noteGridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noteGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(458, 333);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(539, 333);
            // 
            // noteGridContainer
            // 
            this.noteGridContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // noteGridContainer.ButtonPanel
            // 
            this.noteGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.noteGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.noteGridContainer.ButtonPanel.Controls.Add(this.videoButton);
            this.noteGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.noteGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.noteGridContainer.ButtonPanel.Location = new System.Drawing.Point(517, 0);
            this.noteGridContainer.ButtonPanel.Name = "ButtonPanel";
            this.noteGridContainer.ButtonPanel.Size = new System.Drawing.Size(85, 315);
            this.noteGridContainer.ButtonPanel.TabIndex = 2;
            this.noteGridContainer.Controls.Add(this.noteGrid);
            this.noteGridContainer.Grid = this.noteGrid;
            this.noteGridContainer.Location = new System.Drawing.Point(12, 12);
            this.noteGridContainer.Name = "noteGridContainer";
            this.noteGridContainer.Size = new System.Drawing.Size(602, 315);
            this.noteGridContainer.TabIndex = 6;
            this.noteGridContainer.ValidateData = true;
            // 
            // videoButton
            // 
            this.videoButton.Enabled = false;
            this.videoButton.Location = new System.Drawing.Point(4, 58);
            this.videoButton.Name = "videoButton";
            this.videoButton.Size = new System.Drawing.Size(77, 23);
            this.videoButton.TabIndex = 3;
            this.videoButton.Text = "Video";
            this.videoButton.Click += new System.EventHandler(this.videoButton_Click);
            // 
            // noteGrid
            // 
            this.noteGrid.DataSource = this.noteBindingSource;
            this.noteGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteGrid.Location = new System.Drawing.Point(0, 0);
            this.noteGrid.MainView = this.noteGridView;
            this.noteGrid.Name = "noteGrid";
            this.noteGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.noteGrid.Size = new System.Drawing.Size(517, 315);
            this.noteGrid.TabIndex = 5;
            this.noteGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.noteGridView});
            // 
            // noteBindingSource
            // 
            this.noteBindingSource.DataSource = typeof(PeldaRix.BLL.PlannerLibrary.InterventionNoteDataTable);
            this.noteBindingSource.CurrentChanged += new System.EventHandler(this.noteBindingSource_CurrentChanged);
            // 
            // noteGridView
            // 
            this.noteGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupID,
            this.colProblemNumber,
            this.colInterventionNumber,
            this.colInterventionNoteNumber});
            this.noteGridView.GridControl = this.noteGrid;
            this.noteGridView.Name = "noteGridView";
            this.noteGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.noteGridView.OptionsView.ShowDetailButtons = false;
            this.noteGridView.OptionsView.ShowGroupPanel = false;
            this.noteGridView.RowHeight = 17;
            this.noteGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.noteGridView_InitNewRow);
            this.noteGridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.noteGridView_ValidateRow);
            // 
            // colGroupID
            // 
            this.colGroupID.Caption = "Group #";
            this.colGroupID.FieldName = "GroupID";
            this.colGroupID.Name = "colGroupID";
            this.colGroupID.Visible = true;
            this.colGroupID.VisibleIndex = 0;
            // 
            // colProblemNumber
            // 
            this.colProblemNumber.Caption = "Problem #";
            this.colProblemNumber.FieldName = "ProblemNumber";
            this.colProblemNumber.Name = "colProblemNumber";
            this.colProblemNumber.Visible = true;
            this.colProblemNumber.VisibleIndex = 1;
            // 
            // colInterventionNumber
            // 
            this.colInterventionNumber.Caption = "Intervention #";
            this.colInterventionNumber.FieldName = "InterventionNumber";
            this.colInterventionNumber.Name = "colInterventionNumber";
            this.colInterventionNumber.Visible = true;
            this.colInterventionNumber.VisibleIndex = 2;
            // 
            // colInterventionNoteNumber
            // 
            this.colInterventionNoteNumber.Caption = "Intervention Note #";
            this.colInterventionNoteNumber.FieldName = "InterventionNoteNumber";
            this.colInterventionNoteNumber.Name = "colInterventionNoteNumber";
            this.colInterventionNoteNumber.Visible = true;
            this.colInterventionNoteNumber.VisibleIndex = 3;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // InterventionEntrySelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 368);
            this.Controls.Add(this.noteGridContainer);
            this.Name = "InterventionEntrySelect";
            this.Text = "Intervention Note Entry";
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.Controls.SetChildIndex(this.noteGridContainer, 0);
            ((System.ComponentModel.ISupportInitialize)(this.noteGridContainer.ButtonPanel)).EndInit();
            this.noteGridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noteGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private PeldaRix.Common.Controls.GridContainer noteGridContainer;
        private DevExpress.XtraGrid.GridControl noteGrid;
        private System.Windows.Forms.BindingSource noteBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView noteGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupID;
        private DevExpress.XtraGrid.Columns.GridColumn colProblemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInterventionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInterventionNoteNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.SimpleButton videoButton;
    }
}
