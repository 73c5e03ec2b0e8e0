namespace PeldaRix.Panes
{
    partial class PatientDetailsPane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit address1Text;
        private DevExpress.XtraLayout.LayoutControlItem address1Item;
        private DevExpress.XtraEditors.TextEdit address2Text;
        private DevExpress.XtraLayout.LayoutControlItem address2Item;
        private DevExpress.XtraEditors.TextEdit cityText;
        private DevExpress.XtraLayout.LayoutControlItem cityItem;
        private DevExpress.XtraEditors.TextEdit stateText;
        private DevExpress.XtraLayout.LayoutControlItem stateItem;
        private DevExpress.XtraEditors.TextEdit zipText;
        private DevExpress.XtraLayout.LayoutControlItem zipItem;
        private DevExpress.XtraEditors.TextEdit homePhoneText;
        private DevExpress.XtraLayout.LayoutControlItem homePhoneItem;
        private DevExpress.XtraEditors.TextEdit cellPhoneText;
        private DevExpress.XtraLayout.LayoutControlItem cellPhoneItem;
        private DevExpress.XtraEditors.TextEdit workPhoneText;
        private DevExpress.XtraLayout.LayoutControlItem workPhoneItem;
        private DevExpress.XtraEditors.TextEdit emailAddressText;
        private DevExpress.XtraLayout.LayoutControlItem emailAddressItem;
        private DevExpress.XtraEditors.DateEdit birthDayDate;
        private DevExpress.XtraLayout.LayoutControlItem birthDayItem;
        private DevExpress.XtraEditors.ComboBoxEdit genderCombo;
        private DevExpress.XtraLayout.LayoutControlItem genderItem;
        private DevExpress.XtraEditors.TextEdit socialSecurityText;
        private DevExpress.XtraLayout.LayoutControlItem socialSecurityItem;
        private DevExpress.XtraEditors.TextEdit maritalStatusText;
        private DevExpress.XtraLayout.LayoutControlItem maritalStatusItem;
        private DevExpress.XtraEditors.TextEdit raceText;
        private DevExpress.XtraLayout.LayoutControlItem raceItem;
        private DevExpress.XtraEditors.TextEdit employerText;
        private DevExpress.XtraLayout.LayoutControlItem employerItem;
        private DevExpress.XtraEditors.TextEdit referalSourceText;
        private DevExpress.XtraLayout.LayoutControlItem referalSourceItem;
        private DevExpress.XtraEditors.TextEdit psychiatristText;
        private DevExpress.XtraLayout.LayoutControlItem psychiatristItem;
        private DevExpress.XtraEditors.TextEdit physicianText;
        private DevExpress.XtraLayout.LayoutControlItem physicianItem;
        private DevExpress.XtraEditors.TextEdit militaryRankText;
        private DevExpress.XtraLayout.LayoutControlItem militaryRankItem;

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
            this.address1Text = new DevExpress.XtraEditors.TextEdit();
            this.address2Text = new DevExpress.XtraEditors.TextEdit();
            this.cityText = new DevExpress.XtraEditors.TextEdit();
            this.stateText = new DevExpress.XtraEditors.TextEdit();
            this.zipText = new DevExpress.XtraEditors.TextEdit();
            this.homePhoneText = new DevExpress.XtraEditors.TextEdit();
            this.cellPhoneText = new DevExpress.XtraEditors.TextEdit();
            this.workPhoneText = new DevExpress.XtraEditors.TextEdit();
            this.emailAddressText = new DevExpress.XtraEditors.TextEdit();
            this.birthDayDate = new DevExpress.XtraEditors.DateEdit();
            this.genderCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.socialSecurityText = new DevExpress.XtraEditors.TextEdit();
            this.maritalStatusText = new DevExpress.XtraEditors.TextEdit();
            this.raceText = new DevExpress.XtraEditors.TextEdit();
            this.employerText = new DevExpress.XtraEditors.TextEdit();
            this.referalSourceText = new DevExpress.XtraEditors.TextEdit();
            this.psychiatristText = new DevExpress.XtraEditors.TextEdit();
            this.physicianText = new DevExpress.XtraEditors.TextEdit();
            this.militaryRankText = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.address1Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.address2Item = new DevExpress.XtraLayout.LayoutControlItem();
            this.cityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stateItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.zipItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.homePhoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cellPhoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.workPhoneItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emailAddressItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.birthDayItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.genderItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.socialSecurityItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.maritalStatusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.raceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.employerItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.referalSourceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.psychiatristItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.physicianItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.militaryRankItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address1Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.address2Item)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.homePhoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellPhoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.workPhoneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthDayItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.socialSecurityItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maritalStatusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referalSourceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psychiatristItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicianItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.militaryRankItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.address1Text);
            this.layoutControl.Controls.Add(this.address2Text);
            this.layoutControl.Controls.Add(this.cityText);
            this.layoutControl.Controls.Add(this.stateText);
            this.layoutControl.Controls.Add(this.zipText);
            this.layoutControl.Controls.Add(this.homePhoneText);
            this.layoutControl.Controls.Add(this.cellPhoneText);
            this.layoutControl.Controls.Add(this.workPhoneText);
            this.layoutControl.Controls.Add(this.emailAddressText);
            this.layoutControl.Controls.Add(this.birthDayDate);
            this.layoutControl.Controls.Add(this.genderCombo);
            this.layoutControl.Controls.Add(this.socialSecurityText);
            this.layoutControl.Controls.Add(this.maritalStatusText);
            this.layoutControl.Controls.Add(this.raceText);
            this.layoutControl.Controls.Add(this.employerText);
            this.layoutControl.Controls.Add(this.referalSourceText);
            this.layoutControl.Controls.Add(this.psychiatristText);
            this.layoutControl.Controls.Add(this.physicianText);
            this.layoutControl.Controls.Add(this.militaryRankText);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(5, 5);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(750, 490);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // address1Text
            // 
            this.address1Text.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Address1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.address1Text.Location = new System.Drawing.Point(95, 2);
            this.address1Text.Name = "address1Text";
            this.address1Text.Size = new System.Drawing.Size(273, 20);
            this.address1Text.StyleController = this.layoutControl;
            this.address1Text.TabIndex = 1;
            // 
            // address2Text
            // 
            this.address2Text.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Address2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.address2Text.Location = new System.Drawing.Point(95, 26);
            this.address2Text.Name = "address2Text";
            this.address2Text.Size = new System.Drawing.Size(273, 20);
            this.address2Text.StyleController = this.layoutControl;
            this.address2Text.TabIndex = 2;
            // 
            // cityText
            // 
            this.cityText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "City", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cityText.Location = new System.Drawing.Point(95, 50);
            this.cityText.Name = "cityText";
            this.cityText.Size = new System.Drawing.Size(273, 20);
            this.cityText.StyleController = this.layoutControl;
            this.cityText.TabIndex = 3;
            // 
            // stateText
            // 
            this.stateText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "State", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.stateText.Location = new System.Drawing.Point(95, 74);
            this.stateText.Name = "stateText";
            this.stateText.Size = new System.Drawing.Size(273, 20);
            this.stateText.StyleController = this.layoutControl;
            this.stateText.TabIndex = 4;
            // 
            // zipText
            // 
            this.zipText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Zip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zipText.Location = new System.Drawing.Point(95, 98);
            this.zipText.Name = "zipText";
            this.zipText.Size = new System.Drawing.Size(273, 20);
            this.zipText.StyleController = this.layoutControl;
            this.zipText.TabIndex = 5;
            // 
            // homePhoneText
            // 
            this.homePhoneText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "HomePhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.homePhoneText.Location = new System.Drawing.Point(95, 122);
            this.homePhoneText.Name = "homePhoneText";
            this.homePhoneText.Size = new System.Drawing.Size(273, 20);
            this.homePhoneText.StyleController = this.layoutControl;
            this.homePhoneText.TabIndex = 6;
            // 
            // cellPhoneText
            // 
            this.cellPhoneText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "CellPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cellPhoneText.Location = new System.Drawing.Point(95, 146);
            this.cellPhoneText.Name = "cellPhoneText";
            this.cellPhoneText.Size = new System.Drawing.Size(273, 20);
            this.cellPhoneText.StyleController = this.layoutControl;
            this.cellPhoneText.TabIndex = 7;
            // 
            // workPhoneText
            // 
            this.workPhoneText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "WorkPhone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.workPhoneText.Location = new System.Drawing.Point(95, 170);
            this.workPhoneText.Name = "workPhoneText";
            this.workPhoneText.Size = new System.Drawing.Size(273, 20);
            this.workPhoneText.StyleController = this.layoutControl;
            this.workPhoneText.TabIndex = 8;
            // 
            // emailAddressText
            // 
            this.emailAddressText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "EmailAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.emailAddressText.Location = new System.Drawing.Point(95, 194);
            this.emailAddressText.Name = "emailAddressText";
            this.emailAddressText.Size = new System.Drawing.Size(273, 20);
            this.emailAddressText.StyleController = this.layoutControl;
            this.emailAddressText.TabIndex = 9;
            // 
            // birthDayDate
            // 
            this.birthDayDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "BirthDay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.birthDayDate.Location = new System.Drawing.Point(95, 218);
            this.birthDayDate.Name = "birthDayDate";
            this.birthDayDate.Size = new System.Drawing.Size(273, 20);
            this.birthDayDate.StyleController = this.layoutControl;
            this.birthDayDate.TabIndex = 10;
            // 
            // genderCombo
            // 
            this.genderCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Gender", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.genderCombo.Location = new System.Drawing.Point(465, 2);
            this.genderCombo.Name = "genderCombo";
            this.genderCombo.Properties.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.genderCombo.Size = new System.Drawing.Size(283, 20);
            this.genderCombo.StyleController = this.layoutControl;
            this.genderCombo.TabIndex = 11;
            // 
            // socialSecurityText
            // 
            this.socialSecurityText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "SocialSecurity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.socialSecurityText.Location = new System.Drawing.Point(465, 26);
            this.socialSecurityText.Name = "socialSecurityText";
            this.socialSecurityText.Size = new System.Drawing.Size(283, 20);
            this.socialSecurityText.StyleController = this.layoutControl;
            this.socialSecurityText.TabIndex = 12;
            // 
            // maritalStatusText
            // 
            this.maritalStatusText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "MaritalStatus", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.maritalStatusText.Location = new System.Drawing.Point(465, 50);
            this.maritalStatusText.Name = "maritalStatusText";
            this.maritalStatusText.Size = new System.Drawing.Size(283, 20);
            this.maritalStatusText.StyleController = this.layoutControl;
            this.maritalStatusText.TabIndex = 13;
            // 
            // raceText
            // 
            this.raceText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Race", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.raceText.Location = new System.Drawing.Point(465, 74);
            this.raceText.Name = "raceText";
            this.raceText.Size = new System.Drawing.Size(283, 20);
            this.raceText.StyleController = this.layoutControl;
            this.raceText.TabIndex = 14;
            // 
            // employerText
            // 
            this.employerText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Employer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.employerText.Location = new System.Drawing.Point(465, 98);
            this.employerText.Name = "employerText";
            this.employerText.Size = new System.Drawing.Size(283, 20);
            this.employerText.StyleController = this.layoutControl;
            this.employerText.TabIndex = 15;
            // 
            // referalSourceText
            // 
            this.referalSourceText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "ReferalSource", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.referalSourceText.Location = new System.Drawing.Point(465, 122);
            this.referalSourceText.Name = "referalSourceText";
            this.referalSourceText.Size = new System.Drawing.Size(283, 20);
            this.referalSourceText.StyleController = this.layoutControl;
            this.referalSourceText.TabIndex = 16;
            // 
            // psychiatristText
            // 
            this.psychiatristText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Psychiatrist", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.psychiatristText.Location = new System.Drawing.Point(465, 146);
            this.psychiatristText.Name = "psychiatristText";
            this.psychiatristText.Size = new System.Drawing.Size(283, 20);
            this.psychiatristText.StyleController = this.layoutControl;
            this.psychiatristText.TabIndex = 17;
            // 
            // physicianText
            // 
            this.physicianText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "Physician", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.physicianText.Location = new System.Drawing.Point(465, 170);
            this.physicianText.Name = "physicianText";
            this.physicianText.Size = new System.Drawing.Size(283, 20);
            this.physicianText.StyleController = this.layoutControl;
            this.physicianText.TabIndex = 18;
            // 
            // militaryRankText
            // 
            this.militaryRankText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "MilitaryRank", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.militaryRankText.Location = new System.Drawing.Point(465, 194);
            this.militaryRankText.Name = "militaryRankText";
            this.militaryRankText.Size = new System.Drawing.Size(283, 20);
            this.militaryRankText.StyleController = this.layoutControl;
            this.militaryRankText.TabIndex = 19;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.address1Item,
            this.address2Item,
            this.cityItem,
            this.stateItem,
            this.zipItem,
            this.homePhoneItem,
            this.cellPhoneItem,
            this.workPhoneItem,
            this.emailAddressItem,
            this.birthDayItem,
            this.genderItem,
            this.socialSecurityItem,
            this.maritalStatusItem,
            this.raceItem,
            this.employerItem,
            this.referalSourceItem,
            this.psychiatristItem,
            this.physicianItem,
            this.militaryRankItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(750, 240);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // address1Item
            // 
            this.address1Item.Control = this.address1Text;
            this.address1Item.Location = new System.Drawing.Point(0, 0);
            this.address1Item.Name = "address1Item";
            this.address1Item.Size = new System.Drawing.Size(370, 24);
            this.address1Item.Text = "Address 1";
            this.address1Item.TextSize = new System.Drawing.Size(90, 13);
            // 
            // address2Item
            // 
            this.address2Item.Control = this.address2Text;
            this.address2Item.Location = new System.Drawing.Point(0, 24);
            this.address2Item.Name = "address2Item";
            this.address2Item.Size = new System.Drawing.Size(370, 24);
            this.address2Item.Text = "Address 2";
            this.address2Item.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cityItem
            // 
            this.cityItem.Control = this.cityText;
            this.cityItem.Location = new System.Drawing.Point(0, 48);
            this.cityItem.Name = "cityItem";
            this.cityItem.Size = new System.Drawing.Size(370, 24);
            this.cityItem.Text = "City";
            this.cityItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // stateItem
            // 
            this.stateItem.Control = this.stateText;
            this.stateItem.Location = new System.Drawing.Point(0, 72);
            this.stateItem.Name = "stateItem";
            this.stateItem.Size = new System.Drawing.Size(370, 24);
            this.stateItem.Text = "State";
            this.stateItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // zipItem
            // 
            this.zipItem.Control = this.zipText;
            this.zipItem.Location = new System.Drawing.Point(0, 96);
            this.zipItem.Name = "zipItem";
            this.zipItem.Size = new System.Drawing.Size(370, 24);
            this.zipItem.Text = "Zip";
            this.zipItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // homePhoneItem
            // 
            this.homePhoneItem.Control = this.homePhoneText;
            this.homePhoneItem.Location = new System.Drawing.Point(0, 120);
            this.homePhoneItem.Name = "homePhoneItem";
            this.homePhoneItem.Size = new System.Drawing.Size(370, 24);
            this.homePhoneItem.Text = "Home Phone";
            this.homePhoneItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // cellPhoneItem
            // 
            this.cellPhoneItem.Control = this.cellPhoneText;
            this.cellPhoneItem.Location = new System.Drawing.Point(0, 144);
            this.cellPhoneItem.Name = "cellPhoneItem";
            this.cellPhoneItem.Size = new System.Drawing.Size(370, 24);
            this.cellPhoneItem.Text = "Cell Phone";
            this.cellPhoneItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // workPhoneItem
            // 
            this.workPhoneItem.Control = this.workPhoneText;
            this.workPhoneItem.Location = new System.Drawing.Point(0, 168);
            this.workPhoneItem.Name = "workPhoneItem";
            this.workPhoneItem.Size = new System.Drawing.Size(370, 24);
            this.workPhoneItem.Text = "Work Phone";
            this.workPhoneItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // emailAddressItem
            // 
            this.emailAddressItem.Control = this.emailAddressText;
            this.emailAddressItem.Location = new System.Drawing.Point(0, 192);
            this.emailAddressItem.Name = "emailAddressItem";
            this.emailAddressItem.Size = new System.Drawing.Size(370, 24);
            this.emailAddressItem.Text = "E-mail";
            this.emailAddressItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // birthDayItem
            // 
            this.birthDayItem.Control = this.birthDayDate;
            this.birthDayItem.Location = new System.Drawing.Point(0, 216);
            this.birthDayItem.Name = "birthDayItem";
            this.birthDayItem.Size = new System.Drawing.Size(370, 24);
            this.birthDayItem.Text = "Birth Date";
            this.birthDayItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // genderItem
            // 
            this.genderItem.Control = this.genderCombo;
            this.genderItem.Location = new System.Drawing.Point(370, 0);
            this.genderItem.Name = "genderItem";
            this.genderItem.Size = new System.Drawing.Size(380, 24);
            this.genderItem.Text = "Gender";
            this.genderItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // socialSecurityItem
            // 
            this.socialSecurityItem.Control = this.socialSecurityText;
            this.socialSecurityItem.Location = new System.Drawing.Point(370, 24);
            this.socialSecurityItem.Name = "socialSecurityItem";
            this.socialSecurityItem.Size = new System.Drawing.Size(380, 24);
            this.socialSecurityItem.Text = "Social Security";
            this.socialSecurityItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // maritalStatusItem
            // 
            this.maritalStatusItem.Control = this.maritalStatusText;
            this.maritalStatusItem.Location = new System.Drawing.Point(370, 48);
            this.maritalStatusItem.Name = "maritalStatusItem";
            this.maritalStatusItem.Size = new System.Drawing.Size(380, 24);
            this.maritalStatusItem.Text = "Marital Status";
            this.maritalStatusItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // raceItem
            // 
            this.raceItem.Control = this.raceText;
            this.raceItem.Location = new System.Drawing.Point(370, 72);
            this.raceItem.Name = "raceItem";
            this.raceItem.Size = new System.Drawing.Size(380, 24);
            this.raceItem.Text = "Race";
            this.raceItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // employerItem
            // 
            this.employerItem.Control = this.employerText;
            this.employerItem.Location = new System.Drawing.Point(370, 96);
            this.employerItem.Name = "employerItem";
            this.employerItem.Size = new System.Drawing.Size(380, 24);
            this.employerItem.Text = "Employer";
            this.employerItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // referalSourceItem
            // 
            this.referalSourceItem.Control = this.referalSourceText;
            this.referalSourceItem.Location = new System.Drawing.Point(370, 120);
            this.referalSourceItem.Name = "referalSourceItem";
            this.referalSourceItem.Size = new System.Drawing.Size(380, 24);
            this.referalSourceItem.Text = "Referral Source";
            this.referalSourceItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // psychiatristItem
            // 
            this.psychiatristItem.Control = this.psychiatristText;
            this.psychiatristItem.Location = new System.Drawing.Point(370, 144);
            this.psychiatristItem.Name = "psychiatristItem";
            this.psychiatristItem.Size = new System.Drawing.Size(380, 24);
            this.psychiatristItem.Text = "Psychiatrist";
            this.psychiatristItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // physicianItem
            // 
            this.physicianItem.Control = this.physicianText;
            this.physicianItem.Location = new System.Drawing.Point(370, 168);
            this.physicianItem.Name = "physicianItem";
            this.physicianItem.Size = new System.Drawing.Size(380, 24);
            this.physicianItem.Text = "Physician";
            this.physicianItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // militaryRankItem
            // 
            this.militaryRankItem.Control = this.militaryRankText;
            this.militaryRankItem.Location = new System.Drawing.Point(370, 192);
            this.militaryRankItem.Name = "militaryRankItem";
            this.militaryRankItem.Size = new System.Drawing.Size(380, 24);
            this.militaryRankItem.Text = "Military Rank";
            this.militaryRankItem.TextSize = new System.Drawing.Size(90, 13);
            // 
            // PatientDetailsPane
            // 
            this.AllowLayoutCustomizing = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "PatientDetailsPane";
            this.Size = new System.Drawing.Size(760, 500);
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.address1Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.address2Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.homePhoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellPhoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.workPhoneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailAddressItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.birthDayItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.genderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.socialSecurityItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maritalStatusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referalSourceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psychiatristItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.physicianItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.militaryRankItem)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
