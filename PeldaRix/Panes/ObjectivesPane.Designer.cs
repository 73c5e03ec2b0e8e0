namespace PeldaRix.Panes
{
    partial class ObjectivesPane
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem objectiveLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem interventionLayoutItem;
        private PeldaRix.Common.Controls.GridContainer objectiveGridContainer;
        private DevExpress.XtraGrid.GridControl objectiveGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView objectiveGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectiveDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colTargetDate;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectiveSessions;
        private System.Windows.Forms.BindingSource planObjectivesBindingSource;
        private PeldaRix.Common.Controls.GridContainer interventionGridContainer;
        private DevExpress.XtraGrid.GridControl interventionGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView interventionGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colInterventionDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colInterventionSessions;
        private System.Windows.Forms.BindingSource interventionsBindingSource;
        private DevExpress.XtraEditors.SimpleButton videoButton;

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
            this.colTargetDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectiveSessions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.interventionGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.interventionGrid = new DevExpress.XtraGrid.GridControl();
            this.interventionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.interventionGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInterventionDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterventionSessions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.videoButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.objectiveLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.interventionLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planObjectivesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionLayoutItem)).BeginInit();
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
            this.layoutControl.Controls.Add(this.interventionGridContainer);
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
            this.objectiveGridContainer.Size = new System.Drawing.Size(746, 152);
            this.objectiveGridContainer.TabIndex = 1;
            this.objectiveGridContainer.ValidateData = true;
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
            this.colObjectiveDescription,
            this.colTargetDate,
            this.colObjectiveSessions});
            this.objectiveGridView.GridControl = this.objectiveGrid;
            this.objectiveGridView.Name = "objectiveGridView";
            this.objectiveGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colObjectiveDescription
            // 
            this.colObjectiveDescription.Caption = "Objective";
            this.colObjectiveDescription.FieldName = "ObjectiveDescription";
            this.colObjectiveDescription.Name = "colObjectiveDescription";
            this.colObjectiveDescription.Visible = true;
            this.colObjectiveDescription.VisibleIndex = 0;
            this.colObjectiveDescription.Width = 440;
            // 
            // colTargetDate
            // 
            this.colTargetDate.Caption = "Target Date";
            this.colTargetDate.FieldName = "TargetDate";
            this.colTargetDate.Name = "colTargetDate";
            this.colTargetDate.Visible = true;
            this.colTargetDate.VisibleIndex = 1;
            this.colTargetDate.Width = 100;
            // 
            // colObjectiveSessions
            // 
            this.colObjectiveSessions.Caption = "Sessions";
            this.colObjectiveSessions.FieldName = "NumberOfSessions";
            this.colObjectiveSessions.Name = "colObjectiveSessions";
            this.colObjectiveSessions.Visible = true;
            this.colObjectiveSessions.VisibleIndex = 2;
            this.colObjectiveSessions.Width = 80;
            // 
            // interventionGridContainer
            // 
            this.interventionGridContainer.ButtonPanel.Controls.Add(this.videoButton);
            this.interventionGridContainer.Controls.Add(this.interventionGrid);
            this.interventionGridContainer.Grid = this.interventionGrid;
            this.interventionGridContainer.Location = new System.Drawing.Point(7, 213);
            this.interventionGridContainer.Name = "interventionGridContainer";
            this.interventionGridContainer.Size = new System.Drawing.Size(746, 152);
            this.interventionGridContainer.TabIndex = 3;
            this.interventionGridContainer.ValidateData = true;
            // 
            // videoButton
            // 
            this.videoButton.Enabled = false;
            this.videoButton.Location = new System.Drawing.Point(4, 58);
            this.videoButton.Name = "videoButton";
            this.videoButton.Size = new System.Drawing.Size(56, 23);
            this.videoButton.TabIndex = 5;
            this.videoButton.Text = "Video";
            this.videoButton.Click += new System.EventHandler(this.videoButton_Click);
            // 
            // interventionGrid
            // 
            this.interventionGrid.DataSource = this.interventionsBindingSource;
            this.interventionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.interventionGrid.MainView = this.interventionGridView;
            this.interventionGrid.Name = "interventionGrid";
            this.interventionGrid.TabIndex = 4;
            this.interventionGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.interventionGridView});
            // 
            // interventionsBindingSource
            // 
            this.interventionsBindingSource.DataSource = typeof(PeldaRix.BLL.PlanIntervention);
            this.interventionsBindingSource.CurrentChanged += new System.EventHandler(this.interventionsBindingSource_CurrentChanged);
            // 
            // interventionGridView
            // 
            this.interventionGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInterventionDescription,
            this.colInterventionSessions});
            this.interventionGridView.GridControl = this.interventionGrid;
            this.interventionGridView.Name = "interventionGridView";
            this.interventionGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colInterventionDescription
            // 
            this.colInterventionDescription.Caption = "Intervention";
            this.colInterventionDescription.FieldName = "InterventionDescription";
            this.colInterventionDescription.Name = "colInterventionDescription";
            this.colInterventionDescription.Visible = true;
            this.colInterventionDescription.VisibleIndex = 0;
            this.colInterventionDescription.Width = 540;
            // 
            // colInterventionSessions
            // 
            this.colInterventionSessions.Caption = "Sessions";
            this.colInterventionSessions.FieldName = "NumberOfSessions";
            this.colInterventionSessions.Name = "colInterventionSessions";
            this.colInterventionSessions.Visible = true;
            this.colInterventionSessions.VisibleIndex = 1;
            this.colInterventionSessions.Width = 80;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.objectiveLayoutItem,
            this.interventionLayoutItem});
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
            // interventionLayoutItem
            // 
            this.interventionLayoutItem.Control = this.interventionGridContainer;
            this.interventionLayoutItem.Location = new System.Drawing.Point(0, 186);
            this.interventionLayoutItem.Name = "interventionLayoutItem";
            this.interventionLayoutItem.Size = new System.Drawing.Size(760, 186);
            this.interventionLayoutItem.Text = "Interventions of the Objective";
            this.interventionLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.interventionLayoutItem.TextSize = new System.Drawing.Size(140, 13);
            // 
            // ObjectivesPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LayoutControl = this.layoutControl;
            this.Name = "ObjectivesPane";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planObjectivesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectiveLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionLayoutItem)).EndInit();
            this.detailPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
