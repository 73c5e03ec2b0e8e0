using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Windows.Forms;

using NLog;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Biopsychosocial History Pane.
    /// </summary>
    public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
    {
        /// <summary>
        /// Lays out the medical history group and starts the substance use tab, whose text boxes
        /// cap input at 50 characters.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.Name = "medicalHistoryCurrentPhysicalHealthLookUpEdit";
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.Size = new System.Drawing.Size(536, 20);
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.StyleController = this.medicalLayoutControl;
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.TabIndex = 152;
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup28});
            this.layoutControlGroup18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup18.Name = "layoutControlGroup1";
            this.layoutControlGroup18.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup18.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup18.Size = new System.Drawing.Size(824, 998);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlGroup28
            // 
            this.layoutControlGroup28.CustomizationFormText = "MEDICAL HISTORY";
            this.layoutControlGroup28.GroupBordersVisible = false;
            this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem138,
            this.layoutControlItem110,
            this.layoutControlItem139,
            this.layoutControlItem140,
            this.layoutControlItem143,
            this.layoutControlItem141,
            this.layoutControlItem144,
            this.layoutControlItem433,
            this.layoutControlItem434,
            this.emptySpaceItem66,
            this.emptySpaceItem71,
            this.layoutControlItem137,
            this.layoutControlItem146,
            this.layoutControlGroup34,
            this.layoutControlItem147,
            this.emptySpaceItem21});
            this.layoutControlGroup28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup28.Name = "layoutControlGroup28";
            this.layoutControlGroup28.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup28.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup28.Size = new System.Drawing.Size(824, 998);
            this.layoutControlGroup28.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 9, 0);
            this.layoutControlGroup28.Text = "MEDICAL HISTORY";
            // 
            // layoutControlItem138
            // 
            this.layoutControlItem138.Control = this.medicalHistoryCurrentPhysicalHealthLookUpEdit;
            this.layoutControlItem138.CustomizationFormText = "Describe Current Physical Health";
            this.layoutControlItem138.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem138.Name = "layoutControlItem138";
            this.layoutControlItem138.Size = new System.Drawing.Size(701, 24);
            this.layoutControlItem138.Text = "Describe Current Physical Health";
            this.layoutControlItem138.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem138.TextSize = new System.Drawing.Size(156, 13);
            this.layoutControlItem138.TextToControlDistance = 5;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.label1;
            this.layoutControlItem110.CustomizationFormText = "layoutControlItem110";
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItem110.Size = new System.Drawing.Size(701, 30);
            this.layoutControlItem110.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem110.TextVisible = false;
            // 
            // layoutControlItem139
            // 
            this.layoutControlItem139.Control = this.medicalHistoryPrimaryCarePhysicianTextBox;
            this.layoutControlItem139.CustomizationFormText = "Name";
            this.layoutControlItem139.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem139.Name = "layoutControlItem139";
            this.layoutControlItem139.Size = new System.Drawing.Size(436, 24);
            this.layoutControlItem139.Text = "Name";
            this.layoutControlItem139.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem139.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem139.TextToControlDistance = 5;
            // 
            // layoutControlItem140
            // 
            this.layoutControlItem140.Control = this.medicalHistoryPrimaryCarePhoneTextBox;
            this.layoutControlItem140.CustomizationFormText = "Phone";
            this.layoutControlItem140.Location = new System.Drawing.Point(436, 78);
            this.layoutControlItem140.Name = "layoutControlItem140";
            this.layoutControlItem140.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem140.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem140.Text = "Phone";
            this.layoutControlItem140.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem140.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItem140.TextToControlDistance = 5;
            // 
            // layoutControlItem143
            // 
            this.layoutControlItem143.Control = this.medicalHistoryPsychiatristTextBox;
            this.layoutControlItem143.CustomizationFormText = "Name";
            this.layoutControlItem143.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem143.Name = "layoutControlItem143";
            this.layoutControlItem143.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem143.Text = "Name";
            this.layoutControlItem143.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem143.TextSize = new System.Drawing.Size(27, 13);
            this.layoutControlItem143.TextToControlDistance = 5;
            // 
            // layoutControlItem141
            // 
            this.layoutControlItem141.Control = this.label2;
            this.layoutControlItem141.CustomizationFormText = "layoutControlItem141";
            this.layoutControlItem141.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem141.Name = "layoutControlItem141";
            this.layoutControlItem141.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItem141.Size = new System.Drawing.Size(701, 30);
            this.layoutControlItem141.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem141.TextVisible = false;
            // 
            // layoutControlItem144
            // 
            this.layoutControlItem144.Control = this.medicalHistoryPsychiatristPhoneTextBox;
            this.layoutControlItem144.CustomizationFormText = "Phone";
            this.layoutControlItem144.Location = new System.Drawing.Point(435, 132);
            this.layoutControlItem144.Name = "layoutControlItem144";
            this.layoutControlItem144.Size = new System.Drawing.Size(266, 24);
            this.layoutControlItem144.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem144.Text = "Phone";
            this.layoutControlItem144.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem144.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItem144.TextToControlDistance = 5;
            // 
            // layoutControlItem433
            // 
            this.layoutControlItem433.Control = this.gridContainer2;
            this.layoutControlItem433.CustomizationFormText = "Describe any serious hospitalization or accidents";
            this.layoutControlItem433.Location = new System.Drawing.Point(0, 720);
            this.layoutControlItem433.MinSize = new System.Drawing.Size(336, 153);
            this.layoutControlItem433.Name = "layoutControlItem433";
            this.layoutControlItem433.Size = new System.Drawing.Size(813, 153);
            this.layoutControlItem433.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem433.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItem433.Text = "Describe any serious hospitalization or accidents";
            this.layoutControlItem433.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem433.TextSize = new System.Drawing.Size(409, 13);
            // 
            // layoutControlItem434
            // 
            this.layoutControlItem434.Control = this.labResultGridContainer;
            this.layoutControlItem434.CustomizationFormText = "List any abnormal lab test results";
            this.layoutControlItem434.Location = new System.Drawing.Point(0, 873);
            this.layoutControlItem434.MinSize = new System.Drawing.Size(336, 125);
            this.layoutControlItem434.Name = "layoutControlItem434";
            this.layoutControlItem434.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem434.Size = new System.Drawing.Size(813, 125);
            this.layoutControlItem434.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem434.Text = "List any abnormal lab test results";
            this.layoutControlItem434.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem434.TextSize = new System.Drawing.Size(409, 13);
            // 
            // emptySpaceItem66
            // 
            this.emptySpaceItem66.AllowHotTrack = false;
            this.emptySpaceItem66.CustomizationFormText = "emptySpaceItem66";
            this.emptySpaceItem66.Location = new System.Drawing.Point(813, 0);
            this.emptySpaceItem66.Name = "emptySpaceItem66";
            this.emptySpaceItem66.Size = new System.Drawing.Size(11, 998);
            this.emptySpaceItem66.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem71
            // 
            this.emptySpaceItem71.AllowHotTrack = false;
            this.emptySpaceItem71.CustomizationFormText = "emptySpaceItem71";
            this.emptySpaceItem71.Location = new System.Drawing.Point(701, 0);
            this.emptySpaceItem71.Name = "emptySpaceItem71";
            this.emptySpaceItem71.Size = new System.Drawing.Size(112, 720);
            this.emptySpaceItem71.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem137
            // 
            this.layoutControlItem137.Control = this.medicalHistoryCurrentPhysicalHealthDetailTextBox;
            this.layoutControlItem137.CustomizationFormText = "Medical History Current Physical Health Detail";
            this.layoutControlItem137.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem137.Name = "layoutControlItem137";
            this.layoutControlItem137.Size = new System.Drawing.Size(701, 24);
            this.layoutControlItem137.Text = "Details of Health Condition";
            this.layoutControlItem137.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem137.TextSize = new System.Drawing.Size(127, 13);
            this.layoutControlItem137.TextToControlDistance = 5;
            // 
            // layoutControlItem146
            // 
            this.layoutControlItem146.Control = this.medicalHistoryCurrentMedicationsMemoEdit;
            this.layoutControlItem146.CustomizationFormText = "List Any Non-Psychiatric Medications Currently Being Taken (give dosage and reason" +
    ")";
            this.layoutControlItem146.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem146.MinSize = new System.Drawing.Size(336, 158);
            this.layoutControlItem146.Name = "layoutControlItem146";
            this.layoutControlItem146.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 5);
            this.layoutControlItem146.Size = new System.Drawing.Size(475, 158);
            this.layoutControlItem146.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem146.Text = "List Any Non-Psychiatric Medications Currently Being Taken (give dosage and reason" +
    ")";
            this.layoutControlItem146.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem146.TextSize = new System.Drawing.Size(409, 13);
            // 
            // layoutControlGroup34
            // 
            this.layoutControlGroup34.CustomizationFormText = "Is There a History of Any of the Following in the Family";
            this.layoutControlGroup34.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem161,
            this.layoutControlItem162,
            this.layoutControlItem149,
            this.layoutControlItem148,
            this.layoutControlItem145,
            this.layoutControlItem155,
            this.layoutControlItem154,
            this.layoutControlItem156,
            this.layoutControlItem157,
            this.layoutControlItem150,
            this.layoutControlItem151,
            this.layoutControlItem152,
            this.layoutControlItem153,
            this.layoutControlItem159,
            this.layoutControlItem158,
            this.layoutControlItem160});
            this.layoutControlGroup34.Location = new System.Drawing.Point(0, 439);
            this.layoutControlGroup34.Name = "layoutControlGroup34";
            this.layoutControlGroup34.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup34.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 5, 10, 5);
            this.layoutControlGroup34.Size = new System.Drawing.Size(701, 281);
            this.layoutControlGroup34.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 2, 0, 2);
            this.layoutControlGroup34.Text = "Is There a History of Any of the Following in the Family";
            // 
            // layoutControlItem161
            // 
            this.layoutControlItem161.Control = this.medicalHistoryOtherCheckBox;
            this.layoutControlItem161.CustomizationFormText = "Medical History Other";
            this.layoutControlItem161.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem161.Name = "layoutControlItem161";
            this.layoutControlItem161.Size = new System.Drawing.Size(692, 24);
            this.layoutControlItem161.Text = "Medical History Other";
            this.layoutControlItem161.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem161.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem161.TextToControlDistance = 0;
            this.layoutControlItem161.TextVisible = false;
            // 
            // layoutControlItem162
            // 
            this.layoutControlItem162.Control = this.medicalHistoryOtherDetailMemoEdit;
            this.layoutControlItem162.CustomizationFormText = "Medical History Other Detail";
            this.layoutControlItem162.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem162.MinSize = new System.Drawing.Size(37, 100);
            this.layoutControlItem162.Name = "layoutControlItem162";
            this.layoutControlItem162.Padding = new DevExpress.XtraLayout.Utils.Padding(25, 2, 2, 2);
            this.layoutControlItem162.Size = new System.Drawing.Size(692, 100);
            this.layoutControlItem162.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem162.Text = "Medical History Other Detail";
            this.layoutControlItem162.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem162.TextVisible = false;
            // 
            // layoutControlItem149
            // 
            this.layoutControlItem149.Control = this.medicalHistoryEmotionalProblemsCheckBox;
            this.layoutControlItem149.CustomizationFormText = "Medical History Emotional Problems";
            this.layoutControlItem149.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem149.Name = "layoutControlItem149";
            this.layoutControlItem149.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem149.Text = "Medical History Emotional Problems";
            this.layoutControlItem149.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem149.TextVisible = false;
            // 
            // layoutControlItem148
            // 
            this.layoutControlItem148.Control = this.medicalHistoryBirthDefectsCheckBox;
            this.layoutControlItem148.CustomizationFormText = "Medical History Birth Defects";
            this.layoutControlItem148.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem148.Name = "layoutControlItem148";
            this.layoutControlItem148.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem148.Text = "Medical History Birth Defects";
            this.layoutControlItem148.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem148.TextVisible = false;
            // 
            // layoutControlItem145
            // 
            this.layoutControlItem145.Control = this.medicalHistoryTuberculosisCheckBox;
            this.layoutControlItem145.CustomizationFormText = "Medical History Tuberculosis";
            this.layoutControlItem145.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem145.Name = "layoutControlItem145";
            this.layoutControlItem145.Size = new System.Drawing.Size(212, 24);
            this.layoutControlItem145.Text = "Medical History Tuberculosis";
            this.layoutControlItem145.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem145.TextVisible = false;
            // 
            // layoutControlItem155
            // 
            this.layoutControlItem155.Control = this.medicalHistoryHighBloodPressureCheckBox;
            this.layoutControlItem155.CustomizationFormText = "Medical History High Blood Pressure";
            this.layoutControlItem155.Location = new System.Drawing.Point(425, 24);
            this.layoutControlItem155.Name = "layoutControlItem155";
            this.layoutControlItem155.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem155.Text = "Medical History High Blood Pressure";
            this.layoutControlItem155.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem155.TextVisible = false;
            // 
            // layoutControlItem154
            // 
            this.layoutControlItem154.Control = this.medicalHistoryHeartDiseaseCheckBox;
            this.layoutControlItem154.CustomizationFormText = "Medical History Heart Disease";
            this.layoutControlItem154.Location = new System.Drawing.Point(425, 0);
            this.layoutControlItem154.Name = "layoutControlItem154";
            this.layoutControlItem154.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem154.Text = "Medical History Heart Disease";
            this.layoutControlItem154.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem154.TextVisible = false;
            // 
            // layoutControlItem156
            // 
            this.layoutControlItem156.Control = this.medicalHistoryAlcoholismCheckBox;
            this.layoutControlItem156.CustomizationFormText = "Medical History Alcoholism";
            this.layoutControlItem156.Location = new System.Drawing.Point(425, 48);
            this.layoutControlItem156.Name = "layoutControlItem156";
            this.layoutControlItem156.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem156.Text = "Medical History Alcoholism";
            this.layoutControlItem156.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem156.TextVisible = false;
            // 
            // layoutControlItem157
            // 
            this.layoutControlItem157.Control = this.medicalHistoryDrugAbuseCheckBox;
            this.layoutControlItem157.CustomizationFormText = "Medical History Drug Abuse";
            this.layoutControlItem157.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem157.Name = "layoutControlItem157";
            this.layoutControlItem157.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem157.Text = "Medical History Drug Abuse";
            this.layoutControlItem157.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem157.TextVisible = false;
            // 
            // layoutControlItem150
            // 
            this.layoutControlItem150.Control = this.medicalHistoryBehaviorProblemsCheckBox;
            this.layoutControlItem150.CustomizationFormText = "Medical History Behavior Problems";
            this.layoutControlItem150.Location = new System.Drawing.Point(212, 0);
            this.layoutControlItem150.Name = "layoutControlItem150";
            this.layoutControlItem150.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem150.Text = "Medical History Behavior Problems";
            this.layoutControlItem150.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem150.TextVisible = false;
            // 
            // layoutControlItem151
            // 
            this.layoutControlItem151.Control = this.medicalHistoryThyroidProblemsCheckBox;
            this.layoutControlItem151.CustomizationFormText = "Medical History Thyroid Problems";
            this.layoutControlItem151.Location = new System.Drawing.Point(212, 24);
            this.layoutControlItem151.Name = "layoutControlItem151";
            this.layoutControlItem151.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem151.Text = "Medical History Thyroid Problems";
            this.layoutControlItem151.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem151.TextVisible = false;
            // 
            // layoutControlItem152
            // 
            this.layoutControlItem152.Control = this.medicalHistoryCancerCheckBox;
            this.layoutControlItem152.CustomizationFormText = "Medical History Cancer";
            this.layoutControlItem152.Location = new System.Drawing.Point(212, 48);
            this.layoutControlItem152.Name = "layoutControlItem152";
            this.layoutControlItem152.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem152.Text = "Medical History Cancer";
            this.layoutControlItem152.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem152.TextVisible = false;
            // 
            // layoutControlItem153
            // 
            this.layoutControlItem153.Control = this.medicalHistoryMentalRetardationCheckBox;
            this.layoutControlItem153.CustomizationFormText = "Medical History Mental Retardation";
            this.layoutControlItem153.Location = new System.Drawing.Point(211, 72);
            this.layoutControlItem153.Name = "layoutControlItem153";
            this.layoutControlItem153.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem153.Text = "Medical History Mental Retardation";
            this.layoutControlItem153.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem153.TextVisible = false;
            // 
            // layoutControlItem159
            // 
            this.layoutControlItem159.Control = this.medicalHistoryAlzheimersDementiaCheckBox;
            this.layoutControlItem159.CustomizationFormText = "Medical History Alzheimers Dementia";
            this.layoutControlItem159.Location = new System.Drawing.Point(425, 72);
            this.layoutControlItem159.Name = "layoutControlItem159";
            this.layoutControlItem159.Size = new System.Drawing.Size(267, 24);
            this.layoutControlItem159.Text = "Medical History Alzheimers Dementia";
            this.layoutControlItem159.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem159.TextVisible = false;
            // 
            // layoutControlItem158
            // 
            this.layoutControlItem158.Control = this.medicalHistoryDiabetesCheckBox;
            this.layoutControlItem158.CustomizationFormText = "Medical History Diabetes";
            this.layoutControlItem158.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem158.Name = "layoutControlItem158";
            this.layoutControlItem158.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem158.Text = "Medical History Diabetes";
            this.layoutControlItem158.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem158.TextVisible = false;
            // 
            // layoutControlItem160
            // 
            this.layoutControlItem160.Control = this.medicalHistoryStrokeCheckBox;
            this.layoutControlItem160.CustomizationFormText = "Medical History Stroke";
            this.layoutControlItem160.Location = new System.Drawing.Point(211, 96);
            this.layoutControlItem160.Name = "layoutControlItem160";
            this.layoutControlItem160.Size = new System.Drawing.Size(481, 24);
            this.layoutControlItem160.Text = "Medical History Stroke";
            this.layoutControlItem160.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem160.TextVisible = false;
            // 
            // layoutControlItem147
            // 
            this.layoutControlItem147.Control = this.medicalHistoryKnownAllergiesMemoEdit;
            this.layoutControlItem147.CustomizationFormText = "List Any Known Allergies";
            this.layoutControlItem147.Location = new System.Drawing.Point(0, 314);
            this.layoutControlItem147.MinSize = new System.Drawing.Size(235, 125);
            this.layoutControlItem147.Name = "layoutControlItem147";
            this.layoutControlItem147.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem147.Size = new System.Drawing.Size(475, 125);
            this.layoutControlItem147.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem147.Text = "List Any Known Allergies";
            this.layoutControlItem147.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem147.TextSize = new System.Drawing.Size(409, 13);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.CustomizationFormText = "emptySpaceItem21";
            this.emptySpaceItem21.Location = new System.Drawing.Point(475, 156);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(226, 283);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // substanceAbuseTabPage
            // 
            this.substanceAbuseTabPage.AutoScroll = true;
            this.substanceAbuseTabPage.Controls.Add(this.substanceUseLayoutControl);
            this.substanceAbuseTabPage.Name = "substanceAbuseTabPage";
            this.substanceAbuseTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.substanceAbuseTabPage.Size = new System.Drawing.Size(832, 454);
            this.substanceAbuseTabPage.Text = "Substance Use";
            // 
            // substanceUseLayoutControl
            // 
            this.substanceUseLayoutControl.AllowCustomization = false;
            this.substanceUseLayoutControl.Controls.Add(this.opioidsAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.opioidsFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.opioidsCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.opioidsLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.opioidsFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOpioidsCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.checkBox1);
            this.substanceUseLayoutControl.Controls.Add(this.otherAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.prescriptionAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.pCPAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.marijuanaHashishAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.inhalantsAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.hallucinogensAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.crackCocaineAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.cocaineAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.otherFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.prescriptionFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.pCPFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.marijuanaHashishFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.inhalantsFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.hallucinogensFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.crackCocaineFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.cocaineFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.inhalantsCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.otherCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.prescriptionCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.pCPCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.marijuanaHashishCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.hallucinogensCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.crackCocaineCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.cocaineCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.otherLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.prescriptionLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.pCPLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.marijuanaHashishLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.inhalantsLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.hallucinogensLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.crackCocaineLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.cocaineLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.otherFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.prescriptionFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.pCPFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.marijuanaHashishFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.inhalantsFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.hallucinogensFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.crackCocaineFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.cocaineFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.barbituratesOwnersAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.barbituratesOwnersFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.barbituratesOwnersCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.barbituratesOwnersLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.barbituratesOwnersFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.labelControl8);
            this.substanceUseLayoutControl.Controls.Add(this.labelControl7);
            this.substanceUseLayoutControl.Controls.Add(this.labelControl6);
            this.substanceUseLayoutControl.Controls.Add(this.labelControl5);
            this.substanceUseLayoutControl.Controls.Add(this.labelControl4);
            this.substanceUseLayoutControl.Controls.Add(this.amphetaminesSpeedAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.amphetaminesSpeedFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.amphetaminesSpeedCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.amphetaminesSpeedLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.amphetaminesSpeedFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.alcoholAmountTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.alcoholFrequencyTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.alcoholCurrentUseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.alcoholLastUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.alcoholFirstUseAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherConsequenceDetailTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherConsequenceCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseArrestsCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseJobLossCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseBingesCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseRelationshipConflictsCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseSuicideImpulseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseAssultsCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseSleepDisturbanceCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseLossOfControlCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseToleranceCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseMedicalCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseWithdrawalCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOverdoseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseBlackoutsCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseSeizuresCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseHangoversCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUsePrescriptionDetailTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherSubstanceDetailTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherSubstanceCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUsePrescriptionCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUsePCPCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseMarijuanaCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseInhalantsCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseHallucinogensCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseCocainCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseBarbituratesCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseAmphetaminesCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseCrackCocainCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseAlcoholCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherTreatmentDetailTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherTreatmentAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherTreatmentCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseStoppedSelfAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseStoppedSelfCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUse12StepAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUse12StepCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseInpatientAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseInpatientCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOutpatientAgeTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOutpatientCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseSustainedPartialRemissionCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseSustainedFullRemissionCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseEarlyPartialRemissionCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseEarlyFullRemissionCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseActiveAbuseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseNoHistoryCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherFamilyDetailTextBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseOtherFamilyCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseChildrenCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseSpouseCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseUncleAuntCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseStepparentCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseSiblingCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseGrandparentCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseMotherCheckBox);
            this.substanceUseLayoutControl.Controls.Add(this.substanceUseFatherCheckBox);
            this.substanceUseLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.substanceUseLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.substanceUseLayoutControl.Location = new System.Drawing.Point(4, 4);
            this.substanceUseLayoutControl.Name = "substanceUseLayoutControl";
            this.substanceUseLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.substanceUseLayoutControl.Root = this.layoutControlGroup20;
            this.substanceUseLayoutControl.Size = new System.Drawing.Size(824, 446);
            this.substanceUseLayoutControl.TabIndex = 2;
            this.substanceUseLayoutControl.Text = "layoutControl5";
            // 
            // opioidsAmountTextBox
            // 
            this.opioidsAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OpioidsAmount", true));
            this.opioidsAmountTextBox.Location = new System.Drawing.Point(616, 568);
            this.opioidsAmountTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.opioidsAmountTextBox.MaxLength = 50;
            this.opioidsAmountTextBox.Name = "opioidsAmountTextBox";
            this.opioidsAmountTextBox.Size = new System.Drawing.Size(198, 20);
            this.opioidsAmountTextBox.TabIndex = 523;
            // 
            // opioidsFrequencyTextBox
            // 
            this.opioidsFrequencyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OpioidsFrequency", true));
            this.opioidsFrequencyTextBox.Location = new System.Drawing.Point(487, 568);
            this.opioidsFrequencyTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.opioidsFrequencyTextBox.MaxLength = 50;
            this.opioidsFrequencyTextBox.Name = "opioidsFrequencyTextBox";
            this.opioidsFrequencyTextBox.Size = new System.Drawing.Size(116, 20);
            this.opioidsFrequencyTextBox.TabIndex = 513;
            // 
            // opioidsCurrentUseCheckBox
            // 
            this.opioidsCurrentUseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "OpioidsCurrentUse", true));
            this.opioidsCurrentUseCheckBox.Location = new System.Drawing.Point(423, 568);
            this.opioidsCurrentUseCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.opioidsCurrentUseCheckBox.Name = "opioidsCurrentUseCheckBox";
            this.opioidsCurrentUseCheckBox.Size = new System.Drawing.Size(51, 20);
            this.opioidsCurrentUseCheckBox.TabIndex = 502;
            this.opioidsCurrentUseCheckBox.UseVisualStyleBackColor = true;
            // 
            // opioidsLastUseAgeTextBox
            // 
            this.opioidsLastUseAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OpioidsLastUseAge", true));
            this.opioidsLastUseAgeTextBox.Location = new System.Drawing.Point(344, 568);
            this.opioidsLastUseAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.opioidsLastUseAgeTextBox.MaxLength = 50;
            this.opioidsLastUseAgeTextBox.Name = "opioidsLastUseAgeTextBox";
            this.opioidsLastUseAgeTextBox.Size = new System.Drawing.Size(20, 20);
            this.opioidsLastUseAgeTextBox.TabIndex = 493;
            // 
            // opioidsFirstUseAgeTextBox
            // 
            this.opioidsFirstUseAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OpioidsFirstUseAge", true));
            this.opioidsFirstUseAgeTextBox.Location = new System.Drawing.Point(244, 568);
            this.opioidsFirstUseAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.opioidsFirstUseAgeTextBox.MaxLength = 50;
            this.opioidsFirstUseAgeTextBox.Name = "opioidsFirstUseAgeTextBox";
            this.opioidsFirstUseAgeTextBox.Size = new System.Drawing.Size(21, 20);
            this.opioidsFirstUseAgeTextBox.TabIndex = 483;
            // 
            // substanceUseOpioidsCheckBox
            // 
            this.substanceUseOpioidsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "Opioids", true));
            this.substanceUseOpioidsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseOpioidsCheckBox.Location = new System.Drawing.Point(14, 568);
            this.substanceUseOpioidsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOpioidsCheckBox.Name = "substanceUseOpioidsCheckBox";
            this.substanceUseOpioidsCheckBox.Size = new System.Drawing.Size(202, 20);
            this.substanceUseOpioidsCheckBox.TabIndex = 217;
            this.substanceUseOpioidsCheckBox.Text = "Opioids";
            this.substanceUseOpioidsCheckBox.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SuicideAttempts", true));
            this.checkBox1.Location = new System.Drawing.Point(488, 701);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(326, 20);
            this.checkBox1.TabIndex = 525;
            this.checkBox1.Text = "Suicide Attempts";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // otherAmountTextBox
            // 
            this.otherAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OtherAmount", true));
            this.otherAmountTextBox.Location = new System.Drawing.Point(616, 640);
            this.otherAmountTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.otherAmountTextBox.MaxLength = 50;
            this.otherAmountTextBox.Name = "otherAmountTextBox";
            this.otherAmountTextBox.Size = new System.Drawing.Size(198, 20);
            this.otherAmountTextBox.TabIndex = 524;
            // 
            // prescriptionAmountTextBox
            // 
            this.prescriptionAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "PrescriptionAmount", true));
            this.prescriptionAmountTextBox.Location = new System.Drawing.Point(616, 616);
            this.prescriptionAmountTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.prescriptionAmountTextBox.MaxLength = 50;
            this.prescriptionAmountTextBox.Name = "prescriptionAmountTextBox";
            this.prescriptionAmountTextBox.Size = new System.Drawing.Size(198, 20);
            this.prescriptionAmountTextBox.TabIndex = 523;
            // 
            // pCPAmountTextBox
            // 
            this.pCPAmountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "PCPAmount", true));
            this.pCPAmountTextBox.Location = new System.Drawing.Point(616, 592);
            this.pCPAmountTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.pCPAmountTextBox.MaxLength = 50;
            this.pCPAmountTextBox.Name = "pCPAmountTextBox";
            this.pCPAmountTextBox.Size = new System.Drawing.Size(198, 20);
            this.pCPAmountTextBox.TabIndex = 522;
        }
    }
}
