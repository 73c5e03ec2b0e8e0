namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2
    {
        /// <summary>
        /// Items sit on 24-pixel rows; groups abut, e.g. 260+239=499.
        /// </summary>
        void InitializeComponentPart18()
        {
            this.layoutControlItem336.Control = this.noFriendsCheckBox;
            this.layoutControlItem336.CustomizationFormText = "No Friends";
            this.layoutControlItem336.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem336.Name = "layoutControlItem336";
            this.layoutControlItem336.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem336.Text = "No Friends";
            this.layoutControlItem336.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem336.TextVisible = false;
            this.layoutControlItem335.Control = this.substanceUseBasedFriendsCheckBox;
            this.layoutControlItem335.CustomizationFormText = "Substance Use Based Friends";
            this.layoutControlItem335.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem335.Name = "layoutControlItem335";
            this.layoutControlItem335.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem335.Text = "Substance Use Based Friends";
            this.layoutControlItem335.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem335.TextVisible = false;
            this.layoutControlItem334.Control = this.fewFriendsCheckBox;
            this.layoutControlItem334.CustomizationFormText = "Few Friends";
            this.layoutControlItem334.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem334.Name = "layoutControlItem334";
            this.layoutControlItem334.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem334.Text = "Few Friends";
            this.layoutControlItem334.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem334.TextVisible = false;
            this.layoutControlItem333.Control = this.supportiveNetworkCheckBox;
            this.layoutControlItem333.CustomizationFormText = "Supportive Network";
            this.layoutControlItem333.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem333.Name = "layoutControlItem333";
            this.layoutControlItem333.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem333.Text = "Supportive  Network";
            this.layoutControlItem333.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem333.TextVisible = false;
            this.emptySpaceItem49.AllowHotTrack = false;
            this.emptySpaceItem49.CustomizationFormText = "emptySpaceItem49";
            this.emptySpaceItem49.FillControlToClientArea = false;
            this.emptySpaceItem49.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem49.Name = "emptySpaceItem49";
            this.emptySpaceItem49.Size = new System.Drawing.Size(219, 24);
            this.emptySpaceItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup65.CustomizationFormText = "Employment";
            this.layoutControlGroup65.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem361,
            this.layoutControlItem360,
            this.layoutControlItem359,
            this.layoutControlItem358,
            this.layoutControlItem357,
            this.layoutControlItem356,
            this.layoutControlItem355,
            this.emptySpaceItem46,
            this.layoutControlItem362});
            this.layoutControlGroup65.Location = new System.Drawing.Point(0, 176);
            this.layoutControlGroup65.Name = "layoutControlGroup65";
            this.layoutControlGroup65.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup65.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup65.Size = new System.Drawing.Size(260, 305);
            this.layoutControlGroup65.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup65.Text = "Employment";
            this.layoutControlItem361.Control = this.disabledCheckBox;
            this.layoutControlItem361.CustomizationFormText = "Disabled";
            this.layoutControlItem361.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem361.Name = "layoutControlItem361";
            this.layoutControlItem361.Size = new System.Drawing.Size(102, 24);
            this.layoutControlItem361.Text = "Disabled";
            this.layoutControlItem361.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem361.TextVisible = false;
            this.layoutControlItem360.Control = this.unstableWorkHistoryCheckBox;
            this.layoutControlItem360.CustomizationFormText = "Unstable Work History";
            this.layoutControlItem360.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem360.Name = "layoutControlItem360";
            this.layoutControlItem360.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem360.Text = "Unstable Work History";
            this.layoutControlItem360.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem360.TextVisible = false;
            this.layoutControlItem359.Control = this.supervisorConflictsCheckBox;
            this.layoutControlItem359.CustomizationFormText = "Supervisor Conflicts";
            this.layoutControlItem359.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem359.Name = "layoutControlItem359";
            this.layoutControlItem359.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem359.Text = "Supervisor Conflicts";
            this.layoutControlItem359.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem359.TextVisible = false;
            this.layoutControlItem358.Control = this.coworkerConflictsCheckBox;
            this.layoutControlItem358.CustomizationFormText = "Coworker Conflicts";
            this.layoutControlItem358.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem358.Name = "layoutControlItem358";
            this.layoutControlItem358.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem358.Text = "Coworker Conflicts";
            this.layoutControlItem358.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem358.TextVisible = false;
            this.layoutControlItem357.Control = this.unemployedCheckBox;
            this.layoutControlItem357.CustomizationFormText = "Unemployed";
            this.layoutControlItem357.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem357.Name = "layoutControlItem357";
            this.layoutControlItem357.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem357.Text = "Unemployed";
            this.layoutControlItem357.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem357.TextVisible = false;
            this.layoutControlItem356.Control = this.employedDissatisfiedCheckBox;
            this.layoutControlItem356.CustomizationFormText = "Employed Dissatisfied";
            this.layoutControlItem356.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem356.Name = "layoutControlItem356";
            this.layoutControlItem356.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem356.Text = "Employed Dissatisfied";
            this.layoutControlItem356.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem356.TextVisible = false;
            this.layoutControlItem355.Control = this.employedSatisfiedCheckBox;
            this.layoutControlItem355.CustomizationFormText = "Employed Satisfied";
            this.layoutControlItem355.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem355.Name = "layoutControlItem355";
            this.layoutControlItem355.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem355.Text = "Employed Satisfied";
            this.layoutControlItem355.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem355.TextVisible = false;
            this.emptySpaceItem46.AllowHotTrack = false;
            this.emptySpaceItem46.CustomizationFormText = "emptySpaceItem46";
            this.emptySpaceItem46.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem46.MaxSize = new System.Drawing.Size(240, 100);
            this.emptySpaceItem46.MinSize = new System.Drawing.Size(240, 100);
            this.emptySpaceItem46.Name = "emptySpaceItem46";
            this.emptySpaceItem46.Size = new System.Drawing.Size(240, 100);
            this.emptySpaceItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem362.Control = this.disabledDetailTextBox;
            this.layoutControlItem362.CustomizationFormText = "Disabled";
            this.layoutControlItem362.Location = new System.Drawing.Point(102, 144);
            this.layoutControlItem362.Name = "layoutControlItem362";
            this.layoutControlItem362.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItem362.Text = "Disabled";
            this.layoutControlItem362.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem362.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem362.TextVisible = false;
            this.layoutControlGroup67.CustomizationFormText = "Financial Situation";
            this.layoutControlGroup67.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem368,
            this.layoutControlItem367,
            this.layoutControlItem370,
            this.layoutControlItem369,
            this.layoutControlItem371,
            this.emptySpaceItem53});
            this.layoutControlGroup67.Location = new System.Drawing.Point(260, 176);
            this.layoutControlGroup67.Name = "layoutControlGroup67";
            this.layoutControlGroup67.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup67.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup67.Size = new System.Drawing.Size(239, 305);
            this.layoutControlGroup67.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup67.Text = "Financial Situation";
            this.layoutControlItem368.Control = this.largeIndebtednessCheckBox;
            this.layoutControlItem368.CustomizationFormText = "Large Indebtedness";
            this.layoutControlItem368.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem368.Name = "layoutControlItem368";
            this.layoutControlItem368.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem368.Text = "Large Indebtedness";
            this.layoutControlItem368.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem368.TextVisible = false;
            this.layoutControlItem367.Control = this.noFinancialProblemsCheckBox;
            this.layoutControlItem367.CustomizationFormText = "No Financial Problems";
            this.layoutControlItem367.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem367.Name = "layoutControlItem367";
            this.layoutControlItem367.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem367.Text = "No Financial Problems";
            this.layoutControlItem367.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem367.TextVisible = false;
            this.layoutControlItem370.Control = this.impulsiveSpendingCheckBox;
            this.layoutControlItem370.CustomizationFormText = "Impulsive Spending";
            this.layoutControlItem370.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem370.Name = "layoutControlItem370";
            this.layoutControlItem370.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem370.Text = "Impulsive Spending";
            this.layoutControlItem370.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem370.TextVisible = false;
            this.layoutControlItem369.Control = this.povertyIncomeCheckBox;
            this.layoutControlItem369.CustomizationFormText = "Poverty Income";
            this.layoutControlItem369.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem369.Name = "layoutControlItem369";
            this.layoutControlItem369.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem369.Text = "Poverty Income";
            this.layoutControlItem369.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem369.TextVisible = false;
            this.layoutControlItem371.Control = this.fiananceConflictsCheckBox;
            this.layoutControlItem371.CustomizationFormText = "Fianance Conflicts";
            this.layoutControlItem371.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem371.Name = "layoutControlItem371";
            this.layoutControlItem371.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem371.Text = "Fianance Conflicts";
            this.layoutControlItem371.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem371.TextVisible = false;
            this.emptySpaceItem53.AllowHotTrack = false;
            this.emptySpaceItem53.CustomizationFormText = "emptySpaceItem53";
            this.emptySpaceItem53.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem53.MaxSize = new System.Drawing.Size(219, 148);
            this.emptySpaceItem53.MinSize = new System.Drawing.Size(219, 148);
            this.emptySpaceItem53.Name = "emptySpaceItem53";
            this.emptySpaceItem53.Size = new System.Drawing.Size(219, 148);
            this.emptySpaceItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup68.CustomizationFormText = "Legal History";
            this.layoutControlGroup68.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem379,
            this.layoutControlItem378,
            this.layoutControlItem377,
            this.layoutControlItem376,
            this.layoutControlItem375,
            this.layoutControlItem374,
            this.layoutControlItem373,
            this.layoutControlItem372,
            this.layoutControlItem436});
            this.layoutControlGroup68.Location = new System.Drawing.Point(499, 176);
            this.layoutControlGroup68.Name = "layoutControlGroup68";
            this.layoutControlGroup68.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup68.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup68.Size = new System.Drawing.Size(325, 305);
            this.layoutControlGroup68.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup68.Text = "Legal History";
            this.layoutControlItem379.Control = this.totalTimeServedTextBox;
            this.layoutControlItem379.CustomizationFormText = "Total Time Served";
            this.layoutControlItem379.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem379.Name = "layoutControlItem379";
            this.layoutControlItem379.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem379.Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 0, 0, 0);
            this.layoutControlItem379.Text = "Total Time Served";
            this.layoutControlItem379.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem379.TextSize = new System.Drawing.Size(86, 13);
            this.layoutControlItem379.TextToControlDistance = 5;
            this.layoutControlItem378.Control = this.jailPrisonTimesTextBox;
            this.layoutControlItem378.CustomizationFormText = "Time(s)";
            this.layoutControlItem378.Location = new System.Drawing.Point(167, 120);
            this.layoutControlItem378.MaxSize = new System.Drawing.Size(138, 24);
            this.layoutControlItem378.MinSize = new System.Drawing.Size(138, 24);
            this.layoutControlItem378.Name = "layoutControlItem378";
            this.layoutControlItem378.Size = new System.Drawing.Size(138, 24);
            this.layoutControlItem378.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem378.Text = "Time(s)";
            this.layoutControlItem378.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem378.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem378.TextSize = new System.Drawing.Size(35, 13);
            this.layoutControlItem378.TextToControlDistance = 5;
            this.layoutControlItem377.Control = this.jailPrisonCheckBox;
            this.layoutControlItem377.CustomizationFormText = "Jail Prison";
            this.layoutControlItem377.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem377.Name = "layoutControlItem377";
            this.layoutControlItem377.Size = new System.Drawing.Size(167, 24);
            this.layoutControlItem377.Text = "Jail Prison";
            this.layoutControlItem377.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem377.TextVisible = false;
            this.layoutControlItem376.Control = this.courtOrderedTreatmentCheckBox;
            this.layoutControlItem376.CustomizationFormText = "Court Ordered Treatment";
            this.layoutControlItem376.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem376.Name = "layoutControlItem376";
            this.layoutControlItem376.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem376.Text = "Court Ordered Treatment";
            this.layoutControlItem376.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem376.TextVisible = false;
            this.layoutControlItem375.Control = this.arrestSubstanceRelatedCheckBox;
            this.layoutControlItem375.CustomizationFormText = "Arrest Substance Related";
            this.layoutControlItem375.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem375.Name = "layoutControlItem375";
            this.layoutControlItem375.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem375.Text = "Arrest Substance Related";
            this.layoutControlItem375.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem375.TextVisible = false;
            this.layoutControlItem374.Control = this.arrestNonSubstanceCheckBox;
            this.layoutControlItem374.CustomizationFormText = "Arrest Non Substance";
            this.layoutControlItem374.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem374.Name = "layoutControlItem374";
            this.layoutControlItem374.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem374.Text = "Arrest Non Substance";
            this.layoutControlItem374.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem374.TextVisible = false;
            this.layoutControlItem373.Control = this.onParoleProbationCheckBox;
            this.layoutControlItem373.CustomizationFormText = "On Parole Probation";
            this.layoutControlItem373.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem373.Name = "layoutControlItem373";
            this.layoutControlItem373.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem373.Text = "On Parole Probation";
            this.layoutControlItem373.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem373.TextVisible = false;
            this.layoutControlItem372.Control = this.noLegalProblemsCheckBox;
            this.layoutControlItem372.CustomizationFormText = "No Legal Problems";
            this.layoutControlItem372.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem372.Name = "layoutControlItem372";
            this.layoutControlItem372.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem372.Text = "No Legal Problems";
            this.layoutControlItem372.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem372.TextVisible = false;
            this.layoutControlItem436.Control = this.legalDifficultyDescriptionMemoEdit;
            this.layoutControlItem436.CustomizationFormText = "Describe last legal difficulty";
            this.layoutControlItem436.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem436.MinSize = new System.Drawing.Size(134, 100);
            this.layoutControlItem436.Name = "layoutControlItem436";
            this.layoutControlItem436.Size = new System.Drawing.Size(305, 100);
            this.layoutControlItem436.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem436.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 0);
            this.layoutControlItem436.Text = "Describe last legal difficulty";
            this.layoutControlItem436.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem436.TextSize = new System.Drawing.Size(130, 13);
            this.socioEconomicMilitaryGroup.CustomizationFormText = "Military";
            this.socioEconomicMilitaryGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem365,
            this.layoutControlItem364,
            this.layoutControlItem363,
            this.layoutControlItem326});
            this.socioEconomicMilitaryGroup.Location = new System.Drawing.Point(499, 0);
            this.socioEconomicMilitaryGroup.Name = "socioEconomicMilitaryGroup";
            this.socioEconomicMilitaryGroup.OptionsItemText.TextToControlDistance = 5;
            this.socioEconomicMilitaryGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.socioEconomicMilitaryGroup.Size = new System.Drawing.Size(325, 176);
            this.socioEconomicMilitaryGroup.Text = "Military";
            this.layoutControlItem365.Control = this.militaryWithIncidentCheckBox;
            this.layoutControlItem365.CustomizationFormText = "Military With Incident";
            this.layoutControlItem365.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem365.Name = "layoutControlItem365";
            this.layoutControlItem365.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem365.Text = "Military With Incident";
            this.layoutControlItem365.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem365.TextVisible = false;
            this.layoutControlItem364.Control = this.militaryNoIncidentCheckBox;
            this.layoutControlItem364.CustomizationFormText = "Military No Incident";
            this.layoutControlItem364.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem364.Name = "layoutControlItem364";
            this.layoutControlItem364.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem364.Text = "Military No Incident";
            this.layoutControlItem364.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem364.TextVisible = false;
            this.layoutControlItem363.Control = this.militaryNeverCheckBox;
            this.layoutControlItem363.CustomizationFormText = "Military Never";
            this.layoutControlItem363.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem363.Name = "layoutControlItem363";
            this.layoutControlItem363.Size = new System.Drawing.Size(305, 24);
            this.layoutControlItem363.Text = "Military Never";
            this.layoutControlItem363.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem363.TextVisible = false;
            this.layoutControlItem326.Control = this.militaryWithIncidentDetailMemoEdit;
            this.layoutControlItem326.CustomizationFormText = "Military With Incident Detail:";
            this.layoutControlItem326.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem326.Name = "layoutControlItem326";
            this.layoutControlItem326.Size = new System.Drawing.Size(305, 70);
            this.layoutControlItem326.Text = "Military With Incident Detail:";
            this.layoutControlItem326.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem326.TextVisible = false;
            this.layoutControlGroup64.CustomizationFormText = "Sexual History";
            this.layoutControlGroup64.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem354,
            this.layoutControlItem353,
            this.layoutControlItem350,
            this.layoutControlItem352,
            this.layoutControlItem349,
            this.layoutControlItem347,
            this.layoutControlItem345,
            this.layoutControlItem340,
            this.layoutControlItem339,
            this.layoutControlItem338,
            this.emptySpaceItem20,
            this.emptySpaceItem22,
            this.layoutControlItem341,
            this.layoutControlItem342,
            this.layoutControlItem343,
            this.emptySpaceItem10,
            this.emptySpaceItem14,
            this.emptySpaceItem16,
            this.emptySpaceItem17,
            this.emptySpaceItem18});
            this.layoutControlGroup64.Location = new System.Drawing.Point(0, 481);
            this.layoutControlGroup64.Name = "layoutControlGroup64";
            this.layoutControlGroup64.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup64.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup64.Size = new System.Drawing.Size(824, 247);
            this.layoutControlGroup64.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup64.Text = "Sexual History";
            this.layoutControlItem354.Control = this.sexualAdditionalInformationTextBox;
            this.layoutControlItem354.CustomizationFormText = "Additional Information";
            this.layoutControlItem354.FillControlToClientArea = false;
            this.layoutControlItem354.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem354.Name = "layoutControlItem354";
            this.layoutControlItem354.Size = new System.Drawing.Size(804, 42);
            this.layoutControlItem354.Text = "Additional Information";
            this.layoutControlItem354.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem354.TextSize = new System.Drawing.Size(106, 13);
            this.layoutControlItem353.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem353.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem353.Control = this.unsafeSexAgeEndTextBox;
            this.layoutControlItem353.CustomizationFormText = "To";
            this.layoutControlItem353.Location = new System.Drawing.Point(241, 144);
            this.layoutControlItem353.Name = "layoutControlItem353";
            this.layoutControlItem353.Size = new System.Drawing.Size(88, 24);
            this.layoutControlItem353.Text = "To";
            this.layoutControlItem353.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem353.TextSize = new System.Drawing.Size(12, 13);
            this.layoutControlItem353.TextToControlDistance = 5;
            this.layoutControlItem350.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem350.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem350.Control = this.promiscuityAgeEndTextBox;
            this.layoutControlItem350.CustomizationFormText = "To";
            this.layoutControlItem350.Location = new System.Drawing.Point(241, 120);
            this.layoutControlItem350.Name = "layoutControlItem350";
            this.layoutControlItem350.Size = new System.Drawing.Size(88, 24);
            this.layoutControlItem350.Text = "To";
            this.layoutControlItem350.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem350.TextSize = new System.Drawing.Size(12, 13);
            this.layoutControlItem350.TextToControlDistance = 5;
            this.layoutControlItem352.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem352.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem352.Control = this.unsafeSexAgeStartTextBox;
            this.layoutControlItem352.CustomizationFormText = "History of Unsafe Sex Age";
            this.layoutControlItem352.Location = new System.Drawing.Point(173, 144);
            this.layoutControlItem352.Name = "layoutControlItem352";
            this.layoutControlItem352.Size = new System.Drawing.Size(68, 24);
            this.layoutControlItem352.Text = "History of Unsafe Sex Age";
            this.layoutControlItem352.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem352.TextVisible = false;
            this.layoutControlItem349.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem349.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem349.Control = this.promiscuityAgeStartTextBox;
            this.layoutControlItem349.CustomizationFormText = "History of Promiscuity Age";
            this.layoutControlItem349.Location = new System.Drawing.Point(173, 120);
            this.layoutControlItem349.Name = "layoutControlItem349";
            this.layoutControlItem349.Size = new System.Drawing.Size(68, 24);
            this.layoutControlItem349.Text = "History of Promiscuity Age";
            this.layoutControlItem349.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem349.TextVisible = false;
            this.layoutControlItem347.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem347.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem347.Control = this.firstPregnancyFatherhoodAgeTextBox;
            this.layoutControlItem347.CustomizationFormText = "Age First Pregnancy/Fatherhood";
            this.layoutControlItem347.Location = new System.Drawing.Point(173, 96);
            this.layoutControlItem347.Name = "layoutControlItem347";
            this.layoutControlItem347.Size = new System.Drawing.Size(68, 24);
            this.layoutControlItem347.Text = "Age First Pregnancy/Fatherhood";
            this.layoutControlItem347.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem347.TextVisible = false;
            this.layoutControlItem345.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem345.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem345.Control = this.firstSexExperienceAgeTextBox;
            this.layoutControlItem345.CustomizationFormText = "Age First Sex Experience";
            this.layoutControlItem345.Location = new System.Drawing.Point(173, 72);
            this.layoutControlItem345.Name = "layoutControlItem345";
            this.layoutControlItem345.Size = new System.Drawing.Size(68, 24);
            this.layoutControlItem345.Text = "Age First Sex Experience";
            this.layoutControlItem345.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem345.TextVisible = false;
            this.layoutControlItem340.Control = this.bisexualCheckBox;
            this.layoutControlItem340.CustomizationFormText = "Bisexual";
            this.layoutControlItem340.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem340.Name = "layoutControlItem340";
            this.layoutControlItem340.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem340.Text = "Bisexual";
            this.layoutControlItem340.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem340.TextVisible = false;
            this.layoutControlItem339.Control = this.homosexualCheckBox;
            this.layoutControlItem339.CustomizationFormText = "Homosexual";
            this.layoutControlItem339.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem339.Name = "layoutControlItem339";
            this.layoutControlItem339.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem339.Text = "Homosexual";
            this.layoutControlItem339.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem339.TextVisible = false;
            this.layoutControlItem338.Control = this.heterosexualCheckBox;
            this.layoutControlItem338.CustomizationFormText = "Heterosexual";
            this.layoutControlItem338.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem338.Name = "layoutControlItem338";
            this.layoutControlItem338.Size = new System.Drawing.Size(259, 24);
            this.layoutControlItem338.Text = "Heterosexual";
            this.layoutControlItem338.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem338.TextVisible = false;
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem20";
            this.emptySpaceItem20.Location = new System.Drawing.Point(241, 72);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(563, 24);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.CustomizationFormText = "emptySpaceItem22";
            this.emptySpaceItem22.Location = new System.Drawing.Point(241, 96);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(563, 24);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem341.Control = this.sexuallyActiveCheckBox;
            this.layoutControlItem341.CustomizationFormText = "Sexually Active";
            this.layoutControlItem341.Location = new System.Drawing.Point(259, 0);
            this.layoutControlItem341.Name = "layoutControlItem341";
            this.layoutControlItem341.Size = new System.Drawing.Size(545, 24);
            this.layoutControlItem341.Text = "Sexually Active";
            this.layoutControlItem341.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem341.TextVisible = false;
            this.layoutControlItem342.Control = this.sexuallySatisfiedCheckBox;
            this.layoutControlItem342.CustomizationFormText = "Sexually Satisfied";
            this.layoutControlItem342.Location = new System.Drawing.Point(259, 24);
            this.layoutControlItem342.Name = "layoutControlItem342";
            this.layoutControlItem342.Size = new System.Drawing.Size(545, 24);
            this.layoutControlItem342.Text = "Sexually Satisfied";
            this.layoutControlItem342.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem342.TextVisible = false;
            this.layoutControlItem343.Control = this.sexuallyDisatisfiedCheckBox;
            this.layoutControlItem343.CustomizationFormText = "Sexually Disatisfied";
            this.layoutControlItem343.Location = new System.Drawing.Point(259, 48);
            this.layoutControlItem343.Name = "layoutControlItem343";
            this.layoutControlItem343.Size = new System.Drawing.Size(545, 24);
            this.layoutControlItem343.Text = "Sexually Disatisfied";
            this.layoutControlItem343.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem343.TextVisible = false;
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(329, 120);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(475, 48);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.CustomizationFormText = "Age First Sex Experience";
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem14.MaxSize = new System.Drawing.Size(173, 0);
            this.emptySpaceItem14.MinSize = new System.Drawing.Size(173, 10);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(173, 24);
            this.emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem14.Text = "Age First Sex Experience";
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(106, 0);
            this.emptySpaceItem14.TextVisible = true;
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "Age First Pregnancy/Fatherhood";
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem16.MaxSize = new System.Drawing.Size(173, 0);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(173, 10);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(173, 24);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.Text = "Age First Pregnancy/Fatherhood";
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(106, 0);
            this.emptySpaceItem16.TextVisible = true;
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.CustomizationFormText = "History of Promiscuity Age";
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem17.MaxSize = new System.Drawing.Size(173, 0);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(173, 10);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(173, 24);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.Text = "History of Promiscuity Age";
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(106, 0);
            this.emptySpaceItem17.TextVisible = true;
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.CustomizationFormText = "History of Unsafe Sex Age";
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem18.MaxSize = new System.Drawing.Size(173, 0);
            this.emptySpaceItem18.MinSize = new System.Drawing.Size(173, 10);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(173, 24);
            this.emptySpaceItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem18.Text = "History of Unsafe Sex Age";
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(106, 0);
            this.emptySpaceItem18.TextVisible = true;
            this.layoutControlGroup69.CustomizationFormText = "Cultural / Spiritual / Recreational History";
            this.layoutControlGroup69.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem387,
            this.layoutControlItem386,
            this.layoutControlItem385,
            this.layoutControlItem384,
            this.layoutControlItem383,
            this.layoutControlItem382,
            this.layoutControlItem381});
            this.layoutControlGroup69.Location = new System.Drawing.Point(0, 728);
            this.layoutControlGroup69.Name = "layoutControlGroup69";
            this.layoutControlGroup69.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup69.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup69.Size = new System.Drawing.Size(824, 375);
            this.layoutControlGroup69.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup69.Text = "Cultural / Spiritual / Recreational History";
            this.layoutControlItem387.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem387.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem387.Control = this.spiritualActivitiesDetailTextBox;
            this.layoutControlItem387.CustomizationFormText = "If answered \"yes\" to any of above, describe";
            this.layoutControlItem387.Location = new System.Drawing.Point(0, 296);
            this.layoutControlItem387.Name = "layoutControlItem387";
            this.layoutControlItem387.Size = new System.Drawing.Size(804, 42);
            this.layoutControlItem387.Text = "If answered \"yes\" to any of above, describe";
            this.layoutControlItem387.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem387.TextSize = new System.Drawing.Size(602, 13);
            this.layoutControlItem386.Control = this.spiritualActivitiesCheckBox;
            this.layoutControlItem386.CustomizationFormText = "Spiritual Activities";
            this.layoutControlItem386.Location = new System.Drawing.Point(0, 272);
            this.layoutControlItem386.Name = "layoutControlItem386";
            this.layoutControlItem386.Size = new System.Drawing.Size(804, 24);
            this.layoutControlItem386.Text = "Spiritual Activities";
            this.layoutControlItem386.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem386.TextVisible = false;
            this.layoutControlItem385.Control = this.hobbiesCheckBox;
            this.layoutControlItem385.CustomizationFormText = "Hobbies";
            this.layoutControlItem385.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem385.Name = "layoutControlItem385";
            this.layoutControlItem385.Size = new System.Drawing.Size(804, 24);
            this.layoutControlItem385.Text = "Hobbies";
            this.layoutControlItem385.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem385.TextVisible = false;
            this.layoutControlItem384.Control = this.formerlyActiveInCommunityCheckBox;
            this.layoutControlItem384.CustomizationFormText = "Formerly Active In Community";
            this.layoutControlItem384.Location = new System.Drawing.Point(0, 224);
        }
    }
}
