namespace PeldaRix.Panes
{
    partial class DiagnosisPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit primaryProblemText;
        private DevExpress.XtraLayout.LayoutControlItem primaryProblemItem;
        private PeldaRix.Common.Controls.GridContainer axis1GridContainer;
        private DevExpress.XtraGrid.GridControl axis1Grid;
        private System.Windows.Forms.BindingSource axis1BindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView axis1GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colAxis1LegalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAxis1Description;
        private DevExpress.XtraLayout.LayoutControlItem axis1Item;
        private PeldaRix.Common.Controls.GridContainer axis2GridContainer;
        private DevExpress.XtraGrid.GridControl axis2Grid;
        private System.Windows.Forms.BindingSource axis2BindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView axis2GridView;
        private DevExpress.XtraGrid.Columns.GridColumn colAxis2LegalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAxis2Description;
        private DevExpress.XtraLayout.LayoutControlItem axis2Item;
        private DevExpress.XtraEditors.MemoEdit axis3Memo;
        private DevExpress.XtraLayout.LayoutControlItem axis3Item;
        private PeldaRix.Common.Controls.GridContainer stressorsGridContainer;
        private DevExpress.XtraGrid.GridControl stressorsGrid;
        private System.Windows.Forms.BindingSource stressorsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView stressorsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colStressorsDescription;
        private DevExpress.XtraLayout.LayoutControlItem stressorsItem;
        private PeldaRix.Common.Controls.PickListLookup stressSeverityLookup;
        private DevExpress.XtraLayout.LayoutControlItem stressSeverityItem;
        private PeldaRix.Common.Controls.PickListLookup currentAxis5Lookup;
        private DevExpress.XtraLayout.LayoutControlItem currentAxis5Item;
        private PeldaRix.Common.Controls.PickListLookup priorAxis5Lookup;
        private DevExpress.XtraLayout.LayoutControlItem priorAxis5Item;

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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.primaryProblemText = new DevExpress.XtraEditors.TextEdit();
            this.primaryProblemItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.axis1GridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.axis1Grid = new DevExpress.XtraGrid.GridControl();
            this.axis1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.axis1GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAxis1LegalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAxis1Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.axis1Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.axis2GridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.axis2Grid = new DevExpress.XtraGrid.GridControl();
            this.axis2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.axis2GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAxis2LegalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAxis2Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.axis2Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.axis3Memo = new DevExpress.XtraEditors.MemoEdit();
            this.axis3Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.stressorsGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.stressorsGrid = new DevExpress.XtraGrid.GridControl();
            this.stressorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stressorsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStressorsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stressorsItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stressSeverityLookup = new PeldaRix.Common.Controls.PickListLookup();
            this.stressSeverityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.currentAxis5Lookup = new PeldaRix.Common.Controls.PickListLookup();
            this.currentAxis5Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.priorAxis5Lookup = new PeldaRix.Common.Controls.PickListLookup();
            this.priorAxis5Item = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryProblemText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryProblemItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis3Memo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis3Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressSeverityLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressSeverityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentAxis5Lookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentAxis5Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorAxis5Lookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorAxis5Item)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.primaryProblemText);
            this.layoutControl.Controls.Add(this.axis1GridContainer);
            this.layoutControl.Controls.Add(this.axis2GridContainer);
            this.layoutControl.Controls.Add(this.axis3Memo);
            this.layoutControl.Controls.Add(this.stressorsGridContainer);
            this.layoutControl.Controls.Add(this.stressSeverityLookup);
            this.layoutControl.Controls.Add(this.currentAxis5Lookup);
            this.layoutControl.Controls.Add(this.priorAxis5Lookup);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 536);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // primaryProblemText
            // 
            this.primaryProblemText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "PrimaryProblemName", true));
            this.primaryProblemText.Location = new System.Drawing.Point(272, 2);
            this.primaryProblemText.Name = "primaryProblemText";
            this.primaryProblemText.Size = new System.Drawing.Size(471, 20);
            this.primaryProblemText.StyleController = this.layoutControl;
            this.primaryProblemText.TabIndex = 1;
            // 
            // primaryProblemItem
            // 
            this.primaryProblemItem.Control = this.primaryProblemText;
            this.primaryProblemItem.Location = new System.Drawing.Point(0, 0);
            this.primaryProblemItem.Name = "primaryProblemItem";
            this.primaryProblemItem.Size = new System.Drawing.Size(750, 24);
            this.primaryProblemItem.Text = "Primary Problem";
            this.primaryProblemItem.TextSize = new System.Drawing.Size(260, 13);
            // 
            // axis1GridContainer
            // 
            this.axis1GridContainer.Controls.Add(this.axis1Grid);
            this.axis1GridContainer.Grid = this.axis1Grid;
            this.axis1GridContainer.Location = new System.Drawing.Point(7, 44);
            this.axis1GridContainer.Name = "axis1GridContainer";
            this.axis1GridContainer.Size = new System.Drawing.Size(736, 106);
            this.axis1GridContainer.TabIndex = 2;
            this.axis1GridContainer.ValidateData = true;
            // 
            // axis1Grid
            // 
            this.axis1Grid.DataSource = this.axis1BindingSource;
            this.axis1Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axis1Grid.MainView = this.axis1GridView;
            this.axis1Grid.Name = "axis1Grid";
            this.axis1Grid.TabIndex = 3;
            this.axis1Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.axis1GridView});
            // 
            // axis1BindingSource
            // 
            this.axis1BindingSource.DataMember = "PlanAxis1Diagnoses";
            this.axis1BindingSource.DataSource = this.episodeBindingSource;
            // 
            // axis1GridView
            // 
            this.axis1GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAxis1LegalCode,
            this.colAxis1Description});
            this.axis1GridView.GridControl = this.axis1Grid;
            this.axis1GridView.Name = "axis1GridView";
            this.axis1GridView.OptionsCustomization.AllowFilter = false;
            this.axis1GridView.OptionsCustomization.AllowGroup = false;
            this.axis1GridView.OptionsView.ShowGroupPanel = false;
            // 
            // colAxis1LegalCode
            // 
            this.colAxis1LegalCode.Caption = "Code";
            this.colAxis1LegalCode.FieldName = "LegalCode";
            this.colAxis1LegalCode.Name = "colAxis1LegalCode";
            this.colAxis1LegalCode.Visible = true;
            this.colAxis1LegalCode.VisibleIndex = 0;
            this.colAxis1LegalCode.Width = 100;
            // 
            // colAxis1Description
            // 
            this.colAxis1Description.Caption = "Description";
            this.colAxis1Description.FieldName = "Description";
            this.colAxis1Description.Name = "colAxis1Description";
            this.colAxis1Description.Visible = true;
            this.colAxis1Description.VisibleIndex = 1;
            // 
            // axis1Item
            // 
            this.axis1Item.Control = this.axis1GridContainer;
            this.axis1Item.Location = new System.Drawing.Point(0, 24);
            this.axis1Item.Name = "axis1Item";
            this.axis1Item.Size = new System.Drawing.Size(750, 130);
            this.axis1Item.Text = "Axis I - Clinical Disorders";
            this.axis1Item.TextLocation = DevExpress.Utils.Locations.Top;
            this.axis1Item.TextSize = new System.Drawing.Size(260, 13);
            // 
            // axis2GridContainer
            // 
            this.axis2GridContainer.Controls.Add(this.axis2Grid);
            this.axis2GridContainer.Grid = this.axis2Grid;
            this.axis2GridContainer.Location = new System.Drawing.Point(7, 174);
            this.axis2GridContainer.Name = "axis2GridContainer";
            this.axis2GridContainer.Size = new System.Drawing.Size(736, 106);
            this.axis2GridContainer.TabIndex = 4;
            this.axis2GridContainer.ValidateData = true;
            // 
            // axis2Grid
            // 
            this.axis2Grid.DataSource = this.axis2BindingSource;
            this.axis2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axis2Grid.MainView = this.axis2GridView;
            this.axis2Grid.Name = "axis2Grid";
            this.axis2Grid.TabIndex = 5;
            this.axis2Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.axis2GridView});
            // 
            // axis2BindingSource
            // 
            this.axis2BindingSource.DataMember = "PlanAxis2Diagnoses";
            this.axis2BindingSource.DataSource = this.episodeBindingSource;
            // 
            // axis2GridView
            // 
            this.axis2GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAxis2LegalCode,
            this.colAxis2Description});
            this.axis2GridView.GridControl = this.axis2Grid;
            this.axis2GridView.Name = "axis2GridView";
            this.axis2GridView.OptionsCustomization.AllowFilter = false;
            this.axis2GridView.OptionsCustomization.AllowGroup = false;
            this.axis2GridView.OptionsView.ShowGroupPanel = false;
            // 
            // colAxis2LegalCode
            // 
            this.colAxis2LegalCode.Caption = "Code";
            this.colAxis2LegalCode.FieldName = "LegalCode";
            this.colAxis2LegalCode.Name = "colAxis2LegalCode";
            this.colAxis2LegalCode.Visible = true;
            this.colAxis2LegalCode.VisibleIndex = 0;
            this.colAxis2LegalCode.Width = 100;
            // 
            // colAxis2Description
            // 
            this.colAxis2Description.Caption = "Description";
            this.colAxis2Description.FieldName = "Description";
            this.colAxis2Description.Name = "colAxis2Description";
            this.colAxis2Description.Visible = true;
            this.colAxis2Description.VisibleIndex = 1;
            // 
            // axis2Item
            // 
            this.axis2Item.Control = this.axis2GridContainer;
            this.axis2Item.Location = new System.Drawing.Point(0, 154);
            this.axis2Item.Name = "axis2Item";
            this.axis2Item.Size = new System.Drawing.Size(750, 130);
            this.axis2Item.Text = "Axis II - Personality Disorders and Mental Retardation";
            this.axis2Item.TextLocation = DevExpress.Utils.Locations.Top;
            this.axis2Item.TextSize = new System.Drawing.Size(260, 13);
            // 
            // axis3Memo
            // 
            this.axis3Memo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Axis3", true));
            this.axis3Memo.Location = new System.Drawing.Point(7, 304);
            this.axis3Memo.Name = "axis3Memo";
            this.axis3Memo.Size = new System.Drawing.Size(736, 46);
            this.axis3Memo.StyleController = this.layoutControl;
            this.axis3Memo.TabIndex = 6;
            // 
            // axis3Item
            // 
            this.axis3Item.Control = this.axis3Memo;
            this.axis3Item.Location = new System.Drawing.Point(0, 284);
            this.axis3Item.Name = "axis3Item";
            this.axis3Item.Size = new System.Drawing.Size(750, 70);
            this.axis3Item.Text = "Axis III - General Medical Conditions";
            this.axis3Item.TextLocation = DevExpress.Utils.Locations.Top;
            this.axis3Item.TextSize = new System.Drawing.Size(260, 13);
            // 
            // stressorsGridContainer
            // 
            this.stressorsGridContainer.Controls.Add(this.stressorsGrid);
            this.stressorsGridContainer.Grid = this.stressorsGrid;
            this.stressorsGridContainer.Location = new System.Drawing.Point(7, 374);
            this.stressorsGridContainer.Name = "stressorsGridContainer";
            this.stressorsGridContainer.Size = new System.Drawing.Size(736, 86);
            this.stressorsGridContainer.TabIndex = 7;
            this.stressorsGridContainer.ValidateData = true;
            // 
            // stressorsGrid
            // 
            this.stressorsGrid.DataSource = this.stressorsBindingSource;
            this.stressorsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stressorsGrid.MainView = this.stressorsGridView;
            this.stressorsGrid.Name = "stressorsGrid";
            this.stressorsGrid.TabIndex = 8;
            this.stressorsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.stressorsGridView});
            // 
            // stressorsBindingSource
            // 
            this.stressorsBindingSource.DataMember = "Axis4Stressors";
            this.stressorsBindingSource.DataSource = this.episodeBindingSource;
            // 
            // stressorsGridView
            // 
            this.stressorsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStressorsDescription});
            this.stressorsGridView.GridControl = this.stressorsGrid;
            this.stressorsGridView.Name = "stressorsGridView";
            this.stressorsGridView.OptionsCustomization.AllowFilter = false;
            this.stressorsGridView.OptionsCustomization.AllowGroup = false;
            this.stressorsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colStressorsDescription
            // 
            this.colStressorsDescription.Caption = "Description";
            this.colStressorsDescription.FieldName = "Description";
            this.colStressorsDescription.Name = "colStressorsDescription";
            this.colStressorsDescription.Visible = true;
            this.colStressorsDescription.VisibleIndex = 0;
            // 
            // stressorsItem
            // 
            this.stressorsItem.Control = this.stressorsGridContainer;
            this.stressorsItem.Location = new System.Drawing.Point(0, 354);
            this.stressorsItem.Name = "stressorsItem";
            this.stressorsItem.Size = new System.Drawing.Size(750, 110);
            this.stressorsItem.Text = "Axis IV - Psychosocial and Environmental Problems";
            this.stressorsItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.stressorsItem.TextSize = new System.Drawing.Size(260, 13);
            // 
            // stressSeverityLookup
            // 
            this.stressSeverityLookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "StressSeverity", true));
            this.stressSeverityLookup.Location = new System.Drawing.Point(272, 466);
            this.stressSeverityLookup.Name = "stressSeverityLookup";
            this.stressSeverityLookup.Size = new System.Drawing.Size(471, 20);
            this.stressSeverityLookup.PickListName = "Stress Severity";
            this.stressSeverityLookup.Properties.NullText = "";
            this.stressSeverityLookup.Properties.ShowFooter = false;
            this.stressSeverityLookup.Properties.ShowHeader = false;
            this.stressSeverityLookup.StyleController = this.layoutControl;
            this.stressSeverityLookup.TabIndex = 9;
            // 
            // stressSeverityItem
            // 
            this.stressSeverityItem.Control = this.stressSeverityLookup;
            this.stressSeverityItem.Location = new System.Drawing.Point(0, 464);
            this.stressSeverityItem.Name = "stressSeverityItem";
            this.stressSeverityItem.Size = new System.Drawing.Size(750, 24);
            this.stressSeverityItem.Text = "Severity of Psychosocial Stressors";
            this.stressSeverityItem.TextSize = new System.Drawing.Size(260, 13);
            // 
            // currentAxis5Lookup
            // 
            this.currentAxis5Lookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "CurrentAxis5", true));
            this.currentAxis5Lookup.Location = new System.Drawing.Point(272, 490);
            this.currentAxis5Lookup.Name = "currentAxis5Lookup";
            this.currentAxis5Lookup.Size = new System.Drawing.Size(471, 20);
            this.currentAxis5Lookup.PickListName = "Axis V";
            this.currentAxis5Lookup.Properties.NullText = "";
            this.currentAxis5Lookup.Properties.ShowFooter = false;
            this.currentAxis5Lookup.Properties.ShowHeader = false;
            this.currentAxis5Lookup.StyleController = this.layoutControl;
            this.currentAxis5Lookup.TabIndex = 10;
            // 
            // currentAxis5Item
            // 
            this.currentAxis5Item.Control = this.currentAxis5Lookup;
            this.currentAxis5Item.Location = new System.Drawing.Point(0, 488);
            this.currentAxis5Item.Name = "currentAxis5Item";
            this.currentAxis5Item.Size = new System.Drawing.Size(750, 24);
            this.currentAxis5Item.Text = "Axis V - Current Functioning (GAF)";
            this.currentAxis5Item.TextSize = new System.Drawing.Size(260, 13);
            // 
            // priorAxis5Lookup
            // 
            this.priorAxis5Lookup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "PriorAxis5", true));
            this.priorAxis5Lookup.Location = new System.Drawing.Point(272, 514);
            this.priorAxis5Lookup.Name = "priorAxis5Lookup";
            this.priorAxis5Lookup.Size = new System.Drawing.Size(471, 20);
            this.priorAxis5Lookup.PickListName = "Axis V";
            this.priorAxis5Lookup.Properties.NullText = "";
            this.priorAxis5Lookup.Properties.ShowFooter = false;
            this.priorAxis5Lookup.Properties.ShowHeader = false;
            this.priorAxis5Lookup.StyleController = this.layoutControl;
            this.priorAxis5Lookup.TabIndex = 11;
            // 
            // priorAxis5Item
            // 
            this.priorAxis5Item.Control = this.priorAxis5Lookup;
            this.priorAxis5Item.Location = new System.Drawing.Point(0, 512);
            this.priorAxis5Item.Name = "priorAxis5Item";
            this.priorAxis5Item.Size = new System.Drawing.Size(750, 24);
            this.priorAxis5Item.Text = "Axis V - Highest Functioning in Past Year (GAF)";
            this.priorAxis5Item.TextSize = new System.Drawing.Size(260, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.primaryProblemItem,
            this.axis1Item,
            this.axis2Item,
            this.axis3Item,
            this.stressorsItem,
            this.stressSeverityItem,
            this.currentAxis5Item,
            this.priorAxis5Item});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 536);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // DiagnosisPane
            // 
            this.AllowLayoutCustomizing = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "DiagnosisPane";
            this.Size = new System.Drawing.Size(760, 546);
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryProblemText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.primaryProblemItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis1Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis2Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis3Memo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axis3Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressorsItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressSeverityLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stressSeverityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentAxis5Lookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentAxis5Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorAxis5Lookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorAxis5Item)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
