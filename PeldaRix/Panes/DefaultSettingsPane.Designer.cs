namespace PeldaRix.Panes
{
    partial class DefaultSettingsPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit psychiatristText;
        private DevExpress.XtraLayout.LayoutControlItem psychiatristItem;
        private DevExpress.XtraEditors.ComboBoxEdit genderCombo;
        private DevExpress.XtraLayout.LayoutControlItem genderItem;
        private DevExpress.XtraEditors.TextEdit settingText;
        private DevExpress.XtraLayout.LayoutControlItem settingItem;
        private DevExpress.XtraEditors.TextEdit departmentText;
        private DevExpress.XtraLayout.LayoutControlItem departmentItem;
        private DevExpress.XtraEditors.LookUpEdit teamLookup;
        private DevExpress.XtraLayout.LayoutControlItem teamItem;
        private DevExpress.XtraEditors.TextEdit cityText;
        private DevExpress.XtraLayout.LayoutControlItem cityItem;
        private DevExpress.XtraEditors.TextEdit stateText;
        private DevExpress.XtraLayout.LayoutControlItem stateItem;
        private DevExpress.XtraEditors.LookUpEdit insuranceLookup;
        private DevExpress.XtraLayout.LayoutControlItem insuranceItem;
        private DevExpress.XtraEditors.LookUpEdit modalityLookup;
        private DevExpress.XtraLayout.LayoutControlItem modalityItem;
        private DevExpress.XtraEditors.SpinEdit frequencySpin;
        private DevExpress.XtraLayout.LayoutControlItem frequencyItem;
        private DevExpress.XtraEditors.TextEdit intervalText;
        private DevExpress.XtraLayout.LayoutControlItem intervalItem;
        private DevExpress.XtraEditors.TextEdit careLevelText;
        private DevExpress.XtraLayout.LayoutControlItem careLevelItem;
        private PeldaRix.Common.Controls.PickListCombo approachCombo;
        private DevExpress.XtraLayout.LayoutControlItem approachItem;
        private DevExpress.XtraEditors.TextEdit personInterviewedText;
        private DevExpress.XtraLayout.LayoutControlItem personInterviewedItem;
        private DevExpress.XtraEditors.TextEdit percentObjectivesCompletedText;
        private DevExpress.XtraLayout.LayoutControlItem percentObjectivesCompletedItem;
        private DevExpress.XtraEditors.TextEdit competentSelfCareText;
        private DevExpress.XtraLayout.LayoutControlItem competentSelfCareItem;
        private DevExpress.XtraEditors.TextEdit competentFinancialText;
        private DevExpress.XtraLayout.LayoutControlItem competentFinancialItem;
        private DevExpress.XtraEditors.TextEdit followupCareText;
        private DevExpress.XtraLayout.LayoutControlItem followupCareItem;
        private DevExpress.XtraEditors.TextEdit referralMadeToText;
        private DevExpress.XtraLayout.LayoutControlItem referralMadeToItem;
        private DevExpress.XtraEditors.TextEdit placementRecommendationText;
        private DevExpress.XtraLayout.LayoutControlItem placementRecommendationItem;
        private DevExpress.XtraEditors.TextEdit vocationalPlanText;
        private DevExpress.XtraLayout.LayoutControlItem vocationalPlanItem;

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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.psychiatristText = new DevExpress.XtraEditors.TextEdit();
            this.genderCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.settingText = new DevExpress.XtraEditors.TextEdit();
            this.departmentText = new DevExpress.XtraEditors.TextEdit();
            this.teamLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.cityText = new DevExpress.XtraEditors.TextEdit();
            this.stateText = new DevExpress.XtraEditors.TextEdit();
            this.insuranceLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.modalityLookup = new DevExpress.XtraEditors.LookUpEdit();
            this.frequencySpin = new DevExpress.XtraEditors.SpinEdit();
            this.intervalText = new DevExpress.XtraEditors.TextEdit();
            this.careLevelText = new DevExpress.XtraEditors.TextEdit();
            this.approachCombo = new PeldaRix.Common.Controls.PickListCombo();
            this.personInterviewedText = new DevExpress.XtraEditors.TextEdit();
            this.percentObjectivesCompletedText = new DevExpress.XtraEditors.TextEdit();
            this.competentSelfCareText = new DevExpress.XtraEditors.TextEdit();
            this.competentFinancialText = new DevExpress.XtraEditors.TextEdit();
            this.followupCareText = new DevExpress.XtraEditors.TextEdit();
            this.referralMadeToText = new DevExpress.XtraEditors.TextEdit();
            this.placementRecommendationText = new DevExpress.XtraEditors.TextEdit();
            this.vocationalPlanText = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.psychiatristItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.genderItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.settingItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.departmentItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.teamItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.insuranceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.modalityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.frequencyItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.intervalItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.careLevelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.approachItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.personInterviewedItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.percentObjectivesCompletedItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.competentSelfCareItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.competentFinancialItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.followupCareItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.referralMadeToItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.placementRecommendationItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.vocationalPlanItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psychiatristItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modalityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frequencyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.careLevelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.approachItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personInterviewedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentObjectivesCompletedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.competentSelfCareItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.competentFinancialItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.followupCareItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referralMadeToItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placementRecommendationItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vocationalPlanItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.psychiatristText);
            this.layoutControl.Controls.Add(this.genderCombo);
            this.layoutControl.Controls.Add(this.settingText);
            this.layoutControl.Controls.Add(this.departmentText);
            this.layoutControl.Controls.Add(this.teamLookup);
            this.layoutControl.Controls.Add(this.cityText);
            this.layoutControl.Controls.Add(this.stateText);
            this.layoutControl.Controls.Add(this.insuranceLookup);
            this.layoutControl.Controls.Add(this.modalityLookup);
            this.layoutControl.Controls.Add(this.frequencySpin);
            this.layoutControl.Controls.Add(this.intervalText);
            this.layoutControl.Controls.Add(this.careLevelText);
            this.layoutControl.Controls.Add(this.approachCombo);
            this.layoutControl.Controls.Add(this.personInterviewedText);
            this.layoutControl.Controls.Add(this.percentObjectivesCompletedText);
            this.layoutControl.Controls.Add(this.competentSelfCareText);
            this.layoutControl.Controls.Add(this.competentFinancialText);
            this.layoutControl.Controls.Add(this.followupCareText);
            this.layoutControl.Controls.Add(this.referralMadeToText);
            this.layoutControl.Controls.Add(this.placementRecommendationText);
            this.layoutControl.Controls.Add(this.vocationalPlanText);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 490);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // psychiatristText
            // 
            this.psychiatristText.Location = new System.Drawing.Point(165, 2);
            this.psychiatristText.Name = "psychiatristText";
            this.psychiatristText.Size = new System.Drawing.Size(203, 20);
            this.psychiatristText.StyleController = this.layoutControl;
            this.psychiatristText.TabIndex = 1;
            // 
            // genderCombo
            // 
            this.genderCombo.Location = new System.Drawing.Point(165, 26);
            this.genderCombo.Name = "genderCombo";
            this.genderCombo.Properties.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.genderCombo.Size = new System.Drawing.Size(203, 20);
            this.genderCombo.StyleController = this.layoutControl;
            this.genderCombo.TabIndex = 2;
            // 
            // settingText
            // 
            this.settingText.Location = new System.Drawing.Point(165, 50);
            this.settingText.Name = "settingText";
            this.settingText.Size = new System.Drawing.Size(203, 20);
            this.settingText.StyleController = this.layoutControl;
            this.settingText.TabIndex = 3;
            // 
            // departmentText
            // 
            this.departmentText.Location = new System.Drawing.Point(165, 74);
            this.departmentText.Name = "departmentText";
            this.departmentText.Size = new System.Drawing.Size(203, 20);
            this.departmentText.StyleController = this.layoutControl;
            this.departmentText.TabIndex = 4;
            // 
            // teamLookup
            // 
            this.teamLookup.Location = new System.Drawing.Point(165, 98);
            this.teamLookup.Name = "teamLookup";
            this.teamLookup.Properties.DisplayMember = "Description";
            this.teamLookup.Properties.NullText = "";
            this.teamLookup.Properties.ValueMember = "TeamID";
            this.teamLookup.Size = new System.Drawing.Size(203, 20);
            this.teamLookup.StyleController = this.layoutControl;
            this.teamLookup.TabIndex = 5;
            // 
            // cityText
            // 
            this.cityText.Location = new System.Drawing.Point(165, 122);
            this.cityText.Name = "cityText";
            this.cityText.Size = new System.Drawing.Size(203, 20);
            this.cityText.StyleController = this.layoutControl;
            this.cityText.TabIndex = 6;
            // 
            // stateText
            // 
            this.stateText.Location = new System.Drawing.Point(165, 146);
            this.stateText.Name = "stateText";
            this.stateText.Size = new System.Drawing.Size(203, 20);
            this.stateText.StyleController = this.layoutControl;
            this.stateText.TabIndex = 7;
            // 
            // insuranceLookup
            // 
            this.insuranceLookup.Location = new System.Drawing.Point(165, 170);
            this.insuranceLookup.Name = "insuranceLookup";
            this.insuranceLookup.Properties.DisplayMember = "Name";
            this.insuranceLookup.Properties.NullText = "";
            this.insuranceLookup.Properties.ValueMember = "InsuranceID";
            this.insuranceLookup.Size = new System.Drawing.Size(203, 20);
            this.insuranceLookup.StyleController = this.layoutControl;
            this.insuranceLookup.TabIndex = 8;
            // 
            // modalityLookup
            // 
            this.modalityLookup.Location = new System.Drawing.Point(165, 194);
            this.modalityLookup.Name = "modalityLookup";
            this.modalityLookup.Properties.DisplayMember = "Description";
            this.modalityLookup.Properties.NullText = "";
            this.modalityLookup.Properties.ValueMember = "ModalityID";
            this.modalityLookup.Size = new System.Drawing.Size(203, 20);
            this.modalityLookup.StyleController = this.layoutControl;
            this.modalityLookup.TabIndex = 9;
            // 
            // frequencySpin
            // 
            this.frequencySpin.Location = new System.Drawing.Point(165, 218);
            this.frequencySpin.Name = "frequencySpin";
            this.frequencySpin.Properties.IsFloatValue = false;
            this.frequencySpin.Properties.MaxValue = new decimal(new int[] {999, 0, 0, 0});
            this.frequencySpin.Size = new System.Drawing.Size(203, 20);
            this.frequencySpin.StyleController = this.layoutControl;
            this.frequencySpin.TabIndex = 10;
            // 
            // intervalText
            // 
            this.intervalText.Location = new System.Drawing.Point(165, 242);
            this.intervalText.Name = "intervalText";
            this.intervalText.Size = new System.Drawing.Size(203, 20);
            this.intervalText.StyleController = this.layoutControl;
            this.intervalText.TabIndex = 11;
            // 
            // careLevelText
            // 
            this.careLevelText.Location = new System.Drawing.Point(535, 2);
            this.careLevelText.Name = "careLevelText";
            this.careLevelText.Size = new System.Drawing.Size(213, 20);
            this.careLevelText.StyleController = this.layoutControl;
            this.careLevelText.TabIndex = 12;
            // 
            // approachCombo
            // 
            this.approachCombo.Location = new System.Drawing.Point(535, 26);
            this.approachCombo.Name = "approachCombo";
            this.approachCombo.PickListName = "Approaches";
            this.approachCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.approachCombo.Size = new System.Drawing.Size(213, 20);
            this.approachCombo.StyleController = this.layoutControl;
            this.approachCombo.TabIndex = 13;
            // 
            // personInterviewedText
            // 
            this.personInterviewedText.Location = new System.Drawing.Point(535, 50);
            this.personInterviewedText.Name = "personInterviewedText";
            this.personInterviewedText.Size = new System.Drawing.Size(213, 20);
            this.personInterviewedText.StyleController = this.layoutControl;
            this.personInterviewedText.TabIndex = 14;
            // 
            // percentObjectivesCompletedText
            // 
            this.percentObjectivesCompletedText.Location = new System.Drawing.Point(535, 74);
            this.percentObjectivesCompletedText.Name = "percentObjectivesCompletedText";
            this.percentObjectivesCompletedText.Size = new System.Drawing.Size(213, 20);
            this.percentObjectivesCompletedText.StyleController = this.layoutControl;
            this.percentObjectivesCompletedText.TabIndex = 15;
            // 
            // competentSelfCareText
            // 
            this.competentSelfCareText.Location = new System.Drawing.Point(535, 98);
            this.competentSelfCareText.Name = "competentSelfCareText";
            this.competentSelfCareText.Size = new System.Drawing.Size(213, 20);
            this.competentSelfCareText.StyleController = this.layoutControl;
            this.competentSelfCareText.TabIndex = 16;
            // 
            // competentFinancialText
            // 
            this.competentFinancialText.Location = new System.Drawing.Point(535, 122);
            this.competentFinancialText.Name = "competentFinancialText";
            this.competentFinancialText.Size = new System.Drawing.Size(213, 20);
            this.competentFinancialText.StyleController = this.layoutControl;
            this.competentFinancialText.TabIndex = 17;
            // 
            // followupCareText
            // 
            this.followupCareText.Location = new System.Drawing.Point(535, 146);
            this.followupCareText.Name = "followupCareText";
            this.followupCareText.Size = new System.Drawing.Size(213, 20);
            this.followupCareText.StyleController = this.layoutControl;
            this.followupCareText.TabIndex = 18;
            // 
            // referralMadeToText
            // 
            this.referralMadeToText.Location = new System.Drawing.Point(535, 170);
            this.referralMadeToText.Name = "referralMadeToText";
            this.referralMadeToText.Size = new System.Drawing.Size(213, 20);
            this.referralMadeToText.StyleController = this.layoutControl;
            this.referralMadeToText.TabIndex = 19;
            // 
            // placementRecommendationText
            // 
            this.placementRecommendationText.Location = new System.Drawing.Point(535, 194);
            this.placementRecommendationText.Name = "placementRecommendationText";
            this.placementRecommendationText.Size = new System.Drawing.Size(213, 20);
            this.placementRecommendationText.StyleController = this.layoutControl;
            this.placementRecommendationText.TabIndex = 20;
            // 
            // vocationalPlanText
            // 
            this.vocationalPlanText.Location = new System.Drawing.Point(535, 218);
            this.vocationalPlanText.Name = "vocationalPlanText";
            this.vocationalPlanText.Size = new System.Drawing.Size(213, 20);
            this.vocationalPlanText.StyleController = this.layoutControl;
            this.vocationalPlanText.TabIndex = 21;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.psychiatristItem,
            this.genderItem,
            this.settingItem,
            this.departmentItem,
            this.teamItem,
            this.cityItem,
            this.stateItem,
            this.insuranceItem,
            this.modalityItem,
            this.frequencyItem,
            this.intervalItem,
            this.careLevelItem,
            this.approachItem,
            this.personInterviewedItem,
            this.percentObjectivesCompletedItem,
            this.competentSelfCareItem,
            this.competentFinancialItem,
            this.followupCareItem,
            this.referralMadeToItem,
            this.placementRecommendationItem,
            this.vocationalPlanItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 264);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // psychiatristItem
            // 
            this.psychiatristItem.Control = this.psychiatristText;
            this.psychiatristItem.Location = new System.Drawing.Point(0, 0);
            this.psychiatristItem.Name = "psychiatristItem";
            this.psychiatristItem.Size = new System.Drawing.Size(370, 24);
            this.psychiatristItem.Text = "Psychiatrist";
            this.psychiatristItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // genderItem
            // 
            this.genderItem.Control = this.genderCombo;
            this.genderItem.Location = new System.Drawing.Point(0, 24);
            this.genderItem.Name = "genderItem";
            this.genderItem.Size = new System.Drawing.Size(370, 24);
            this.genderItem.Text = "Gender";
            this.genderItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // settingItem
            // 
            this.settingItem.Control = this.settingText;
            this.settingItem.Location = new System.Drawing.Point(0, 48);
            this.settingItem.Name = "settingItem";
            this.settingItem.Size = new System.Drawing.Size(370, 24);
            this.settingItem.Text = "Setting";
            this.settingItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // departmentItem
            // 
            this.departmentItem.Control = this.departmentText;
            this.departmentItem.Location = new System.Drawing.Point(0, 72);
            this.departmentItem.Name = "departmentItem";
            this.departmentItem.Size = new System.Drawing.Size(370, 24);
            this.departmentItem.Text = "Department";
            this.departmentItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // teamItem
            // 
            this.teamItem.Control = this.teamLookup;
            this.teamItem.Location = new System.Drawing.Point(0, 96);
            this.teamItem.Name = "teamItem";
            this.teamItem.Size = new System.Drawing.Size(370, 24);
            this.teamItem.Text = "Team";
            this.teamItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // cityItem
            // 
            this.cityItem.Control = this.cityText;
            this.cityItem.Location = new System.Drawing.Point(0, 120);
            this.cityItem.Name = "cityItem";
            this.cityItem.Size = new System.Drawing.Size(370, 24);
            this.cityItem.Text = "City";
            this.cityItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // stateItem
            // 
            this.stateItem.Control = this.stateText;
            this.stateItem.Location = new System.Drawing.Point(0, 144);
            this.stateItem.Name = "stateItem";
            this.stateItem.Size = new System.Drawing.Size(370, 24);
            this.stateItem.Text = "State";
            this.stateItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // insuranceItem
            // 
            this.insuranceItem.Control = this.insuranceLookup;
            this.insuranceItem.Location = new System.Drawing.Point(0, 168);
            this.insuranceItem.Name = "insuranceItem";
            this.insuranceItem.Size = new System.Drawing.Size(370, 24);
            this.insuranceItem.Text = "Insurance";
            this.insuranceItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // modalityItem
            // 
            this.modalityItem.Control = this.modalityLookup;
            this.modalityItem.Location = new System.Drawing.Point(0, 192);
            this.modalityItem.Name = "modalityItem";
            this.modalityItem.Size = new System.Drawing.Size(370, 24);
            this.modalityItem.Text = "Modality";
            this.modalityItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // frequencyItem
            // 
            this.frequencyItem.Control = this.frequencySpin;
            this.frequencyItem.Location = new System.Drawing.Point(0, 216);
            this.frequencyItem.Name = "frequencyItem";
            this.frequencyItem.Size = new System.Drawing.Size(370, 24);
            this.frequencyItem.Text = "Frequency";
            this.frequencyItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // intervalItem
            // 
            this.intervalItem.Control = this.intervalText;
            this.intervalItem.Location = new System.Drawing.Point(0, 240);
            this.intervalItem.Name = "intervalItem";
            this.intervalItem.Size = new System.Drawing.Size(370, 24);
            this.intervalItem.Text = "Interval";
            this.intervalItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // careLevelItem
            // 
            this.careLevelItem.Control = this.careLevelText;
            this.careLevelItem.Location = new System.Drawing.Point(370, 0);
            this.careLevelItem.Name = "careLevelItem";
            this.careLevelItem.Size = new System.Drawing.Size(380, 24);
            this.careLevelItem.Text = "Care Level";
            this.careLevelItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // approachItem
            // 
            this.approachItem.Control = this.approachCombo;
            this.approachItem.Location = new System.Drawing.Point(370, 24);
            this.approachItem.Name = "approachItem";
            this.approachItem.Size = new System.Drawing.Size(380, 24);
            this.approachItem.Text = "Approach";
            this.approachItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // personInterviewedItem
            // 
            this.personInterviewedItem.Control = this.personInterviewedText;
            this.personInterviewedItem.Location = new System.Drawing.Point(370, 48);
            this.personInterviewedItem.Name = "personInterviewedItem";
            this.personInterviewedItem.Size = new System.Drawing.Size(380, 24);
            this.personInterviewedItem.Text = "Person Interviewed";
            this.personInterviewedItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // percentObjectivesCompletedItem
            // 
            this.percentObjectivesCompletedItem.Control = this.percentObjectivesCompletedText;
            this.percentObjectivesCompletedItem.Location = new System.Drawing.Point(370, 72);
            this.percentObjectivesCompletedItem.Name = "percentObjectivesCompletedItem";
            this.percentObjectivesCompletedItem.Size = new System.Drawing.Size(380, 24);
            this.percentObjectivesCompletedItem.Text = "Percent Objectives Completed";
            this.percentObjectivesCompletedItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // competentSelfCareItem
            // 
            this.competentSelfCareItem.Control = this.competentSelfCareText;
            this.competentSelfCareItem.Location = new System.Drawing.Point(370, 96);
            this.competentSelfCareItem.Name = "competentSelfCareItem";
            this.competentSelfCareItem.Size = new System.Drawing.Size(380, 24);
            this.competentSelfCareItem.Text = "Competent Self Care";
            this.competentSelfCareItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // competentFinancialItem
            // 
            this.competentFinancialItem.Control = this.competentFinancialText;
            this.competentFinancialItem.Location = new System.Drawing.Point(370, 120);
            this.competentFinancialItem.Name = "competentFinancialItem";
            this.competentFinancialItem.Size = new System.Drawing.Size(380, 24);
            this.competentFinancialItem.Text = "Competent Financial";
            this.competentFinancialItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // followupCareItem
            // 
            this.followupCareItem.Control = this.followupCareText;
            this.followupCareItem.Location = new System.Drawing.Point(370, 144);
            this.followupCareItem.Name = "followupCareItem";
            this.followupCareItem.Size = new System.Drawing.Size(380, 24);
            this.followupCareItem.Text = "Followup Care";
            this.followupCareItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // referralMadeToItem
            // 
            this.referralMadeToItem.Control = this.referralMadeToText;
            this.referralMadeToItem.Location = new System.Drawing.Point(370, 168);
            this.referralMadeToItem.Name = "referralMadeToItem";
            this.referralMadeToItem.Size = new System.Drawing.Size(380, 24);
            this.referralMadeToItem.Text = "Referral Made To";
            this.referralMadeToItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // placementRecommendationItem
            // 
            this.placementRecommendationItem.Control = this.placementRecommendationText;
            this.placementRecommendationItem.Location = new System.Drawing.Point(370, 192);
            this.placementRecommendationItem.Name = "placementRecommendationItem";
            this.placementRecommendationItem.Size = new System.Drawing.Size(380, 24);
            this.placementRecommendationItem.Text = "Placement Recommendation";
            this.placementRecommendationItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // vocationalPlanItem
            // 
            this.vocationalPlanItem.Control = this.vocationalPlanText;
            this.vocationalPlanItem.Location = new System.Drawing.Point(370, 216);
            this.vocationalPlanItem.Name = "vocationalPlanItem";
            this.vocationalPlanItem.Size = new System.Drawing.Size(380, 24);
            this.vocationalPlanItem.Text = "Vocational Plan";
            this.vocationalPlanItem.TextSize = new System.Drawing.Size(160, 13);
            // 
            // DefaultSettingsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "DefaultSettingsPane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psychiatristItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teamItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modalityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frequencyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.careLevelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.approachItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personInterviewedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentObjectivesCompletedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.competentSelfCareItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.competentFinancialItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.followupCareItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referralMadeToItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placementRecommendationItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vocationalPlanItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
