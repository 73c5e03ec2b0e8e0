namespace PeldaRix.Panes
{
    partial class SystemSettingsPane
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.disclosurePromptCheck = new DevExpress.XtraEditors.CheckEdit();
            this.timeoutEnabledCheck = new DevExpress.XtraEditors.CheckEdit();
            this.limitProgressNoteAccessCheck = new DevExpress.XtraEditors.CheckEdit();
            this.generalNotesCheck = new DevExpress.XtraEditors.CheckEdit();
            this.databaseTabCheck = new DevExpress.XtraEditors.CheckEdit();
            this.customFieldsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.attachmentsCheck = new DevExpress.XtraEditors.CheckEdit();
            this.daysWarnCheck = new DevExpress.XtraEditors.CheckEdit();
            this.sessionsWarnCheck = new DevExpress.XtraEditors.CheckEdit();
            this.backupCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.hideSupervisorSignatureCheck = new DevExpress.XtraEditors.CheckEdit();
            this.enforceCharacterRequirementsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.enforcePasswordCannotContainUsernameCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.treatmentPlanReviewReminderEnabledCheck = new DevExpress.XtraEditors.CheckEdit();
            this.defaultAsAuthorizedCheck = new DevExpress.XtraEditors.CheckEdit();
            this.checkOnAddSessionSetTeam = new DevExpress.XtraEditors.CheckEdit();
            this.checkOnAddPatientGenerateIdNumber = new DevExpress.XtraEditors.CheckEdit();
            this.checkForApplicationUpdatesEnabledCheck = new DevExpress.XtraEditors.CheckEdit();
            this.timeoutMinutesSpin = new DevExpress.XtraEditors.SpinEdit();
            this.daysRemainingSpin = new DevExpress.XtraEditors.SpinEdit();
            this.sessionsRemainingSpin = new DevExpress.XtraEditors.SpinEdit();
            this.frequencySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.weeksAgoSpin = new DevExpress.XtraEditors.SpinEdit();
            this.noShowCountSpin = new DevExpress.XtraEditors.SpinEdit();
            this.passwordMinLengthSpin = new DevExpress.XtraEditors.SpinEdit();
            this.passwordMaxLengthSpin = new DevExpress.XtraEditors.SpinEdit();
            this.failedLoginLimitSpin = new DevExpress.XtraEditors.SpinEdit();
            this.inactivityLimitInDaysSpin = new DevExpress.XtraEditors.SpinEdit();
            this.passwordHistoryReuseLimitSpin = new DevExpress.XtraEditors.SpinEdit();
            this.forcePasswordChangeInDaysSpin = new DevExpress.XtraEditors.SpinEdit();
            this.treatmentPlanReviewReminderDaysSpinner = new DevExpress.XtraEditors.SpinEdit();
            this.activeStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.activeEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.noteLockingRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.dsmModeRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.directoryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.backupFolderTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.attachmentTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.reportLogoButton = new System.Windows.Forms.Button();
            this.browseButton = new System.Windows.Forms.Button();
            this.modalityNoteRichText = new FENRERA.Windows.Controls.RichTextBoxExtended();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lockingControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.maintUserControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.schedulerControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.treatmentPlanReviewReminderControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.exportControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkForApplicationUpdatesControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.autoBackupLayoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.noShowWarningGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.attachmentControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.limitAccessControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.maintDBControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.logoButonControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.modalityNoteControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.AllowCustomization = false;
            this.layoutControl.Controls.Add(this.disclosurePromptCheck);
            this.layoutControl.Controls.Add(this.timeoutEnabledCheck);
            this.layoutControl.Controls.Add(this.limitProgressNoteAccessCheck);
            this.layoutControl.Controls.Add(this.generalNotesCheck);
            this.layoutControl.Controls.Add(this.databaseTabCheck);
            this.layoutControl.Controls.Add(this.customFieldsCheck);
            this.layoutControl.Controls.Add(this.attachmentsCheck);
            this.layoutControl.Controls.Add(this.daysWarnCheck);
            this.layoutControl.Controls.Add(this.sessionsWarnCheck);
            this.layoutControl.Controls.Add(this.backupCheckEdit);
            this.layoutControl.Controls.Add(this.hideSupervisorSignatureCheck);
            this.layoutControl.Controls.Add(this.enforceCharacterRequirementsCheckEdit);
            this.layoutControl.Controls.Add(this.enforcePasswordCannotContainUsernameCheckEdit);
            this.layoutControl.Controls.Add(this.treatmentPlanReviewReminderEnabledCheck);
            this.layoutControl.Controls.Add(this.defaultAsAuthorizedCheck);
            this.layoutControl.Controls.Add(this.checkOnAddSessionSetTeam);
            this.layoutControl.Controls.Add(this.checkOnAddPatientGenerateIdNumber);
            this.layoutControl.Controls.Add(this.checkForApplicationUpdatesEnabledCheck);
            this.layoutControl.Controls.Add(this.timeoutMinutesSpin);
            this.layoutControl.Controls.Add(this.daysRemainingSpin);
            this.layoutControl.Controls.Add(this.sessionsRemainingSpin);
            this.layoutControl.Controls.Add(this.frequencySpinEdit);
            this.layoutControl.Controls.Add(this.weeksAgoSpin);
            this.layoutControl.Controls.Add(this.noShowCountSpin);
            this.layoutControl.Controls.Add(this.passwordMinLengthSpin);
            this.layoutControl.Controls.Add(this.passwordMaxLengthSpin);
            this.layoutControl.Controls.Add(this.failedLoginLimitSpin);
            this.layoutControl.Controls.Add(this.inactivityLimitInDaysSpin);
            this.layoutControl.Controls.Add(this.passwordHistoryReuseLimitSpin);
            this.layoutControl.Controls.Add(this.forcePasswordChangeInDaysSpin);
            this.layoutControl.Controls.Add(this.treatmentPlanReviewReminderDaysSpinner);
            this.layoutControl.Controls.Add(this.activeStartTime);
            this.layoutControl.Controls.Add(this.activeEndTime);
            this.layoutControl.Controls.Add(this.noteLockingRadioGroup);
            this.layoutControl.Controls.Add(this.dsmModeRadioGroup);
            this.layoutControl.Controls.Add(this.directoryTextEdit);
            this.layoutControl.Controls.Add(this.backupFolderTextEdit);
            this.layoutControl.Controls.Add(this.attachmentTextEdit);
            this.layoutControl.Controls.Add(this.reportLogoButton);
            this.layoutControl.Controls.Add(this.browseButton);
            this.layoutControl.Controls.Add(this.modalityNoteRichText);
            this.layoutControl.Controls.Add(this.label1);
            this.layoutControl.Controls.Add(this.label3);
            this.layoutControl.Controls.Add(this.label4);
            this.layoutControl.Controls.Add(this.label5);
            this.layoutControl.Controls.Add(this.label6);
            this.layoutControl.Controls.Add(this.label7);
            this.layoutControl.Controls.Add(this.label8);
            this.layoutControl.Controls.Add(this.label9);
            this.layoutControl.Controls.Add(this.labelControl1);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(760, 600);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // disclosurePromptCheck
            // 
            this.disclosurePromptCheck.Properties.Caption = "Prompt for a disclosure authorization when printing patient information";
            this.disclosurePromptCheck.Location = new System.Drawing.Point(14, 33);
            this.disclosurePromptCheck.Name = "disclosurePromptCheck";
            this.disclosurePromptCheck.Size = new System.Drawing.Size(732, 20);
            this.disclosurePromptCheck.StyleController = this.layoutControl;
            this.disclosurePromptCheck.TabIndex = 1;
            // 
            // timeoutEnabledCheck
            // 
            this.timeoutEnabledCheck.Properties.Caption = "Lock the program after a period of inactivity";
            this.timeoutEnabledCheck.Location = new System.Drawing.Point(14, 57);
            this.timeoutEnabledCheck.Name = "timeoutEnabledCheck";
            this.timeoutEnabledCheck.Size = new System.Drawing.Size(326, 20);
            this.timeoutEnabledCheck.StyleController = this.layoutControl;
            this.timeoutEnabledCheck.TabIndex = 2;
            // 
            // limitProgressNoteAccessCheck
            // 
            this.limitProgressNoteAccessCheck.Properties.Caption = "Limit progress note access to the session provider and supervisors";
            this.limitProgressNoteAccessCheck.Location = new System.Drawing.Point(14, 81);
            this.limitProgressNoteAccessCheck.Name = "limitProgressNoteAccessCheck";
            this.limitProgressNoteAccessCheck.Size = new System.Drawing.Size(732, 20);
            this.limitProgressNoteAccessCheck.StyleController = this.layoutControl;
            this.limitProgressNoteAccessCheck.TabIndex = 3;
            // 
            // generalNotesCheck
            // 
            this.generalNotesCheck.Properties.Caption = "General Notes";
            this.generalNotesCheck.Location = new System.Drawing.Point(14, 335);
            this.generalNotesCheck.Name = "generalNotesCheck";
            this.generalNotesCheck.Size = new System.Drawing.Size(176, 20);
            this.generalNotesCheck.StyleController = this.layoutControl;
            this.generalNotesCheck.TabIndex = 4;
            // 
            // databaseTabCheck
            // 
            this.databaseTabCheck.Properties.Caption = "Database";
            this.databaseTabCheck.Location = new System.Drawing.Point(554, 335);
            this.databaseTabCheck.Name = "databaseTabCheck";
            this.databaseTabCheck.Size = new System.Drawing.Size(192, 20);
            this.databaseTabCheck.StyleController = this.layoutControl;
            this.databaseTabCheck.TabIndex = 5;
            // 
            // customFieldsCheck
            // 
            this.customFieldsCheck.Properties.Caption = "Episode Custom Fields";
            this.customFieldsCheck.Location = new System.Drawing.Point(374, 335);
            this.customFieldsCheck.Name = "customFieldsCheck";
            this.customFieldsCheck.Size = new System.Drawing.Size(176, 20);
            this.customFieldsCheck.StyleController = this.layoutControl;
            this.customFieldsCheck.TabIndex = 6;
            // 
            // attachmentsCheck
            // 
            this.attachmentsCheck.Properties.Caption = "Attachments";
            this.attachmentsCheck.Location = new System.Drawing.Point(194, 335);
            this.attachmentsCheck.Name = "attachmentsCheck";
            this.attachmentsCheck.Size = new System.Drawing.Size(176, 20);
            this.attachmentsCheck.StyleController = this.layoutControl;
            this.attachmentsCheck.TabIndex = 7;
            // 
            // daysWarnCheck
            // 
            this.daysWarnCheck.Properties.Caption = "Warn when an authorization has few days left";
            this.daysWarnCheck.Location = new System.Drawing.Point(14, 493);
            this.daysWarnCheck.Name = "daysWarnCheck";
            this.daysWarnCheck.Size = new System.Drawing.Size(356, 20);
            this.daysWarnCheck.StyleController = this.layoutControl;
            this.daysWarnCheck.TabIndex = 8;
            // 
            // sessionsWarnCheck
            // 
            this.sessionsWarnCheck.Properties.Caption = "Warn when an authorization has few sessions left";
            this.sessionsWarnCheck.Location = new System.Drawing.Point(14, 469);
            this.sessionsWarnCheck.Name = "sessionsWarnCheck";
            this.sessionsWarnCheck.Size = new System.Drawing.Size(356, 20);
            this.sessionsWarnCheck.StyleController = this.layoutControl;
            this.sessionsWarnCheck.TabIndex = 9;
            // 
            // backupCheckEdit
            // 
            this.backupCheckEdit.Properties.Caption = "Back up the database automatically";
            this.backupCheckEdit.Location = new System.Drawing.Point(14, 1329);
            this.backupCheckEdit.Name = "backupCheckEdit";
            this.backupCheckEdit.Size = new System.Drawing.Size(326, 20);
            this.backupCheckEdit.StyleController = this.layoutControl;
            this.backupCheckEdit.TabIndex = 10;
            // 
            // hideSupervisorSignatureCheck
            // 
            this.hideSupervisorSignatureCheck.Properties.Caption = "Hide the supervisor signature on notes";
            this.hideSupervisorSignatureCheck.Location = new System.Drawing.Point(14, 244);
            this.hideSupervisorSignatureCheck.Name = "hideSupervisorSignatureCheck";
            this.hideSupervisorSignatureCheck.Size = new System.Drawing.Size(732, 20);
            this.hideSupervisorSignatureCheck.StyleController = this.layoutControl;
            this.hideSupervisorSignatureCheck.TabIndex = 11;
            // 
            // enforceCharacterRequirementsCheckEdit
            // 
            this.enforceCharacterRequirementsCheckEdit.Properties.Caption = "Require at least three kinds of characters";
            this.enforceCharacterRequirementsCheckEdit.Location = new System.Drawing.Point(14, 728);
            this.enforceCharacterRequirementsCheckEdit.Name = "enforceCharacterRequirementsCheckEdit";
            this.enforceCharacterRequirementsCheckEdit.Size = new System.Drawing.Size(356, 20);
            this.enforceCharacterRequirementsCheckEdit.StyleController = this.layoutControl;
            this.enforceCharacterRequirementsCheckEdit.TabIndex = 12;
            // 
            // enforcePasswordCannotContainUsernameCheckEdit
            // 
            this.enforcePasswordCannotContainUsernameCheckEdit.Properties.Caption = "Password cannot contain the user name";
            this.enforcePasswordCannotContainUsernameCheckEdit.Location = new System.Drawing.Point(14, 776);
            this.enforcePasswordCannotContainUsernameCheckEdit.Name = "enforcePasswordCannotContainUsernameCheckEdit";
            this.enforcePasswordCannotContainUsernameCheckEdit.Size = new System.Drawing.Size(356, 20);
            this.enforcePasswordCannotContainUsernameCheckEdit.StyleController = this.layoutControl;
            this.enforcePasswordCannotContainUsernameCheckEdit.TabIndex = 13;
            // 
            // treatmentPlanReviewReminderEnabledCheck
            // 
            this.treatmentPlanReviewReminderEnabledCheck.Properties.Caption = "Remind providers of treatment plan reviews";
            this.treatmentPlanReviewReminderEnabledCheck.Location = new System.Drawing.Point(14, 940);
            this.treatmentPlanReviewReminderEnabledCheck.Name = "treatmentPlanReviewReminderEnabledCheck";
            this.treatmentPlanReviewReminderEnabledCheck.Size = new System.Drawing.Size(356, 20);
            this.treatmentPlanReviewReminderEnabledCheck.StyleController = this.layoutControl;
            this.treatmentPlanReviewReminderEnabledCheck.TabIndex = 14;
            // 
            // defaultAsAuthorizedCheck
            // 
            this.defaultAsAuthorizedCheck.Properties.Caption = "New sessions start as authorized";
            this.defaultAsAuthorizedCheck.Location = new System.Drawing.Point(14, 1031);
            this.defaultAsAuthorizedCheck.Name = "defaultAsAuthorizedCheck";
            this.defaultAsAuthorizedCheck.Size = new System.Drawing.Size(732, 20);
            this.defaultAsAuthorizedCheck.StyleController = this.layoutControl;
            this.defaultAsAuthorizedCheck.TabIndex = 15;
            // 
            // checkOnAddSessionSetTeam
            // 
            this.checkOnAddSessionSetTeam.Properties.Caption = "On adding a session, set the team of the episode";
            this.checkOnAddSessionSetTeam.Location = new System.Drawing.Point(14, 1007);
            this.checkOnAddSessionSetTeam.Name = "checkOnAddSessionSetTeam";
            this.checkOnAddSessionSetTeam.Size = new System.Drawing.Size(732, 20);
            this.checkOnAddSessionSetTeam.StyleController = this.layoutControl;
            this.checkOnAddSessionSetTeam.TabIndex = 16;
            // 
            // checkOnAddPatientGenerateIdNumber
            // 
            this.checkOnAddPatientGenerateIdNumber.Properties.Caption = "On adding a patient, generate an ID number";
            this.checkOnAddPatientGenerateIdNumber.Location = new System.Drawing.Point(14, 1098);
            this.checkOnAddPatientGenerateIdNumber.Name = "checkOnAddPatientGenerateIdNumber";
            this.checkOnAddPatientGenerateIdNumber.Size = new System.Drawing.Size(396, 20);
            this.checkOnAddPatientGenerateIdNumber.StyleController = this.layoutControl;
            this.checkOnAddPatientGenerateIdNumber.TabIndex = 17;
            // 
            // checkForApplicationUpdatesEnabledCheck
            // 
            this.checkForApplicationUpdatesEnabledCheck.Properties.Caption = "Check for application updates at startup";
            this.checkForApplicationUpdatesEnabledCheck.Location = new System.Drawing.Point(14, 1262);
            this.checkForApplicationUpdatesEnabledCheck.Name = "checkForApplicationUpdatesEnabledCheck";
            this.checkForApplicationUpdatesEnabledCheck.Size = new System.Drawing.Size(732, 20);
            this.checkForApplicationUpdatesEnabledCheck.StyleController = this.layoutControl;
            this.checkForApplicationUpdatesEnabledCheck.TabIndex = 18;
            // 
            // timeoutMinutesSpin
            // 
            this.timeoutMinutesSpin.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.timeoutMinutesSpin.Properties.IsFloatValue = false;
            this.timeoutMinutesSpin.Properties.MaxValue = new decimal(new int[] {999, 0, 0, 0});
            this.timeoutMinutesSpin.Properties.MinValue = new decimal(new int[] {1, 0, 0, 0});
            this.timeoutMinutesSpin.Location = new System.Drawing.Point(394, 57);
            this.timeoutMinutesSpin.Name = "timeoutMinutesSpin";
            this.timeoutMinutesSpin.Size = new System.Drawing.Size(106, 20);
            this.timeoutMinutesSpin.StyleController = this.layoutControl;
            this.timeoutMinutesSpin.TabIndex = 19;
            // 
            // daysRemainingSpin
            // 
            this.daysRemainingSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.daysRemainingSpin.Properties.IsFloatValue = false;
            this.daysRemainingSpin.Properties.MaxValue = new decimal(new int[] {999, 0, 0, 0});
            this.daysRemainingSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.daysRemainingSpin.Location = new System.Drawing.Point(405, 493);
            this.daysRemainingSpin.Name = "daysRemainingSpin";
            this.daysRemainingSpin.Size = new System.Drawing.Size(135, 20);
            this.daysRemainingSpin.StyleController = this.layoutControl;
            this.daysRemainingSpin.TabIndex = 20;
            // 
            // sessionsRemainingSpin
            // 
            this.sessionsRemainingSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.sessionsRemainingSpin.Properties.IsFloatValue = false;
            this.sessionsRemainingSpin.Properties.MaxValue = new decimal(new int[] {999, 0, 0, 0});
            this.sessionsRemainingSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.sessionsRemainingSpin.Location = new System.Drawing.Point(430, 469);
            this.sessionsRemainingSpin.Name = "sessionsRemainingSpin";
            this.sessionsRemainingSpin.Size = new System.Drawing.Size(110, 20);
            this.sessionsRemainingSpin.StyleController = this.layoutControl;
            this.sessionsRemainingSpin.TabIndex = 21;
            // 
            // frequencySpinEdit
            // 
            this.frequencySpinEdit.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.frequencySpinEdit.Properties.IsFloatValue = false;
            this.frequencySpinEdit.Properties.MaxValue = new decimal(new int[] {365, 0, 0, 0});
            this.frequencySpinEdit.Properties.MinValue = new decimal(new int[] {1, 0, 0, 0});
            this.frequencySpinEdit.Location = new System.Drawing.Point(425, 1329);
            this.frequencySpinEdit.Name = "frequencySpinEdit";
            this.frequencySpinEdit.Size = new System.Drawing.Size(95, 20);
            this.frequencySpinEdit.StyleController = this.layoutControl;
            this.frequencySpinEdit.TabIndex = 22;
            // 
            // weeksAgoSpin
            // 
            this.weeksAgoSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.weeksAgoSpin.Properties.IsFloatValue = false;
            this.weeksAgoSpin.Properties.MaxValue = new decimal(new int[] {99, 0, 0, 0});
            this.weeksAgoSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.weeksAgoSpin.Location = new System.Drawing.Point(315, 1424);
            this.weeksAgoSpin.Name = "weeksAgoSpin";
            this.weeksAgoSpin.Size = new System.Drawing.Size(135, 20);
            this.weeksAgoSpin.StyleController = this.layoutControl;
            this.weeksAgoSpin.TabIndex = 23;
            // 
            // noShowCountSpin
            // 
            this.noShowCountSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.noShowCountSpin.Properties.IsFloatValue = false;
            this.noShowCountSpin.Properties.MaxValue = new decimal(new int[] {99, 0, 0, 0});
            this.noShowCountSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.noShowCountSpin.Location = new System.Drawing.Point(70, 1424);
            this.noShowCountSpin.Name = "noShowCountSpin";
            this.noShowCountSpin.Size = new System.Drawing.Size(160, 20);
            this.noShowCountSpin.StyleController = this.layoutControl;
            this.noShowCountSpin.TabIndex = 24;
            // 
            // passwordMinLengthSpin
            // 
            this.passwordMinLengthSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.passwordMinLengthSpin.Properties.IsFloatValue = false;
            this.passwordMinLengthSpin.Properties.MaxValue = new decimal(new int[] {200, 0, 0, 0});
            this.passwordMinLengthSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.passwordMinLengthSpin.Location = new System.Drawing.Point(132, 584);
            this.passwordMinLengthSpin.Name = "passwordMinLengthSpin";
            this.passwordMinLengthSpin.Size = new System.Drawing.Size(98, 20);
            this.passwordMinLengthSpin.StyleController = this.layoutControl;
            this.passwordMinLengthSpin.TabIndex = 25;
            // 
            // passwordMaxLengthSpin
            // 
            this.passwordMaxLengthSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.passwordMaxLengthSpin.Properties.IsFloatValue = false;
            this.passwordMaxLengthSpin.Properties.MaxValue = new decimal(new int[] {200, 0, 0, 0});
            this.passwordMaxLengthSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.passwordMaxLengthSpin.Location = new System.Drawing.Point(132, 608);
            this.passwordMaxLengthSpin.Name = "passwordMaxLengthSpin";
            this.passwordMaxLengthSpin.Size = new System.Drawing.Size(98, 20);
            this.passwordMaxLengthSpin.StyleController = this.layoutControl;
            this.passwordMaxLengthSpin.TabIndex = 26;
            // 
            // failedLoginLimitSpin
            // 
            this.failedLoginLimitSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.failedLoginLimitSpin.Properties.IsFloatValue = false;
            this.failedLoginLimitSpin.Properties.MaxValue = new decimal(new int[] {99, 0, 0, 0});
            this.failedLoginLimitSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.failedLoginLimitSpin.Location = new System.Drawing.Point(132, 632);
            this.failedLoginLimitSpin.Name = "failedLoginLimitSpin";
            this.failedLoginLimitSpin.Size = new System.Drawing.Size(98, 20);
            this.failedLoginLimitSpin.StyleController = this.layoutControl;
            this.failedLoginLimitSpin.TabIndex = 27;
            // 
            // inactivityLimitInDaysSpin
            // 
            this.inactivityLimitInDaysSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.inactivityLimitInDaysSpin.Properties.IsFloatValue = false;
            this.inactivityLimitInDaysSpin.Properties.MaxValue = new decimal(new int[] {999, 0, 0, 0});
            this.inactivityLimitInDaysSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.inactivityLimitInDaysSpin.Location = new System.Drawing.Point(132, 680);
            this.inactivityLimitInDaysSpin.Name = "inactivityLimitInDaysSpin";
            this.inactivityLimitInDaysSpin.Size = new System.Drawing.Size(98, 20);
            this.inactivityLimitInDaysSpin.StyleController = this.layoutControl;
            this.inactivityLimitInDaysSpin.TabIndex = 28;
            // 
            // passwordHistoryReuseLimitSpin
            // 
            this.passwordHistoryReuseLimitSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.passwordHistoryReuseLimitSpin.Properties.IsFloatValue = false;
            this.passwordHistoryReuseLimitSpin.Properties.MaxValue = new decimal(new int[] {99, 0, 0, 0});
            this.passwordHistoryReuseLimitSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.passwordHistoryReuseLimitSpin.Location = new System.Drawing.Point(132, 704);
            this.passwordHistoryReuseLimitSpin.Name = "passwordHistoryReuseLimitSpin";
            this.passwordHistoryReuseLimitSpin.Size = new System.Drawing.Size(98, 20);
            this.passwordHistoryReuseLimitSpin.StyleController = this.layoutControl;
            this.passwordHistoryReuseLimitSpin.TabIndex = 29;
            // 
            // forcePasswordChangeInDaysSpin
            // 
            this.forcePasswordChangeInDaysSpin.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.forcePasswordChangeInDaysSpin.Properties.IsFloatValue = false;
            this.forcePasswordChangeInDaysSpin.Properties.MaxValue = new decimal(new int[] {999, 0, 0, 0});
            this.forcePasswordChangeInDaysSpin.Properties.MinValue = new decimal(new int[] {0, 0, 0, 0});
            this.forcePasswordChangeInDaysSpin.Location = new System.Drawing.Point(132, 656);
            this.forcePasswordChangeInDaysSpin.Name = "forcePasswordChangeInDaysSpin";
            this.forcePasswordChangeInDaysSpin.Size = new System.Drawing.Size(98, 20);
            this.forcePasswordChangeInDaysSpin.StyleController = this.layoutControl;
            this.forcePasswordChangeInDaysSpin.TabIndex = 30;
            // 
            // treatmentPlanReviewReminderDaysSpinner
            // 
            this.treatmentPlanReviewReminderDaysSpinner.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.treatmentPlanReviewReminderDaysSpinner.Properties.IsFloatValue = false;
            this.treatmentPlanReviewReminderDaysSpinner.Properties.MaxValue = new decimal(new int[] {365, 0, 0, 0});
            this.treatmentPlanReviewReminderDaysSpinner.Properties.MinValue = new decimal(new int[] {1, 0, 0, 0});
            this.treatmentPlanReviewReminderDaysSpinner.Location = new System.Drawing.Point(443, 940);
            this.treatmentPlanReviewReminderDaysSpinner.Name = "treatmentPlanReviewReminderDaysSpinner";
            this.treatmentPlanReviewReminderDaysSpinner.Size = new System.Drawing.Size(97, 20);
            this.treatmentPlanReviewReminderDaysSpinner.StyleController = this.layoutControl;
            this.treatmentPlanReviewReminderDaysSpinner.TabIndex = 31;
            // 
            // activeStartTime
            // 
            this.activeStartTime.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.activeStartTime.Location = new System.Drawing.Point(83, 402);
            this.activeStartTime.Name = "activeStartTime";
            this.activeStartTime.Size = new System.Drawing.Size(147, 20);
            this.activeStartTime.StyleController = this.layoutControl;
            this.activeStartTime.TabIndex = 32;
            // 
            // activeEndTime
            // 
            this.activeEndTime.EditValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.activeEndTime.Location = new System.Drawing.Point(290, 402);
            this.activeEndTime.Name = "activeEndTime";
            this.activeEndTime.Size = new System.Drawing.Size(160, 20);
            this.activeEndTime.StyleController = this.layoutControl;
            this.activeEndTime.TabIndex = 33;
            // 
            // noteLockingRadioGroup
            // 
            this.noteLockingRadioGroup.Properties.Columns = 1;
            this.noteLockingRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "No locking"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Lock a session note when leaving it"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Lock session notes when leaving the episode"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Lock manually (notes of supervised providers stay open)")});
            this.noteLockingRadioGroup.Location = new System.Drawing.Point(14, 148);
            this.noteLockingRadioGroup.Name = "noteLockingRadioGroup";
            this.noteLockingRadioGroup.Size = new System.Drawing.Size(732, 92);
            this.noteLockingRadioGroup.StyleController = this.layoutControl;
            this.noteLockingRadioGroup.TabIndex = 34;
            // 
            // dsmModeRadioGroup
            // 
            this.dsmModeRadioGroup.Properties.Columns = 2;
            this.dsmModeRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "DSM-IV-TR"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "DSM-5")});
            this.dsmModeRadioGroup.Location = new System.Drawing.Point(138, 867);
            this.dsmModeRadioGroup.Name = "dsmModeRadioGroup";
            this.dsmModeRadioGroup.Size = new System.Drawing.Size(232, 26);
            this.dsmModeRadioGroup.StyleController = this.layoutControl;
            this.dsmModeRadioGroup.TabIndex = 35;
            // 
            // directoryTextEdit
            // 
            this.directoryTextEdit.Location = new System.Drawing.Point(120, 1165);
            this.directoryTextEdit.Name = "directoryTextEdit";
            this.directoryTextEdit.Size = new System.Drawing.Size(626, 20);
            this.directoryTextEdit.StyleController = this.layoutControl;
            this.directoryTextEdit.TabIndex = 36;
            // 
            // backupFolderTextEdit
            // 
            this.backupFolderTextEdit.Location = new System.Drawing.Point(101, 1353);
            this.backupFolderTextEdit.Name = "backupFolderTextEdit";
            this.backupFolderTextEdit.Size = new System.Drawing.Size(509, 20);
            this.backupFolderTextEdit.StyleController = this.layoutControl;
            this.backupFolderTextEdit.TabIndex = 37;
            // 
            // attachmentTextEdit
            // 
            this.attachmentTextEdit.Location = new System.Drawing.Point(126, 1491);
            this.attachmentTextEdit.Name = "attachmentTextEdit";
            this.attachmentTextEdit.Size = new System.Drawing.Size(620, 20);
            this.attachmentTextEdit.StyleController = this.layoutControl;
            this.attachmentTextEdit.TabIndex = 38;
            // 
            // reportLogoButton
            // 
            this.reportLogoButton.Text = "Report Logo...";
            this.reportLogoButton.UseVisualStyleBackColor = true;
            this.reportLogoButton.Click += new System.EventHandler(this.reportLogoButton_Click);
            this.reportLogoButton.Location = new System.Drawing.Point(14, 1189);
            this.reportLogoButton.Name = "reportLogoButton";
            this.reportLogoButton.Size = new System.Drawing.Size(126, 26);
            this.reportLogoButton.TabIndex = 39;
            // 
            // browseButton
            // 
            this.browseButton.Text = "Browse...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            this.browseButton.Location = new System.Drawing.Point(614, 1353);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(132, 24);
            this.browseButton.TabIndex = 40;
            // 
            // modalityNoteRichText
            // 
            this.modalityNoteRichText.Location = new System.Drawing.Point(126, 1515);
            this.modalityNoteRichText.Name = "modalityNoteRichText";
            this.modalityNoteRichText.Size = new System.Drawing.Size(620, 56);
            this.modalityNoteRichText.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.Text = "Maintenance users may view these items:";
            this.label1.Location = new System.Drawing.Point(14, 311);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(356, 20);
            this.label1.TabIndex = 42;
            // 
            // label3
            // 
            this.label3.Text = "characters";
            this.label3.Location = new System.Drawing.Point(234, 584);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(336, 20);
            this.label3.TabIndex = 43;
            // 
            // label4
            // 
            this.label4.Text = "Kinds: an uppercase letter, a lowercase letter, a digit, a symbol (!@#$%^&*)";
            this.label4.Location = new System.Drawing.Point(14, 752);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(732, 20);
            this.label4.TabIndex = 44;
            // 
            // label5
            // 
            this.label5.Text = "characters (0 = no limit)";
            this.label5.Location = new System.Drawing.Point(234, 608);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(336, 20);
            this.label5.TabIndex = 45;
            // 
            // label6
            // 
            this.label6.Text = "failed logins lock the account (0 = never)";
            this.label6.Location = new System.Drawing.Point(234, 632);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(336, 20);
            this.label6.TabIndex = 46;
            // 
            // label7
            // 
            this.label7.Text = "days (0 = never)";
            this.label7.Location = new System.Drawing.Point(234, 656);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(336, 20);
            this.label7.TabIndex = 47;
            // 
            // label8
            // 
            this.label8.Text = "days without a login lock the account (0 = never)";
            this.label8.Location = new System.Drawing.Point(234, 680);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(336, 20);
            this.label8.TabIndex = 48;
            // 
            // label9
            // 
            this.label9.Text = "earlier passwords cannot be used again (0 = no check)";
            this.label9.Location = new System.Drawing.Point(234, 704);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(336, 20);
            this.label9.TabIndex = 49;
            // 
            // labelControl1
            // 
            this.labelControl1.Text = "These rules apply whenever a provider sets a password.";
            this.labelControl1.Location = new System.Drawing.Point(14, 560);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(732, 20);
            this.labelControl1.StyleController = this.layoutControl;
            this.labelControl1.TabIndex = 50;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlGroup2,
                this.lockingControlGroup,
                this.maintUserControlGroup,
                this.schedulerControlGroup,
                this.layoutControlGroup3,
                this.layoutControlGroup5,
                this.layoutControlGroup4,
                this.treatmentPlanReviewReminderControlGroup,
                this.layoutControlGroup7,
                this.layoutControlGroup8,
                this.exportControlGroup,
                this.checkForApplicationUpdatesControlGroup,
                this.autoBackupLayoutControlGroup,
                this.noShowWarningGroup,
                this.attachmentControlGroup});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(760, 1585);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "HIPAA";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.layoutControlItem3,
                this.emptySpaceItem13,
                this.limitAccessControlItem});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(760, 115);
            this.layoutControlGroup2.Text = "HIPAA";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.disclosurePromptCheck;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.timeoutEnabledCheck;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeoutMinutesSpin;
            this.layoutControlItem3.CustomizationFormText = "Minutes";
            this.layoutControlItem3.Location = new System.Drawing.Point(330, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem3.Text = "Minutes";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(47, 13);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(490, 24);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(246, 24);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // limitAccessControlItem
            // 
            this.limitAccessControlItem.Control = this.limitProgressNoteAccessCheck;
            this.limitAccessControlItem.Location = new System.Drawing.Point(0, 48);
            this.limitAccessControlItem.Name = "limitAccessControlItem";
            this.limitAccessControlItem.Size = new System.Drawing.Size(736, 24);
            this.limitAccessControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.limitAccessControlItem.TextVisible = false;
            // 
            // lockingControlGroup
            // 
            this.lockingControlGroup.CustomizationFormText = "Session Note Locking";
            this.lockingControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem5,
                this.layoutControlItem20});
            this.lockingControlGroup.Location = new System.Drawing.Point(0, 115);
            this.lockingControlGroup.Name = "lockingControlGroup";
            this.lockingControlGroup.Size = new System.Drawing.Size(760, 163);
            this.lockingControlGroup.Text = "Session Note Locking";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.noteLockingRadioGroup;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(736, 96);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.hideSupervisorSignatureCheck;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // maintUserControlGroup
            // 
            this.maintUserControlGroup.CustomizationFormText = "Maintenance Users";
            this.maintUserControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem9,
                this.emptySpaceItem2,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlItem8,
                this.maintDBControlItem});
            this.maintUserControlGroup.Location = new System.Drawing.Point(0, 278);
            this.maintUserControlGroup.Name = "maintUserControlGroup";
            this.maintUserControlGroup.Size = new System.Drawing.Size(760, 91);
            this.maintUserControlGroup.Text = "Maintenance Users";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.label1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(360, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(376, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.generalNotesCheck;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.attachmentsCheck;
            this.layoutControlItem7.Location = new System.Drawing.Point(180, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.customFieldsCheck;
            this.layoutControlItem8.Location = new System.Drawing.Point(360, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // maintDBControlItem
            // 
            this.maintDBControlItem.Control = this.databaseTabCheck;
            this.maintDBControlItem.Location = new System.Drawing.Point(540, 24);
            this.maintDBControlItem.Name = "maintDBControlItem";
            this.maintDBControlItem.Size = new System.Drawing.Size(196, 24);
            this.maintDBControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.maintDBControlItem.TextVisible = false;
            // 
            // schedulerControlGroup
            // 
            this.schedulerControlGroup.CustomizationFormText = "Appointment Scheduler Active Hours";
            this.schedulerControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem11,
                this.layoutControlItem12,
                this.emptySpaceItem3});
            this.schedulerControlGroup.Location = new System.Drawing.Point(0, 369);
            this.schedulerControlGroup.Name = "schedulerControlGroup";
            this.schedulerControlGroup.Size = new System.Drawing.Size(760, 67);
            this.schedulerControlGroup.Text = "Appointment Scheduler Active Hours";
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.activeStartTime;
            this.layoutControlItem11.CustomizationFormText = "Start Time";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem11.Text = "Start Time";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.activeEndTime;
            this.layoutControlItem12.CustomizationFormText = "End Time";
            this.layoutControlItem12.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem12.Text = "End Time";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(53, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(440, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(296, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Authorization Warnings";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem13,
                this.layoutControlItem10,
                this.emptySpaceItem14,
                this.layoutControlItem14,
                this.layoutControlItem4,
                this.emptySpaceItem15});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 436);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(760, 91);
            this.layoutControlGroup3.Text = "Authorization Warnings";
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.sessionsWarnCheck;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sessionsRemainingSpin;
            this.layoutControlItem10.CustomizationFormText = "Sessions";
            this.layoutControlItem10.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem10.Text = "Sessions";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(53, 13);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(530, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(206, 24);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.daysWarnCheck;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.daysRemainingSpin;
            this.layoutControlItem4.CustomizationFormText = "Days";
            this.layoutControlItem4.Location = new System.Drawing.Point(360, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem4.Text = "Days";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(28, 13);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(530, 24);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(206, 24);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Password Security";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem27,
                this.layoutControlItem25,
                this.layoutControlItem28,
                this.emptySpaceItem6,
                this.layoutControlItem29,
                this.layoutControlItem36,
                this.emptySpaceItem7,
                this.layoutControlItem30,
                this.layoutControlItem37,
                this.emptySpaceItem8,
                this.layoutControlItem33,
                this.layoutControlItem38,
                this.emptySpaceItem9,
                this.layoutControlItem34,
                this.layoutControlItem39,
                this.emptySpaceItem10,
                this.layoutControlItem31,
                this.layoutControlItem40,
                this.emptySpaceItem11,
                this.layoutControlItem32,
                this.emptySpaceItem12,
                this.layoutControlItem35,
                this.layoutControlItem41,
                this.emptySpaceItem19,
                this.simpleLabelItem2});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 527);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(760, 307);
            this.layoutControlGroup5.Text = "Password Security";
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.labelControl1;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.passwordMinLengthSpin;
            this.layoutControlItem25.CustomizationFormText = "Minimum Length";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem25.Text = "Minimum Length";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.label3;
            this.layoutControlItem28.Location = new System.Drawing.Point(220, 24);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(560, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(176, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.passwordMaxLengthSpin;
            this.layoutControlItem29.CustomizationFormText = "Maximum Length";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem29.Text = "Maximum Length";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.label5;
            this.layoutControlItem36.Location = new System.Drawing.Point(220, 48);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(560, 48);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(176, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.failedLoginLimitSpin;
            this.layoutControlItem30.CustomizationFormText = "Failed Login Limit";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem30.Text = "Failed Login Limit";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.label6;
            this.layoutControlItem37.Location = new System.Drawing.Point(220, 72);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(560, 72);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(176, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.forcePasswordChangeInDaysSpin;
            this.layoutControlItem33.CustomizationFormText = "Force Change Every";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem33.Text = "Force Change Every";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.label7;
            this.layoutControlItem38.Location = new System.Drawing.Point(220, 96);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(560, 96);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(176, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.inactivityLimitInDaysSpin;
            this.layoutControlItem34.CustomizationFormText = "Inactivity Limit";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem34.Text = "Inactivity Limit";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.label8;
            this.layoutControlItem39.Location = new System.Drawing.Point(220, 120);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(560, 120);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(176, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.passwordHistoryReuseLimitSpin;
            this.layoutControlItem31.CustomizationFormText = "Password History";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem31.Text = "Password History";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.label9;
            this.layoutControlItem40.Location = new System.Drawing.Point(220, 144);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(560, 144);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(176, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.enforceCharacterRequirementsCheckEdit;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(360, 168);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(376, 24);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.label4;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.enforcePasswordCannotContainUsernameCheckEdit;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(360, 216);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(376, 24);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.CustomizationFormText = "New rules apply the next time a password is set.";
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 240);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(736, 24);
            this.simpleLabelItem2.Text = "New rules apply the next time a password is set.";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(0, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Diagnosis";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem24,
                this.emptySpaceItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 834);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(760, 73);
            this.layoutControlGroup4.Text = "Diagnosis";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.dsmModeRadioGroup;
            this.layoutControlItem24.CustomizationFormText = "Default DSM Version";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(360, 30);
            this.layoutControlItem24.Text = "Default DSM Version";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(121, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(360, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(376, 30);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // treatmentPlanReviewReminderControlGroup
            // 
            this.treatmentPlanReviewReminderControlGroup.CustomizationFormText = "Treatment Plan Reviews";
            this.treatmentPlanReviewReminderControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem42,
                this.layoutControlItem43,
                this.emptySpaceItem16});
            this.treatmentPlanReviewReminderControlGroup.Location = new System.Drawing.Point(0, 907);
            this.treatmentPlanReviewReminderControlGroup.Name = "treatmentPlanReviewReminderControlGroup";
            this.treatmentPlanReviewReminderControlGroup.Size = new System.Drawing.Size(760, 67);
            this.treatmentPlanReviewReminderControlGroup.Text = "Treatment Plan Reviews";
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.treatmentPlanReviewReminderEnabledCheck;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(360, 24);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.treatmentPlanReviewReminderDaysSpinner;
            this.layoutControlItem43.CustomizationFormText = "Days Ahead";
            this.layoutControlItem43.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem43.Text = "Days Ahead";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(66, 13);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(530, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(206, 24);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Sessions";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem44,
                this.layoutControlItem26});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 974);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(760, 91);
            this.layoutControlGroup7.Text = "Sessions";
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.checkOnAddSessionSetTeam;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.defaultAsAuthorizedCheck;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Patients";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem45,
                this.emptySpaceItem20});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 1065);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(760, 67);
            this.layoutControlGroup8.Text = "Patients";
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.checkOnAddPatientGenerateIdNumber;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(400, 0);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(336, 24);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // exportControlGroup
            // 
            this.exportControlGroup.CustomizationFormText = "Export and Reports";
            this.exportControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem15,
                this.logoButonControlItem,
                this.emptySpaceItem17});
            this.exportControlGroup.Location = new System.Drawing.Point(0, 1132);
            this.exportControlGroup.Name = "exportControlGroup";
            this.exportControlGroup.Size = new System.Drawing.Size(760, 97);
            this.exportControlGroup.Text = "Export and Reports";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.directoryTextEdit;
            this.layoutControlItem15.CustomizationFormText = "Export Directory";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem15.Text = "Export Directory";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(103, 13);
            // 
            // logoButonControlItem
            // 
            this.logoButonControlItem.Control = this.reportLogoButton;
            this.logoButonControlItem.Location = new System.Drawing.Point(0, 24);
            this.logoButonControlItem.Name = "logoButonControlItem";
            this.logoButonControlItem.Size = new System.Drawing.Size(130, 30);
            this.logoButonControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.logoButonControlItem.TextVisible = false;
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(130, 24);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(606, 30);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // checkForApplicationUpdatesControlGroup
            // 
            this.checkForApplicationUpdatesControlGroup.CustomizationFormText = "Application Updates";
            this.checkForApplicationUpdatesControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem46});
            this.checkForApplicationUpdatesControlGroup.Location = new System.Drawing.Point(0, 1229);
            this.checkForApplicationUpdatesControlGroup.Name = "checkForApplicationUpdatesControlGroup";
            this.checkForApplicationUpdatesControlGroup.Size = new System.Drawing.Size(760, 67);
            this.checkForApplicationUpdatesControlGroup.Text = "Application Updates";
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.checkForApplicationUpdatesEnabledCheck;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // autoBackupLayoutControlGroup
            // 
            this.autoBackupLayoutControlGroup.CustomizationFormText = "Automatic Backup";
            this.autoBackupLayoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem16,
                this.layoutControlItem17,
                this.emptySpaceItem5,
                this.layoutControlItem18,
                this.layoutControlItem19});
            this.autoBackupLayoutControlGroup.Location = new System.Drawing.Point(0, 1296);
            this.autoBackupLayoutControlGroup.Name = "autoBackupLayoutControlGroup";
            this.autoBackupLayoutControlGroup.Size = new System.Drawing.Size(760, 95);
            this.autoBackupLayoutControlGroup.Text = "Automatic Backup";
            this.autoBackupLayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.backupCheckEdit;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.frequencySpinEdit;
            this.layoutControlItem17.CustomizationFormText = "Every (days)";
            this.layoutControlItem17.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem17.Text = "Every (days)";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(78, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(510, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(226, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.backupFolderTextEdit;
            this.layoutControlItem18.CustomizationFormText = "Backup Folder";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(600, 28);
            this.layoutControlItem18.Text = "Backup Folder";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.browseButton;
            this.layoutControlItem19.Location = new System.Drawing.Point(600, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(136, 28);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // noShowWarningGroup
            // 
            this.noShowWarningGroup.CustomizationFormText = "No-Show Warning";
            this.noShowWarningGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem21,
                this.layoutControlItem22,
                this.emptySpaceItem18});
            this.noShowWarningGroup.Location = new System.Drawing.Point(0, 1391);
            this.noShowWarningGroup.Name = "noShowWarningGroup";
            this.noShowWarningGroup.Size = new System.Drawing.Size(760, 67);
            this.noShowWarningGroup.Text = "No-Show Warning";
            this.noShowWarningGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.noShowCountSpin;
            this.layoutControlItem21.CustomizationFormText = "No-Shows";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem21.Text = "No-Shows";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(53, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.weeksAgoSpin;
            this.layoutControlItem22.CustomizationFormText = "Within Weeks";
            this.layoutControlItem22.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem22.Text = "Within Weeks";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(78, 13);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(440, 0);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(296, 24);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // attachmentControlGroup
            // 
            this.attachmentControlGroup.CustomizationFormText = "Attachments";
            this.attachmentControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem23,
                this.modalityNoteControlItem});
            this.attachmentControlGroup.Location = new System.Drawing.Point(0, 1458);
            this.attachmentControlGroup.Name = "attachmentControlGroup";
            this.attachmentControlGroup.Size = new System.Drawing.Size(760, 127);
            this.attachmentControlGroup.Text = "Attachments";
            this.attachmentControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.attachmentTextEdit;
            this.layoutControlItem23.CustomizationFormText = "Attachment Folder";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(736, 24);
            this.layoutControlItem23.Text = "Attachment Folder";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(109, 13);
            // 
            // modalityNoteControlItem
            // 
            this.modalityNoteControlItem.Control = this.modalityNoteRichText;
            this.modalityNoteControlItem.CustomizationFormText = "Modality Note";
            this.modalityNoteControlItem.Location = new System.Drawing.Point(0, 24);
            this.modalityNoteControlItem.Name = "modalityNoteControlItem";
            this.modalityNoteControlItem.Size = new System.Drawing.Size(736, 60);
            this.modalityNoteControlItem.Text = "Modality Note";
            this.modalityNoteControlItem.TextSize = new System.Drawing.Size(109, 13);
            this.modalityNoteControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // SystemSettingsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.LayoutControl = this.layoutControl;
            this.Name = "SystemSettingsPane";
            this.Size = new System.Drawing.Size(760, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
