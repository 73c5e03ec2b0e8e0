namespace PeldaRix.Panes
{
    partial class GoalsPane
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem goalLayoutItem;
        private PeldaRix.Common.Controls.GridContainer goalGridContainer;
        private DevExpress.XtraGrid.GridControl goalGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView goalGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colGoalDescription;
        private System.Windows.Forms.BindingSource planGoalsBindingSource;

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
            this.goalGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.goalGrid = new DevExpress.XtraGrid.GridControl();
            this.planGoalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.goalGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoalDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.goalLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.goalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planGoalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goalGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.goalLayoutItem)).BeginInit();
            this.detailPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.layoutControl);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.goalGridContainer);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 8);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(760, 372);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // goalGridContainer
            // 
            this.goalGridContainer.Controls.Add(this.goalGrid);
            this.goalGridContainer.Grid = this.goalGrid;
            this.goalGridContainer.Location = new System.Drawing.Point(7, 27);
            this.goalGridContainer.Name = "goalGridContainer";
            this.goalGridContainer.Size = new System.Drawing.Size(746, 338);
            this.goalGridContainer.TabIndex = 1;
            this.goalGridContainer.ValidateData = true;
            // 
            // goalGrid
            // 
            this.goalGrid.DataSource = this.planGoalsBindingSource;
            this.goalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goalGrid.MainView = this.goalGridView;
            this.goalGrid.Name = "goalGrid";
            this.goalGrid.TabIndex = 2;
            this.goalGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.goalGridView});
            // 
            // planGoalsBindingSource
            // 
            this.planGoalsBindingSource.DataSource = typeof(PeldaRix.BLL.PlanGoal);
            // 
            // goalGridView
            // 
            this.goalGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoalDescription});
            this.goalGridView.GridControl = this.goalGrid;
            this.goalGridView.Name = "goalGridView";
            this.goalGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colGoalDescription
            // 
            this.colGoalDescription.Caption = "Goal";
            this.colGoalDescription.FieldName = "GoalDescription";
            this.colGoalDescription.Name = "colGoalDescription";
            this.colGoalDescription.Visible = true;
            this.colGoalDescription.VisibleIndex = 0;
            this.colGoalDescription.Width = 640;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.goalLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 372);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // goalLayoutItem
            // 
            this.goalLayoutItem.Control = this.goalGridContainer;
            this.goalLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.goalLayoutItem.Name = "goalLayoutItem";
            this.goalLayoutItem.Size = new System.Drawing.Size(760, 372);
            this.goalLayoutItem.Text = "Goals";
            this.goalLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.goalLayoutItem.TextSize = new System.Drawing.Size(140, 13);
            // 
            // GoalsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LayoutControl = this.layoutControl;
            this.Name = "GoalsPane";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.goalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planGoalsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goalGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.goalLayoutItem)).EndInit();
            this.detailPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
