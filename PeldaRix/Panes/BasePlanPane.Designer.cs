namespace PeldaRix.Panes
{
    partial class BasePlanPane
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.BindingSource planProblemsBindingSource;
        protected PeldaRix.Common.Controls.GridContainer problemGridContainer;
        protected System.Windows.Forms.Panel detailPanel;
        private DevExpress.XtraGrid.GridControl problemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView problemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colProblemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProblemType;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The grid lists the episode's problems read-only; the derived pane shows the selected
        /// problem's items in detailPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.planProblemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.problemGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.problemGrid = new DevExpress.XtraGrid.GridControl();
            this.problemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProblemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProblemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planProblemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemGridView)).BeginInit();
            this.problemGridContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // planProblemsBindingSource
            // 
            this.planProblemsBindingSource.DataMember = "PlanProblems";
            this.planProblemsBindingSource.DataSource = this.episodeBindingSource;
            // 
            // problemGrid
            // 
            this.problemGrid.DataSource = this.planProblemsBindingSource;
            this.problemGrid.MainView = this.problemGridView;
            this.problemGrid.Name = "problemGrid";
            this.problemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.problemGridView});
            // 
            // problemGridView
            // 
            this.problemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProblemDescription,
            this.colProblemType});
            this.problemGridView.GridControl = this.problemGrid;
            this.problemGridView.Name = "problemGridView";
            this.problemGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colProblemDescription
            // 
            this.colProblemDescription.Caption = "Problem";
            this.colProblemDescription.FieldName = "ProblemDescription";
            this.colProblemDescription.Name = "colProblemDescription";
            this.colProblemDescription.OptionsColumn.AllowEdit = false;
            this.colProblemDescription.Visible = true;
            this.colProblemDescription.VisibleIndex = 0;
            this.colProblemDescription.Width = 420;
            // 
            // colProblemType
            // 
            this.colProblemType.Caption = "Type";
            this.colProblemType.FieldName = "ProblemType";
            this.colProblemType.Name = "colProblemType";
            this.colProblemType.OptionsColumn.AllowEdit = false;
            this.colProblemType.Visible = true;
            this.colProblemType.VisibleIndex = 1;
            this.colProblemType.Width = 100;
            // 
            // problemGridContainer
            // 
            this.problemGridContainer.Controls.Add(this.problemGrid);
            this.problemGridContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.problemGridContainer.Grid = this.problemGrid;
            this.problemGridContainer.GridType = PeldaRix.Common.Controls.GridType.SelectionGrid;
            this.problemGridContainer.Location = new System.Drawing.Point(0, 0);
            this.problemGridContainer.Name = "problemGridContainer";
            this.problemGridContainer.SidePanelButtons = PeldaRix.Common.Controls.SidePanelButtonOptions.HidePanel;
            this.problemGridContainer.Size = new System.Drawing.Size(760, 120);
            this.problemGridContainer.TabIndex = 0;
            // 
            // detailPanel
            // 
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel.Location = new System.Drawing.Point(0, 120);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.detailPanel.Size = new System.Drawing.Size(760, 380);
            this.detailPanel.TabIndex = 1;
            // 
            // BasePlanPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.detailPanel);
            this.Controls.Add(this.problemGridContainer);
            this.Name = "BasePlanPane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planProblemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemGridView)).EndInit();
            this.problemGridContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
