namespace PeldaRix.Panes
{
    partial class HomeworkPane
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem objectiveLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem homeworkLayoutItem;
        private PeldaRix.Common.Controls.GridContainer objectiveGridContainer;
        private DevExpress.XtraGrid.GridControl objectiveGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView objectiveGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectiveDescription;
        private System.Windows.Forms.BindingSource planObjectivesBindingSource;
        private PeldaRix.Common.Controls.GridContainer homeworkGridContainer;
        private DevExpress.XtraGrid.GridControl homeworkGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView homeworkGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colDateAssigned;
        private System.Windows.Forms.BindingSource homeworkBindingSource;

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
            this.objectiveGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.objectiveGrid = new DevExpress.XtraGrid.GridControl();
            this.planObjectivesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.objectiveGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObjectiveDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.homeworkGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.homeworkGrid = new DevExpress.XtraGrid.GridControl();
            this.homeworkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.homeworkGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.objectiveLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.homeworkLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planObjectivesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkLayoutItem)).BeginInit();
            this.detailPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.layoutControl);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.objectiveGridContainer);
            this.layoutControl.Controls.Add(this.homeworkGridContainer);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 8);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(760, 372);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // objectiveGridContainer
            // 
            this.objectiveGridContainer.Controls.Add(this.objectiveGrid);
            this.objectiveGridContainer.Grid = this.objectiveGrid;
            this.objectiveGridContainer.Location = new System.Drawing.Point(7, 27);
            this.objectiveGridContainer.Name = "objectiveGridContainer";
            this.objectiveGridContainer.SidePanelButtons = PeldaRix.Common.Controls.SidePanelButtonOptions.HidePanel;
            this.objectiveGridContainer.Size = new System.Drawing.Size(746, 152);
            this.objectiveGridContainer.TabIndex = 1;
            // 
            // objectiveGrid
            // 
            this.objectiveGrid.DataSource = this.planObjectivesBindingSource;
            this.objectiveGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectiveGrid.MainView = this.objectiveGridView;
            this.objectiveGrid.Name = "objectiveGrid";
            this.objectiveGrid.TabIndex = 2;
            this.objectiveGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.objectiveGridView});
            // 
            // planObjectivesBindingSource
            // 
            this.planObjectivesBindingSource.DataSource = typeof(PeldaRix.BLL.PlanObjective);
            // 
            // objectiveGridView
            // 
            this.objectiveGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObjectiveDescription});
            this.objectiveGridView.GridControl = this.objectiveGrid;
            this.objectiveGridView.Name = "objectiveGridView";
            this.objectiveGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colObjectiveDescription
            // 
            this.colObjectiveDescription.Caption = "Objective";
            this.colObjectiveDescription.FieldName = "ObjectiveDescription";
            this.colObjectiveDescription.Name = "colObjectiveDescription";
            this.colObjectiveDescription.OptionsColumn.AllowEdit = false;
            this.colObjectiveDescription.Visible = true;
            this.colObjectiveDescription.VisibleIndex = 0;
            this.colObjectiveDescription.Width = 640;
            // 
            // homeworkGridContainer
            // 
            this.homeworkGridContainer.Controls.Add(this.homeworkGrid);
            this.homeworkGridContainer.Grid = this.homeworkGrid;
            this.homeworkGridContainer.Location = new System.Drawing.Point(7, 213);
            this.homeworkGridContainer.Name = "homeworkGridContainer";
            this.homeworkGridContainer.Size = new System.Drawing.Size(746, 152);
            this.homeworkGridContainer.TabIndex = 3;
            this.homeworkGridContainer.ValidateData = true;
            // 
            // homeworkGrid
            // 
            this.homeworkGrid.DataSource = this.homeworkBindingSource;
            this.homeworkGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.homeworkGrid.MainView = this.homeworkGridView;
            this.homeworkGrid.Name = "homeworkGrid";
            this.homeworkGrid.TabIndex = 4;
            this.homeworkGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.homeworkGridView});
            // 
            // homeworkBindingSource
            // 
            this.homeworkBindingSource.DataSource = typeof(PeldaRix.BLL.PlanHomework);
            // 
            // homeworkGridView
            // 
            this.homeworkGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTitle,
            this.colDateAssigned});
            this.homeworkGridView.GridControl = this.homeworkGrid;
            this.homeworkGridView.Name = "homeworkGridView";
            this.homeworkGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Homework";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 520;
            // 
            // colDateAssigned
            // 
            this.colDateAssigned.Caption = "Date Assigned";
            this.colDateAssigned.FieldName = "DateAssigned";
            this.colDateAssigned.Name = "colDateAssigned";
            this.colDateAssigned.Visible = true;
            this.colDateAssigned.VisibleIndex = 1;
            this.colDateAssigned.Width = 100;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.objectiveLayoutItem,
            this.homeworkLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 372);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // objectiveLayoutItem
            // 
            this.objectiveLayoutItem.Control = this.objectiveGridContainer;
            this.objectiveLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.objectiveLayoutItem.Name = "objectiveLayoutItem";
            this.objectiveLayoutItem.Size = new System.Drawing.Size(760, 186);
            this.objectiveLayoutItem.Text = "Short-Term Objectives";
            this.objectiveLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.objectiveLayoutItem.TextSize = new System.Drawing.Size(140, 13);
            // 
            // homeworkLayoutItem
            // 
            this.homeworkLayoutItem.Control = this.homeworkGridContainer;
            this.homeworkLayoutItem.Location = new System.Drawing.Point(0, 186);
            this.homeworkLayoutItem.Name = "homeworkLayoutItem";
            this.homeworkLayoutItem.Size = new System.Drawing.Size(760, 186);
            this.homeworkLayoutItem.Text = "Homework of the Objective";
            this.homeworkLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.homeworkLayoutItem.TextSize = new System.Drawing.Size(140, 13);
            // 
            // HomeworkPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LayoutControl = this.layoutControl;
            this.Name = "HomeworkPane";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planObjectivesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homeworkLayoutItem)).EndInit();
            this.detailPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
