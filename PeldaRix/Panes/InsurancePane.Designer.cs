namespace PeldaRix.Panes
{
    partial class InsurancePane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem insuranceLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem authorizationLayoutItem;
        private PeldaRix.Common.Controls.GridContainer insuranceGridContainer;
        private DevExpress.XtraGrid.GridControl insuranceGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView insuranceGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colGatekeeper;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
        private DevExpress.XtraGrid.Columns.GridColumn colInsuranceId;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPolicyOwnersName;
        private DevExpress.XtraGrid.Columns.GridColumn colPolicyOwnersDateOfBirth;
        private PeldaRix.Common.Controls.GridContainer authorizationGridContainer;
        private DevExpress.XtraGrid.GridControl authorizationGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView authorizationGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colNumberSessionsAuthorized;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionsUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionsRemaining;
        private System.Windows.Forms.BindingSource insurancesBindingSource;
        private System.Windows.Forms.BindingSource authorizationsBindingSource;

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
            this.insuranceGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.insuranceGrid = new DevExpress.XtraGrid.GridControl();
            this.insurancesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.insuranceGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGatekeeper = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsuranceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolicyOwnersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPolicyOwnersDateOfBirth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.authorizationGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.authorizationGrid = new DevExpress.XtraGrid.GridControl();
            this.authorizationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.authorizationGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumberSessionsAuthorized = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSessionsUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSessionsRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.insuranceLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.authorizationLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insurancesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationLayoutItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.insuranceGridContainer);
            this.layoutControl.Controls.Add(this.authorizationGridContainer);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 490);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // insuranceGridContainer
            // 
            this.insuranceGridContainer.Controls.Add(this.insuranceGrid);
            this.insuranceGridContainer.Grid = this.insuranceGrid;
            this.insuranceGridContainer.Location = new System.Drawing.Point(7, 27);
            this.insuranceGridContainer.Name = "insuranceGridContainer";
            this.insuranceGridContainer.Size = new System.Drawing.Size(736, 216);
            this.insuranceGridContainer.TabIndex = 1;
            this.insuranceGridContainer.ValidateData = true;
            // 
            // insuranceGrid
            // 
            this.insuranceGrid.DataSource = this.insurancesBindingSource;
            this.insuranceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.insuranceGrid.Location = new System.Drawing.Point(0, 0);
            this.insuranceGrid.MainView = this.insuranceGridView;
            this.insuranceGrid.Name = "insuranceGrid";
            this.insuranceGrid.Size = new System.Drawing.Size(672, 216);
            this.insuranceGrid.TabIndex = 2;
            this.insuranceGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.insuranceGridView});
            // 
            // insurancesBindingSource
            // 
            this.insurancesBindingSource.DataMember = "Insurances";
            this.insurancesBindingSource.DataSource = this.episodeBindingSource;
            // 
            // insuranceGridView
            // 
            this.insuranceGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colGatekeeper,
            this.colPhone,
            this.colIsActive,
            this.colInsuranceId,
            this.colGroupNumber,
            this.colPolicyOwnersName,
            this.colPolicyOwnersDateOfBirth});
            this.insuranceGridView.GridControl = this.insuranceGrid;
            this.insuranceGridView.Name = "insuranceGridView";
            this.insuranceGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "Insurance";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 150;
            // 
            // colGatekeeper
            // 
            this.colGatekeeper.Caption = "Gatekeeper";
            this.colGatekeeper.FieldName = "Gatekeeper";
            this.colGatekeeper.Name = "colGatekeeper";
            this.colGatekeeper.Visible = true;
            this.colGatekeeper.VisibleIndex = 1;
            this.colGatekeeper.Width = 100;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Phone";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 2;
            this.colPhone.Width = 90;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = "Active";
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.VisibleIndex = 3;
            this.colIsActive.Width = 50;
            // 
            // colInsuranceId
            // 
            this.colInsuranceId.Caption = "Insurance ID";
            this.colInsuranceId.FieldName = "InsuranceId";
            this.colInsuranceId.Name = "colInsuranceId";
            this.colInsuranceId.Visible = true;
            this.colInsuranceId.VisibleIndex = 4;
            this.colInsuranceId.Width = 90;
            // 
            // colGroupNumber
            // 
            this.colGroupNumber.Caption = "Group Number";
            this.colGroupNumber.FieldName = "GroupNumber";
            this.colGroupNumber.Name = "colGroupNumber";
            this.colGroupNumber.Visible = true;
            this.colGroupNumber.VisibleIndex = 5;
            this.colGroupNumber.Width = 90;
            // 
            // colPolicyOwnersName
            // 
            this.colPolicyOwnersName.Caption = "Policy Owner";
            this.colPolicyOwnersName.FieldName = "PolicyOwnersName";
            this.colPolicyOwnersName.Name = "colPolicyOwnersName";
            this.colPolicyOwnersName.Visible = true;
            this.colPolicyOwnersName.VisibleIndex = 6;
            this.colPolicyOwnersName.Width = 120;
            // 
            // colPolicyOwnersDateOfBirth
            // 
            this.colPolicyOwnersDateOfBirth.Caption = "Policy Owner's Birth Date";
            this.colPolicyOwnersDateOfBirth.FieldName = "PolicyOwnersDateOfBirth";
            this.colPolicyOwnersDateOfBirth.Name = "colPolicyOwnersDateOfBirth";
            this.colPolicyOwnersDateOfBirth.Visible = true;
            this.colPolicyOwnersDateOfBirth.VisibleIndex = 7;
            this.colPolicyOwnersDateOfBirth.Width = 110;
            // 
            // authorizationGridContainer
            // 
            this.authorizationGridContainer.AutoAdd = true;
            this.authorizationGridContainer.Controls.Add(this.authorizationGrid);
            this.authorizationGridContainer.Grid = this.authorizationGrid;
            this.authorizationGridContainer.Location = new System.Drawing.Point(7, 270);
            this.authorizationGridContainer.Name = "authorizationGridContainer";
            this.authorizationGridContainer.Size = new System.Drawing.Size(736, 213);
            this.authorizationGridContainer.TabIndex = 3;
            this.authorizationGridContainer.ValidateData = true;
            // 
            // authorizationGrid
            // 
            this.authorizationGrid.DataSource = this.authorizationsBindingSource;
            this.authorizationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authorizationGrid.Location = new System.Drawing.Point(0, 0);
            this.authorizationGrid.MainView = this.authorizationGridView;
            this.authorizationGrid.Name = "authorizationGrid";
            this.authorizationGrid.Size = new System.Drawing.Size(672, 213);
            this.authorizationGrid.TabIndex = 4;
            this.authorizationGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.authorizationGridView});
            // 
            // authorizationsBindingSource
            // 
            this.authorizationsBindingSource.DataSource = typeof(PeldaRix.BLL.InsuranceAuthorization);
            // 
            // authorizationGridView
            // 
            this.authorizationGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartDate,
            this.colEndDate,
            this.colNumberSessionsAuthorized,
            this.colSessionsUsed,
            this.colSessionsRemaining});
            this.authorizationGridView.GridControl = this.authorizationGrid;
            this.authorizationGridView.Name = "authorizationGridView";
            this.authorizationGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 0;
            this.colStartDate.Width = 120;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "End Date";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 1;
            this.colEndDate.Width = 120;
            // 
            // colNumberSessionsAuthorized
            // 
            this.colNumberSessionsAuthorized.Caption = "Sessions Authorized";
            this.colNumberSessionsAuthorized.FieldName = "NumberSessionsAuthorized";
            this.colNumberSessionsAuthorized.Name = "colNumberSessionsAuthorized";
            this.colNumberSessionsAuthorized.Visible = true;
            this.colNumberSessionsAuthorized.VisibleIndex = 2;
            this.colNumberSessionsAuthorized.Width = 120;
            // 
            // colSessionsUsed
            // 
            this.colSessionsUsed.Caption = "Sessions Used";
            this.colSessionsUsed.FieldName = "SessionsUsed";
            this.colSessionsUsed.Name = "colSessionsUsed";
            this.colSessionsUsed.OptionsColumn.AllowEdit = false;
            this.colSessionsUsed.Visible = true;
            this.colSessionsUsed.VisibleIndex = 3;
            this.colSessionsUsed.Width = 120;
            // 
            // colSessionsRemaining
            // 
            this.colSessionsRemaining.Caption = "Sessions Remaining";
            this.colSessionsRemaining.FieldName = "SessionsRemaining";
            this.colSessionsRemaining.Name = "colSessionsRemaining";
            this.colSessionsRemaining.OptionsColumn.AllowEdit = false;
            this.colSessionsRemaining.Visible = true;
            this.colSessionsRemaining.VisibleIndex = 4;
            this.colSessionsRemaining.Width = 120;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.insuranceLayoutItem,
            this.authorizationLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 490);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // insuranceLayoutItem
            // 
            this.insuranceLayoutItem.Control = this.insuranceGridContainer;
            this.insuranceLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.insuranceLayoutItem.Name = "insuranceLayoutItem";
            this.insuranceLayoutItem.Size = new System.Drawing.Size(750, 250);
            this.insuranceLayoutItem.Text = "Insurances";
            this.insuranceLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.insuranceLayoutItem.TextSize = new System.Drawing.Size(200, 13);
            // 
            // authorizationLayoutItem
            // 
            this.authorizationLayoutItem.Control = this.authorizationGridContainer;
            this.authorizationLayoutItem.Location = new System.Drawing.Point(0, 250);
            this.authorizationLayoutItem.Name = "authorizationLayoutItem";
            this.authorizationLayoutItem.Size = new System.Drawing.Size(750, 240);
            this.authorizationLayoutItem.Text = "Authorizations of the insurance";
            this.authorizationLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this.authorizationLayoutItem.TextSize = new System.Drawing.Size(200, 13);
            // 
            // InsurancePane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "InsurancePane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.insuranceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insurancesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationLayoutItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
