namespace PeldaRix.Panes
{
    partial class DefinitionsPane
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem definitionLayoutItem;
        private PeldaRix.Common.Controls.GridContainer definitionGridContainer;
        private DevExpress.XtraGrid.GridControl definitionGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView definitionGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colDefinitionDescription;
        private System.Windows.Forms.BindingSource planDefinitionsBindingSource;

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
            this.definitionGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.definitionGrid = new DevExpress.XtraGrid.GridControl();
            this.planDefinitionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.definitionGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDefinitionDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.definitionLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.definitionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planDefinitionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionLayoutItem)).BeginInit();
            this.detailPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.layoutControl);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.definitionGridContainer);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 8);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(760, 372);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // definitionGridContainer
            // 
            this.definitionGridContainer.Controls.Add(this.definitionGrid);
            this.definitionGridContainer.Grid = this.definitionGrid;
            this.definitionGridContainer.Location = new System.Drawing.Point(7, 27);
            this.definitionGridContainer.Name = "definitionGridContainer";
            this.definitionGridContainer.Size = new System.Drawing.Size(746, 338);
            this.definitionGridContainer.TabIndex = 1;
            this.definitionGridContainer.ValidateData = true;
            // 
            // definitionGrid
            // 
            this.definitionGrid.DataSource = this.planDefinitionsBindingSource;
            this.definitionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.definitionGrid.MainView = this.definitionGridView;
            this.definitionGrid.Name = "definitionGrid";
            this.definitionGrid.TabIndex = 2;
            this.definitionGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.definitionGridView});
            // 
            // planDefinitionsBindingSource
            // 
            this.planDefinitionsBindingSource.DataSource = typeof(PeldaRix.BLL.PlanDefinition);
            // 
            // definitionGridView
            // 
            this.definitionGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDefinitionDescription});
            this.definitionGridView.GridControl = this.definitionGrid;
            this.definitionGridView.Name = "definitionGridView";
            this.definitionGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colDefinitionDescription
            // 
            this.colDefinitionDescription.Caption = "Definition";
            this.colDefinitionDescription.FieldName = "DefinitionDescription";
            this.colDefinitionDescription.Name = "colDefinitionDescription";
            this.colDefinitionDescription.Visible = true;
            this.colDefinitionDescription.VisibleIndex = 0;
            this.colDefinitionDescription.Width = 640;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.definitionLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 372);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // definitionLayoutItem
            // 
            this.definitionLayoutItem.Control = this.definitionGridContainer;
            this.definitionLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.definitionLayoutItem.Name = "definitionLayoutItem";
            this.definitionLayoutItem.Size = new System.Drawing.Size(760, 372);
            this.definitionLayoutItem.Text = "Behavioral Definitions";
            this.definitionLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.definitionLayoutItem.TextSize = new System.Drawing.Size(140, 13);
            // 
            // DefinitionsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LayoutControl = this.layoutControl;
            this.Name = "DefinitionsPane";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.definitionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planDefinitionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.definitionLayoutItem)).EndInit();
            this.detailPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
