namespace PeldaRix.Panes
{
    partial class ProblemPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem problemLayoutItem;
        private PeldaRix.Common.Controls.GridContainer problemGridContainer;
        private DevExpress.XtraGrid.GridControl problemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView problemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colProblemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProblemType;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusChangeDate;
        private System.Windows.Forms.BindingSource planProblemsBindingSource;
        private DevExpress.XtraEditors.SimpleButton makePrimaryButton;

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
            this.problemGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.problemGrid = new DevExpress.XtraGrid.GridControl();
            this.planProblemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.problemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProblemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProblemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusChangeDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.makePrimaryButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.problemLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.problemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planProblemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemLayoutItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.problemGridContainer);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 490);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // problemGridContainer
            // 
            this.problemGridContainer.ButtonPanel.Controls.Add(this.makePrimaryButton);
            this.problemGridContainer.ButtonPanel.Width = 85;
            this.problemGridContainer.Controls.Add(this.problemGrid);
            this.problemGridContainer.Grid = this.problemGrid;
            this.problemGridContainer.Location = new System.Drawing.Point(7, 27);
            this.problemGridContainer.Name = "problemGridContainer";
            this.problemGridContainer.Size = new System.Drawing.Size(736, 456);
            this.problemGridContainer.TabIndex = 1;
            this.problemGridContainer.ValidateData = true;
            // 
            // makePrimaryButton
            // 
            this.makePrimaryButton.Location = new System.Drawing.Point(4, 58);
            this.makePrimaryButton.Name = "makePrimaryButton";
            this.makePrimaryButton.Size = new System.Drawing.Size(77, 23);
            this.makePrimaryButton.TabIndex = 3;
            this.makePrimaryButton.Text = "Make Primary";
            this.makePrimaryButton.Click += new System.EventHandler(this.makePrimaryButton_Click);
            // 
            // problemGrid
            // 
            this.problemGrid.DataSource = this.planProblemsBindingSource;
            this.problemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.problemGrid.Location = new System.Drawing.Point(0, 0);
            this.problemGrid.MainView = this.problemGridView;
            this.problemGrid.Name = "problemGrid";
            this.problemGrid.Size = new System.Drawing.Size(651, 456);
            this.problemGrid.TabIndex = 2;
            this.problemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.problemGridView});
            // 
            // planProblemsBindingSource
            // 
            this.planProblemsBindingSource.DataMember = "PlanProblems";
            this.planProblemsBindingSource.DataSource = this.episodeBindingSource;
            // 
            // problemGridView
            // 
            this.problemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProblemDescription,
            this.colProblemType,
            this.colStatusChangeDate});
            this.problemGridView.GridControl = this.problemGrid;
            this.problemGridView.Name = "problemGridView";
            this.problemGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colProblemDescription
            // 
            this.colProblemDescription.Caption = "Problem";
            this.colProblemDescription.FieldName = "ProblemDescription";
            this.colProblemDescription.Name = "colProblemDescription";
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
            // colStatusChangeDate
            // 
            this.colStatusChangeDate.Caption = "Status Changed";
            this.colStatusChangeDate.FieldName = "StatusChangeDate";
            this.colStatusChangeDate.Name = "colStatusChangeDate";
            this.colStatusChangeDate.OptionsColumn.AllowEdit = false;
            this.colStatusChangeDate.Visible = true;
            this.colStatusChangeDate.VisibleIndex = 2;
            this.colStatusChangeDate.Width = 120;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.problemLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 490);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // problemLayoutItem
            // 
            this.problemLayoutItem.Control = this.problemGridContainer;
            this.problemLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.problemLayoutItem.Name = "problemLayoutItem";
            this.problemLayoutItem.Size = new System.Drawing.Size(750, 490);
            this.problemLayoutItem.Text = "Behavioral Health Problems";
            this.problemLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.problemLayoutItem.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ProblemPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "ProblemPane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.problemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planProblemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.problemLayoutItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
