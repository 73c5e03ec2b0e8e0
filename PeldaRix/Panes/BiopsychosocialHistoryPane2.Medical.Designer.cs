using System.Collections.Generic;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Windows.Forms;
using FENRERA.Data;
using FENRERA.Windows;
using PeldaRix.BLL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSpellChecker;

namespace PeldaRix.Panes
{
    /// <summary>
    ///     Derived control that customizes the BaseEpisodePane for Biopsychosocial History panes.
    /// </summary>
    public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
    {
        /// <summary>
        /// Physician and psychiatrist names bind to the episode, while their phone numbers bind to
        /// the biopsychosocial history record.
        /// </summary>
        private void InitializeComponentPart7()
        {
            // 
            // layoutControlGroup12
            // 
            layoutControlGroup12.Location = new System.Drawing.Point(0, 930);
            layoutControlGroup12.Name = "layoutControlGroup12";
            layoutControlGroup12.Size = new System.Drawing.Size(270, 72);
            // 
            // layoutControlItem111
            // 
            layoutControlItem111.Control = pickListCombo1;
            layoutControlItem111.CustomizationFormText = "Marital Status";
            layoutControlItem111.Location = new System.Drawing.Point(0, 0);
            layoutControlItem111.Name = "layoutControlItem111";
            layoutControlItem111.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            layoutControlItem111.Size = new System.Drawing.Size(270, 24);
            layoutControlItem111.Text = "Marital Status";
            layoutControlItem111.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem126
            // 
            layoutControlItem126.Control = familyHistoryIntimateRelationshipLookUpEdit;
            layoutControlItem126.CustomizationFormText = "Never Been in a Serious Relationship";
            layoutControlItem126.Location = new System.Drawing.Point(0, 24);
            layoutControlItem126.Name = "layoutControlItem126";
            layoutControlItem126.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            layoutControlItem126.Size = new System.Drawing.Size(270, 24);
            layoutControlItem126.Text = "Intimate Relationship";
            layoutControlItem126.TextSize = new System.Drawing.Size(117, 13);
            // 
            // layoutControlItem129
            // 
            layoutControlItem129.Control = familyHistoryRelationshipSatisfactionLookUpEdit;
            layoutControlItem129.CustomizationFormText = "Very Satisfied";
            layoutControlItem129.Location = new System.Drawing.Point(0, 48);
            layoutControlItem129.Name = "layoutControlItem129";
            layoutControlItem129.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 2, 2, 2);
            layoutControlItem129.Size = new System.Drawing.Size(270, 24);
            layoutControlItem129.Text = "Relationship Satisfaction";
            layoutControlItem129.TextSize = new System.Drawing.Size(117, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new System.Drawing.Point(353, 1330);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(471, 24);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem61
            // 
            emptySpaceItem61.AllowHotTrack = false;
            emptySpaceItem61.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            emptySpaceItem61.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem61.CustomizationFormText = "Immediate Family";
            emptySpaceItem61.Location = new System.Drawing.Point(0, 894);
            emptySpaceItem61.MaxSize = new System.Drawing.Size(0, 36);
            emptySpaceItem61.MinSize = new System.Drawing.Size(10, 36);
            emptySpaceItem61.Name = "emptySpaceItem61";
            emptySpaceItem61.Size = new System.Drawing.Size(824, 36);
            emptySpaceItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem61.Text = "Immediate Family";
            emptySpaceItem61.TextSize = new System.Drawing.Size(405, 0);
            emptySpaceItem61.TextVisible = true;
            // 
            // layoutControlGroup16
            // 
            layoutControlGroup16.CustomizationFormText = "Describe Parents";
            layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlGroup17,
            layoutControlGroup4});
            layoutControlGroup16.Location = new System.Drawing.Point(0, 178);
            layoutControlGroup16.Name = "layoutControlGroup16";
            layoutControlGroup16.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlGroup16.Size = new System.Drawing.Size(608, 170);
            layoutControlGroup16.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            layoutControlGroup16.Text = "Describe Parents";
            // 
            // layoutControlGroup17
            // 
            layoutControlGroup17.CustomizationFormText = "Mother";
            layoutControlGroup17.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup17.GroupBordersVisible = false;
            layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem106,
            layoutControlItem107,
            layoutControlItem108,
            layoutControlItem109,
            layoutControlItem414});
            layoutControlGroup17.Location = new System.Drawing.Point(270, 0);
            layoutControlGroup17.Name = "layoutControlGroup17";
            layoutControlGroup17.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup17.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
            layoutControlGroup17.Size = new System.Drawing.Size(332, 133);
            layoutControlGroup17.Text = "Mother";
            // 
            // layoutControlItem106
            // 
            layoutControlItem106.Control = familyHistoryMotherFullNameTextBox;
            layoutControlItem106.CustomizationFormText = "Family History Mother Full Name";
            layoutControlItem106.Location = new System.Drawing.Point(0, 33);
            layoutControlItem106.Name = "layoutControlItem106";
            layoutControlItem106.Size = new System.Drawing.Size(319, 24);
            layoutControlItem106.Text = "Full Name";
            layoutControlItem106.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem107
            // 
            layoutControlItem107.Control = familyHistoryMotherOccupationTextBox;
            layoutControlItem107.CustomizationFormText = "Family History Mother Occupation";
            layoutControlItem107.Location = new System.Drawing.Point(0, 57);
            layoutControlItem107.Name = "layoutControlItem107";
            layoutControlItem107.Size = new System.Drawing.Size(319, 24);
            layoutControlItem107.Text = "Occupation";
            layoutControlItem107.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem108
            // 
            layoutControlItem108.Control = familyHistoryMotherEducationTextBox;
            layoutControlItem108.CustomizationFormText = "Family History Mother Education";
            layoutControlItem108.Location = new System.Drawing.Point(0, 81);
            layoutControlItem108.Name = "layoutControlItem108";
            layoutControlItem108.Size = new System.Drawing.Size(319, 24);
            layoutControlItem108.Text = "Education";
            layoutControlItem108.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem109
            // 
            layoutControlItem109.Control = familyHistoryMotherHealthTextBox;
            layoutControlItem109.CustomizationFormText = "Family History Mother Health";
            layoutControlItem109.Location = new System.Drawing.Point(0, 105);
            layoutControlItem109.Name = "layoutControlItem109";
            layoutControlItem109.Size = new System.Drawing.Size(319, 24);
            layoutControlItem109.Text = "Health";
            layoutControlItem109.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem414
            // 
            layoutControlItem414.Control = labelControl3;
            layoutControlItem414.CustomizationFormText = "layoutControlItem414";
            layoutControlItem414.Location = new System.Drawing.Point(0, 0);
            layoutControlItem414.MaxSize = new System.Drawing.Size(319, 33);
            layoutControlItem414.MinSize = new System.Drawing.Size(319, 33);
            layoutControlItem414.Name = "layoutControlItem414";
            layoutControlItem414.Size = new System.Drawing.Size(319, 33);
            layoutControlItem414.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem414.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem414.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem414.TextToControlDistance = 0;
            layoutControlItem414.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem321,
            layoutControlItem102,
            layoutControlItem103,
            layoutControlItem104,
            layoutControlItem105});
            layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            layoutControlGroup4.Size = new System.Drawing.Size(270, 133);
            // 
            // layoutControlItem321
            // 
            layoutControlItem321.Control = labelControl2;
            layoutControlItem321.CustomizationFormText = "layoutControlItem321";
            layoutControlItem321.Location = new System.Drawing.Point(0, 0);
            layoutControlItem321.MaxSize = new System.Drawing.Size(256, 33);
            layoutControlItem321.MinSize = new System.Drawing.Size(256, 33);
            layoutControlItem321.Name = "layoutControlItem321";
            layoutControlItem321.Size = new System.Drawing.Size(256, 33);
            layoutControlItem321.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem321.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem321.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem321.TextToControlDistance = 0;
            layoutControlItem321.TextVisible = false;
            // 
            // layoutControlItem102
            // 
            layoutControlItem102.Control = familyHistoryFatherFullNameTextBox;
            layoutControlItem102.CustomizationFormText = "Family History Father Full Name";
            layoutControlItem102.Location = new System.Drawing.Point(0, 33);
            layoutControlItem102.Name = "layoutControlItem102";
            layoutControlItem102.Size = new System.Drawing.Size(256, 24);
            layoutControlItem102.Text = "Full Name";
            layoutControlItem102.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem103
            // 
            layoutControlItem103.Control = familyHistoryFatherOccupationTextBox;
            layoutControlItem103.CustomizationFormText = "Family History Father Occupation";
            layoutControlItem103.Location = new System.Drawing.Point(0, 57);
            layoutControlItem103.Name = "layoutControlItem103";
            layoutControlItem103.Size = new System.Drawing.Size(256, 24);
            layoutControlItem103.Text = "Occupation";
            layoutControlItem103.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem104
            // 
            layoutControlItem104.Control = familyHistoryFatherEducationTextBox;
            layoutControlItem104.CustomizationFormText = "Family History Father Education";
            layoutControlItem104.Location = new System.Drawing.Point(0, 81);
            layoutControlItem104.Name = "layoutControlItem104";
            layoutControlItem104.Size = new System.Drawing.Size(256, 24);
            layoutControlItem104.Text = "Education";
            layoutControlItem104.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem105
            // 
            layoutControlItem105.Control = familyHistoryFatherHealthTextBox;
            layoutControlItem105.CustomizationFormText = "Family History Father Health";
            layoutControlItem105.Location = new System.Drawing.Point(0, 105);
            layoutControlItem105.Name = "layoutControlItem105";
            layoutControlItem105.Size = new System.Drawing.Size(256, 24);
            layoutControlItem105.Text = "Health";
            layoutControlItem105.TextSize = new System.Drawing.Size(54, 13);
            // 
            // layoutControlItem101
            // 
            layoutControlItem101.Control = familyHistorySpecialCircumstancesChildhoodMemoEdit;
            layoutControlItem101.CustomizationFormText = "Special Circumstances in Childhood";
            layoutControlItem101.Location = new System.Drawing.Point(0, 794);
            layoutControlItem101.MinSize = new System.Drawing.Size(170, 100);
            layoutControlItem101.Name = "layoutControlItem101";
            layoutControlItem101.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            layoutControlItem101.Size = new System.Drawing.Size(824, 100);
            layoutControlItem101.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem101.Text = "Special Circumstances in Childhood";
            layoutControlItem101.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem101.TextSize = new System.Drawing.Size(405, 13);
            // 
            // layoutControlItem100
            // 
            layoutControlItem100.Control = familyHistoryCircumstancesMemoEdit;
            layoutControlItem100.CustomizationFormText = "Circumstances";
            layoutControlItem100.Location = new System.Drawing.Point(0, 694);
            layoutControlItem100.MinSize = new System.Drawing.Size(170, 100);
            layoutControlItem100.Name = "layoutControlItem100";
            layoutControlItem100.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            layoutControlItem100.Size = new System.Drawing.Size(824, 100);
            layoutControlItem100.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem100.Text = "Circumstances That Contribute to Emancipation";
            layoutControlItem100.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem100.TextSize = new System.Drawing.Size(405, 13);
            // 
            // layoutControlGroupAgeOfEmancipation
            // 
            layoutControlGroupAgeOfEmancipation.CustomizationFormText = "layoutControlGroup24";
            layoutControlGroupAgeOfEmancipation.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupAgeOfEmancipation.GroupBordersVisible = false;
            layoutControlGroupAgeOfEmancipation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem84,
            emptySpaceItem47});
            layoutControlGroupAgeOfEmancipation.Location = new System.Drawing.Point(0, 653);
            layoutControlGroupAgeOfEmancipation.Name = "layoutControlGroupAgeOfEmancipation";
            layoutControlGroupAgeOfEmancipation.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 5, 5);
            layoutControlGroupAgeOfEmancipation.Size = new System.Drawing.Size(824, 41);
            layoutControlGroupAgeOfEmancipation.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            layoutControlGroupAgeOfEmancipation.TextVisible = false;
            // 
            // layoutControlItem84
            // 
            layoutControlItem84.Control = familyHistoryAgeEmancipationTextBox;
            layoutControlItem84.CustomizationFormText = "Age of Emancipation From Home";
            layoutControlItem84.Location = new System.Drawing.Point(0, 0);
            layoutControlItem84.Name = "layoutControlItem84";
            layoutControlItem84.Size = new System.Drawing.Size(199, 24);
            layoutControlItem84.Text = "Age of Emancipation From Home";
            layoutControlItem84.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem84.TextSize = new System.Drawing.Size(155, 13);
            layoutControlItem84.TextToControlDistance = 5;
            // 
            // emptySpaceItem47
            // 
            emptySpaceItem47.AllowHotTrack = false;
            emptySpaceItem47.CustomizationFormText = "emptySpaceItem47";
            emptySpaceItem47.Location = new System.Drawing.Point(199, 0);
            emptySpaceItem47.Name = "emptySpaceItem47";
            emptySpaceItem47.Size = new System.Drawing.Size(621, 24);
            emptySpaceItem47.TextSize = new System.Drawing.Size(0, 0);
            // 
            // medicalTabPage
            // 
            medicalTabPage.AutoScroll = true;
            medicalTabPage.Controls.Add(this.medicalLayoutControl);
            medicalTabPage.Name = "medicalTabPage";
            medicalTabPage.Padding = new System.Windows.Forms.Padding(4);
            medicalTabPage.Size = new System.Drawing.Size(832, 454);
            medicalTabPage.Text = "Medical";
            // 
            // medicalLayoutControl
            // 
            this.medicalLayoutControl.AllowCustomization = false;
            this.medicalLayoutControl.Controls.Add(this.labResultGridContainer);
            this.medicalLayoutControl.Controls.Add(this.gridContainer2);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryOtherCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryStrokeCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryAlzheimersDementiaCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryOtherDetailMemoEdit);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryDiabetesCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryDrugAbuseCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryAlcoholismCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryHighBloodPressureCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryHeartDiseaseCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryMentalRetardationCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryCancerCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryThyroidProblemsCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryBehaviorProblemsCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryEmotionalProblemsCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryBirthDefectsCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryTuberculosisCheckBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryKnownAllergiesMemoEdit);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryCurrentMedicationsMemoEdit);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryPsychiatristPhoneTextBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryPsychiatristTextBox);
            this.medicalLayoutControl.Controls.Add(this.label2);
            this.medicalLayoutControl.Controls.Add(this.label1);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryPrimaryCarePhoneTextBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryPrimaryCarePhysicianTextBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryCurrentPhysicalHealthDetailTextBox);
            this.medicalLayoutControl.Controls.Add(this.medicalHistoryCurrentPhysicalHealthLookUpEdit);
            this.medicalLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.medicalLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.medicalLayoutControl.Location = new System.Drawing.Point(4, 4);
            this.medicalLayoutControl.Name = "medicalLayoutControl";
            this.medicalLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.medicalLayoutControl.Root = this.layoutControlGroup18;
            this.medicalLayoutControl.Size = new System.Drawing.Size(824, 446);
            this.medicalLayoutControl.TabIndex = 2;
            this.medicalLayoutControl.Text = "layoutControl4";
            // 
            // labResultGridContainer
            // 
            this.labResultGridContainer.AutoAdd = true;
            this.labResultGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labResultGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.labResultGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labResultGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.labResultGridContainer.ButtonPanel.Location = new System.Drawing.Point(745, 0);
            this.labResultGridContainer.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.labResultGridContainer.ButtonPanel.Name = "ButtonPanel";
            this.labResultGridContainer.ButtonPanel.Size = new System.Drawing.Size(64, 95);
            this.labResultGridContainer.ButtonPanel.TabIndex = 2;
            this.labResultGridContainer.Controls.Add(this.labResultGridControl);
            this.labResultGridContainer.Grid = this.labResultGridControl;
            this.labResultGridContainer.Location = new System.Drawing.Point(2, 901);
            this.labResultGridContainer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labResultGridContainer.Name = "labResultGridContainer";
            this.labResultGridContainer.Size = new System.Drawing.Size(809, 95);
            this.labResultGridContainer.TabIndex = 6;
            this.labResultGridContainer.ValidateData = true;
            // 
            // labResultGridControl
            // 
            this.labResultGridControl.DataSource = this.labTestsBindingSource;
            this.labResultGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labResultGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.labResultGridControl.Location = new System.Drawing.Point(0, 0);
            this.labResultGridControl.MainView = this.gridView8;
            this.labResultGridControl.Margin = new System.Windows.Forms.Padding(2);
            this.labResultGridControl.Name = "labResultGridControl";
            this.labResultGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8});
            this.labResultGridControl.Size = new System.Drawing.Size(745, 95);
            this.labResultGridControl.TabIndex = 5;
            this.labResultGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate1,
            this.colResult});
            this.gridView8.GridControl = this.labResultGridControl;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsCustomization.AllowFilter = false;
            this.gridView8.OptionsCustomization.AllowGroup = false;
            this.gridView8.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView8.OptionsView.ShowDetailButtons = false;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            // 
            // colDate1
            // 
            this.colDate1.Caption = "Year";
            this.colDate1.ColumnEdit = this.repositoryItemTextEdit7;
            this.colDate1.FieldName = "Date";
            this.colDate1.Name = "colDate1";
            this.colDate1.Visible = true;
            this.colDate1.VisibleIndex = 0;
            this.colDate1.Width = 155;
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.MaxLength = 50;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // colResult
            // 
            this.colResult.ColumnEdit = this.repositoryItemTextEdit8;
            this.colResult.FieldName = "Result";
            this.colResult.Name = "colResult";
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 1;
            this.colResult.Width = 528;
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.MaxLength = 200;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // gridContainer2
            // 
            this.gridContainer2.AutoAdd = true;
            this.gridContainer2.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridContainer2.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.gridContainer2.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridContainer2.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridContainer2.ButtonPanel.Location = new System.Drawing.Point(745, 0);
            this.gridContainer2.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.gridContainer2.ButtonPanel.Name = "ButtonPanel";
            this.gridContainer2.ButtonPanel.Size = new System.Drawing.Size(64, 121);
            this.gridContainer2.ButtonPanel.TabIndex = 2;
            this.gridContainer2.Controls.Add(this.gridControl2);
            this.gridContainer2.Grid = this.gridControl2;
            this.gridContainer2.Location = new System.Drawing.Point(2, 750);
            this.gridContainer2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridContainer2.Name = "gridContainer2";
            this.gridContainer2.Size = new System.Drawing.Size(809, 121);
            this.gridContainer2.TabIndex = 5;
            this.gridContainer2.ValidateData = true;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.hospitalizationsBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridView7;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6});
            this.gridControl2.Size = new System.Drawing.Size(745, 121);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colAge1,
            this.colReason});
            this.gridView7.GridControl = this.gridControl2;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsCustomization.AllowFilter = false;
            this.gridView7.OptionsCustomization.AllowGroup = false;
            this.gridView7.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView7.OptionsView.ShowDetailButtons = false;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            // 
            // colDate
            // 
            this.colDate.Caption = "Year";
            this.colDate.ColumnEdit = this.repositoryItemTextEdit5;
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 157;
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.MaxLength = 50;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // colAge1
            // 
            this.colAge1.ColumnEdit = this.repositoryItemTextEdit5;
            this.colAge1.FieldName = "Age";
            this.colAge1.Name = "colAge1";
            this.colAge1.Visible = true;
            this.colAge1.VisibleIndex = 1;
            this.colAge1.Width = 79;
            // 
            // colReason
            // 
            this.colReason.ColumnEdit = this.repositoryItemTextEdit6;
            this.colReason.FieldName = "Reason";
            this.colReason.Name = "colReason";
            this.colReason.Visible = true;
            this.colReason.VisibleIndex = 2;
            this.colReason.Width = 447;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.MaxLength = 200;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // medicalHistoryOtherCheckBox
            // 
            this.medicalHistoryOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryOther", true));
            this.medicalHistoryOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryOtherCheckBox.Location = new System.Drawing.Point(3, 590);
            this.medicalHistoryOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryOtherCheckBox.Name = "medicalHistoryOtherCheckBox";
            this.medicalHistoryOtherCheckBox.Size = new System.Drawing.Size(688, 20);
            this.medicalHistoryOtherCheckBox.TabIndex = 177;
            this.medicalHistoryOtherCheckBox.Text = "Other Chronic or Serious Health Problems in Family Members";
            this.medicalHistoryOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryStrokeCheckBox
            // 
            this.medicalHistoryStrokeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryStroke", true));
            this.medicalHistoryStrokeCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryStrokeCheckBox.Location = new System.Drawing.Point(214, 566);
            this.medicalHistoryStrokeCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryStrokeCheckBox.Name = "medicalHistoryStrokeCheckBox";
            this.medicalHistoryStrokeCheckBox.Size = new System.Drawing.Size(477, 20);
            this.medicalHistoryStrokeCheckBox.TabIndex = 176;
            this.medicalHistoryStrokeCheckBox.Text = "Stroke";
            this.medicalHistoryStrokeCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryAlzheimersDementiaCheckBox
            // 
            this.medicalHistoryAlzheimersDementiaCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryAlzheimersDementia", true));
            this.medicalHistoryAlzheimersDementiaCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryAlzheimersDementiaCheckBox.Location = new System.Drawing.Point(428, 542);
            this.medicalHistoryAlzheimersDementiaCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryAlzheimersDementiaCheckBox.Name = "medicalHistoryAlzheimersDementiaCheckBox";
            this.medicalHistoryAlzheimersDementiaCheckBox.Size = new System.Drawing.Size(263, 20);
            this.medicalHistoryAlzheimersDementiaCheckBox.TabIndex = 175;
            this.medicalHistoryAlzheimersDementiaCheckBox.Text = "Alzheimer\'s Disease/Dementia";
            this.medicalHistoryAlzheimersDementiaCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryOtherDetailMemoEdit
            // 
            this.medicalHistoryOtherDetailMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "MedicalHistoryOtherDetail", true));
            this.medicalHistoryOtherDetailMemoEdit.Location = new System.Drawing.Point(26, 614);
            this.medicalHistoryOtherDetailMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryOtherDetailMemoEdit.Name = "medicalHistoryOtherDetailMemoEdit";
            this.medicalHistoryOtherDetailMemoEdit.Size = new System.Drawing.Size(665, 96);
            this.medicalHistoryOtherDetailMemoEdit.StyleController = this.medicalLayoutControl;
            this.medicalHistoryOtherDetailMemoEdit.TabIndex = 178;
            // 
            // medicalHistoryDiabetesCheckBox
            // 
            this.medicalHistoryDiabetesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryDiabetes", true));
            this.medicalHistoryDiabetesCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryDiabetesCheckBox.Location = new System.Drawing.Point(3, 566);
            this.medicalHistoryDiabetesCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryDiabetesCheckBox.Name = "medicalHistoryDiabetesCheckBox";
            this.medicalHistoryDiabetesCheckBox.Size = new System.Drawing.Size(207, 20);
            this.medicalHistoryDiabetesCheckBox.TabIndex = 174;
            this.medicalHistoryDiabetesCheckBox.Text = "Diabetes";
            this.medicalHistoryDiabetesCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryDrugAbuseCheckBox
            // 
            this.medicalHistoryDrugAbuseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryDrugAbuse", true));
            this.medicalHistoryDrugAbuseCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryDrugAbuseCheckBox.Location = new System.Drawing.Point(3, 542);
            this.medicalHistoryDrugAbuseCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryDrugAbuseCheckBox.Name = "medicalHistoryDrugAbuseCheckBox";
            this.medicalHistoryDrugAbuseCheckBox.Size = new System.Drawing.Size(207, 20);
            this.medicalHistoryDrugAbuseCheckBox.TabIndex = 173;
            this.medicalHistoryDrugAbuseCheckBox.Text = "Drug Abuse";
            this.medicalHistoryDrugAbuseCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryAlcoholismCheckBox
            // 
            this.medicalHistoryAlcoholismCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryAlcoholism", true));
            this.medicalHistoryAlcoholismCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryAlcoholismCheckBox.Location = new System.Drawing.Point(428, 518);
            this.medicalHistoryAlcoholismCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryAlcoholismCheckBox.Name = "medicalHistoryAlcoholismCheckBox";
            this.medicalHistoryAlcoholismCheckBox.Size = new System.Drawing.Size(263, 20);
            this.medicalHistoryAlcoholismCheckBox.TabIndex = 172;
            this.medicalHistoryAlcoholismCheckBox.Text = "Alcoholism";
            this.medicalHistoryAlcoholismCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryHighBloodPressureCheckBox
            // 
            this.medicalHistoryHighBloodPressureCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryHighBloodPressure", true));
            this.medicalHistoryHighBloodPressureCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryHighBloodPressureCheckBox.Location = new System.Drawing.Point(428, 494);
            this.medicalHistoryHighBloodPressureCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryHighBloodPressureCheckBox.Name = "medicalHistoryHighBloodPressureCheckBox";
            this.medicalHistoryHighBloodPressureCheckBox.Size = new System.Drawing.Size(263, 20);
            this.medicalHistoryHighBloodPressureCheckBox.TabIndex = 171;
            this.medicalHistoryHighBloodPressureCheckBox.Text = "High Blood Pressure";
            this.medicalHistoryHighBloodPressureCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryHeartDiseaseCheckBox
            // 
            this.medicalHistoryHeartDiseaseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryHeartDisease", true));
            this.medicalHistoryHeartDiseaseCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryHeartDiseaseCheckBox.Location = new System.Drawing.Point(428, 470);
            this.medicalHistoryHeartDiseaseCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryHeartDiseaseCheckBox.Name = "medicalHistoryHeartDiseaseCheckBox";
            this.medicalHistoryHeartDiseaseCheckBox.Size = new System.Drawing.Size(263, 20);
            this.medicalHistoryHeartDiseaseCheckBox.TabIndex = 170;
            this.medicalHistoryHeartDiseaseCheckBox.Text = "Heart Disease";
            this.medicalHistoryHeartDiseaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryMentalRetardationCheckBox
            // 
            this.medicalHistoryMentalRetardationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryMentalRetardation", true));
            this.medicalHistoryMentalRetardationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryMentalRetardationCheckBox.Location = new System.Drawing.Point(214, 542);
            this.medicalHistoryMentalRetardationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryMentalRetardationCheckBox.Name = "medicalHistoryMentalRetardationCheckBox";
            this.medicalHistoryMentalRetardationCheckBox.Size = new System.Drawing.Size(210, 20);
            this.medicalHistoryMentalRetardationCheckBox.TabIndex = 169;
            this.medicalHistoryMentalRetardationCheckBox.Text = "Mental Retardation";
            this.medicalHistoryMentalRetardationCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryCancerCheckBox
            // 
            this.medicalHistoryCancerCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryCancer", true));
            this.medicalHistoryCancerCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryCancerCheckBox.Location = new System.Drawing.Point(215, 518);
            this.medicalHistoryCancerCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryCancerCheckBox.Name = "medicalHistoryCancerCheckBox";
            this.medicalHistoryCancerCheckBox.Size = new System.Drawing.Size(209, 20);
            this.medicalHistoryCancerCheckBox.TabIndex = 168;
            this.medicalHistoryCancerCheckBox.Text = "Cancer";
            this.medicalHistoryCancerCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryThyroidProblemsCheckBox
            // 
            this.medicalHistoryThyroidProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryThyroidProblems", true));
            this.medicalHistoryThyroidProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryThyroidProblemsCheckBox.Location = new System.Drawing.Point(215, 494);
            this.medicalHistoryThyroidProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryThyroidProblemsCheckBox.Name = "medicalHistoryThyroidProblemsCheckBox";
            this.medicalHistoryThyroidProblemsCheckBox.Size = new System.Drawing.Size(209, 20);
            this.medicalHistoryThyroidProblemsCheckBox.TabIndex = 167;
            this.medicalHistoryThyroidProblemsCheckBox.Text = "Thyroid Problems";
            this.medicalHistoryThyroidProblemsCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryBehaviorProblemsCheckBox
            // 
            this.medicalHistoryBehaviorProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryBehaviorProblems", true));
            this.medicalHistoryBehaviorProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryBehaviorProblemsCheckBox.Location = new System.Drawing.Point(215, 470);
            this.medicalHistoryBehaviorProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryBehaviorProblemsCheckBox.Name = "medicalHistoryBehaviorProblemsCheckBox";
            this.medicalHistoryBehaviorProblemsCheckBox.Size = new System.Drawing.Size(209, 20);
            this.medicalHistoryBehaviorProblemsCheckBox.TabIndex = 166;
            this.medicalHistoryBehaviorProblemsCheckBox.Text = "Behavior Problems";
            this.medicalHistoryBehaviorProblemsCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryEmotionalProblemsCheckBox
            // 
            this.medicalHistoryEmotionalProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryEmotionalProblems", true));
            this.medicalHistoryEmotionalProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryEmotionalProblemsCheckBox.Location = new System.Drawing.Point(3, 518);
            this.medicalHistoryEmotionalProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryEmotionalProblemsCheckBox.Name = "medicalHistoryEmotionalProblemsCheckBox";
            this.medicalHistoryEmotionalProblemsCheckBox.Size = new System.Drawing.Size(208, 20);
            this.medicalHistoryEmotionalProblemsCheckBox.TabIndex = 165;
            this.medicalHistoryEmotionalProblemsCheckBox.Text = "Emotional Problems";
            this.medicalHistoryEmotionalProblemsCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryBirthDefectsCheckBox
            // 
            this.medicalHistoryBirthDefectsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryBirthDefects", true));
            this.medicalHistoryBirthDefectsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryBirthDefectsCheckBox.Location = new System.Drawing.Point(3, 494);
            this.medicalHistoryBirthDefectsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryBirthDefectsCheckBox.Name = "medicalHistoryBirthDefectsCheckBox";
            this.medicalHistoryBirthDefectsCheckBox.Size = new System.Drawing.Size(208, 20);
            this.medicalHistoryBirthDefectsCheckBox.TabIndex = 164;
            this.medicalHistoryBirthDefectsCheckBox.Text = "Birth Defects";
            this.medicalHistoryBirthDefectsCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryTuberculosisCheckBox
            // 
            this.medicalHistoryTuberculosisCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "MedicalHistoryTuberculosis", true));
            this.medicalHistoryTuberculosisCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.medicalHistoryTuberculosisCheckBox.Location = new System.Drawing.Point(3, 470);
            this.medicalHistoryTuberculosisCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryTuberculosisCheckBox.Name = "medicalHistoryTuberculosisCheckBox";
            this.medicalHistoryTuberculosisCheckBox.Size = new System.Drawing.Size(208, 20);
            this.medicalHistoryTuberculosisCheckBox.TabIndex = 163;
            this.medicalHistoryTuberculosisCheckBox.Text = "Tuberculosis";
            this.medicalHistoryTuberculosisCheckBox.UseVisualStyleBackColor = true;
            // 
            // medicalHistoryKnownAllergiesMemoEdit
            // 
            this.medicalHistoryKnownAllergiesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "MedicalHistoryKnownAllergies", true));
            this.medicalHistoryKnownAllergiesMemoEdit.Location = new System.Drawing.Point(2, 342);
            this.medicalHistoryKnownAllergiesMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryKnownAllergiesMemoEdit.Name = "medicalHistoryKnownAllergiesMemoEdit";
            this.medicalHistoryKnownAllergiesMemoEdit.Size = new System.Drawing.Size(471, 95);
            this.medicalHistoryKnownAllergiesMemoEdit.StyleController = this.medicalLayoutControl;
            this.medicalHistoryKnownAllergiesMemoEdit.TabIndex = 162;
            // 
            // medicalHistoryCurrentMedicationsMemoEdit
            // 
            this.medicalHistoryCurrentMedicationsMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "MedicalHistoryCurrentMedications", true));
            this.medicalHistoryCurrentMedicationsMemoEdit.Location = new System.Drawing.Point(2, 184);
            this.medicalHistoryCurrentMedicationsMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryCurrentMedicationsMemoEdit.Name = "medicalHistoryCurrentMedicationsMemoEdit";
            this.medicalHistoryCurrentMedicationsMemoEdit.Size = new System.Drawing.Size(471, 125);
            this.medicalHistoryCurrentMedicationsMemoEdit.StyleController = this.medicalLayoutControl;
            this.medicalHistoryCurrentMedicationsMemoEdit.TabIndex = 161;
            // 
            // medicalHistoryPsychiatristPhoneTextBox
            // 
            this.medicalHistoryPsychiatristPhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "MedicalHistoryPsychiatristPhone", true));
            this.medicalHistoryPsychiatristPhoneTextBox.Location = new System.Drawing.Point(477, 134);
            this.medicalHistoryPsychiatristPhoneTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryPsychiatristPhoneTextBox.MaxLength = 50;
            this.medicalHistoryPsychiatristPhoneTextBox.Name = "medicalHistoryPsychiatristPhoneTextBox";
            this.medicalHistoryPsychiatristPhoneTextBox.Size = new System.Drawing.Size(222, 20);
            this.medicalHistoryPsychiatristPhoneTextBox.TabIndex = 159;
            // 
            // medicalHistoryPsychiatristTextBox
            // 
            this.medicalHistoryPsychiatristTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.episodeBindingSource, "Psychiatrist", true));
            this.medicalHistoryPsychiatristTextBox.Location = new System.Drawing.Point(34, 134);
            this.medicalHistoryPsychiatristTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryPsychiatristTextBox.Name = "medicalHistoryPsychiatristTextBox";
            this.medicalHistoryPsychiatristTextBox.Size = new System.Drawing.Size(399, 20);
            this.medicalHistoryPsychiatristTextBox.TabIndex = 158;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 112);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(701, 20);
            this.label2.TabIndex = 157;
            this.label2.Text = "List Name of Psychiatrist (if any)";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 58);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(701, 20);
            this.label1.TabIndex = 156;
            this.label1.Text = "List Name of Primary Care Physician";
            // 
            // medicalHistoryPrimaryCarePhoneTextBox
            // 
            this.medicalHistoryPrimaryCarePhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "MedicalHistoryPrimaryCarePhone", true));
            this.medicalHistoryPrimaryCarePhoneTextBox.Location = new System.Drawing.Point(478, 80);
            this.medicalHistoryPrimaryCarePhoneTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryPrimaryCarePhoneTextBox.MaxLength = 50;
            this.medicalHistoryPrimaryCarePhoneTextBox.Name = "medicalHistoryPrimaryCarePhoneTextBox";
            this.medicalHistoryPrimaryCarePhoneTextBox.Size = new System.Drawing.Size(221, 20);
            this.medicalHistoryPrimaryCarePhoneTextBox.TabIndex = 155;
            // 
            // medicalHistoryPrimaryCarePhysicianTextBox
            // 
            this.medicalHistoryPrimaryCarePhysicianTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.episodeBindingSource, "Physician", true));
            this.medicalHistoryPrimaryCarePhysicianTextBox.Location = new System.Drawing.Point(34, 80);
            this.medicalHistoryPrimaryCarePhysicianTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryPrimaryCarePhysicianTextBox.Name = "medicalHistoryPrimaryCarePhysicianTextBox";
            this.medicalHistoryPrimaryCarePhysicianTextBox.Size = new System.Drawing.Size(400, 20);
            this.medicalHistoryPrimaryCarePhysicianTextBox.TabIndex = 154;
            // 
            // medicalHistoryCurrentPhysicalHealthDetailTextBox
            // 
            this.medicalHistoryCurrentPhysicalHealthDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "MedicalHistoryCurrentPhysicalHealthDetail", true));
            this.medicalHistoryCurrentPhysicalHealthDetailTextBox.Location = new System.Drawing.Point(134, 26);
            this.medicalHistoryCurrentPhysicalHealthDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.medicalHistoryCurrentPhysicalHealthDetailTextBox.Name = "medicalHistoryCurrentPhysicalHealthDetailTextBox";
            this.medicalHistoryCurrentPhysicalHealthDetailTextBox.Size = new System.Drawing.Size(565, 20);
            this.medicalHistoryCurrentPhysicalHealthDetailTextBox.TabIndex = 153;
            // 
            // medicalHistoryCurrentPhysicalHealthLookUpEdit
            // 
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "MedicalHistoryCurrentPhysicalHealth", true));
            this.medicalHistoryCurrentPhysicalHealthLookUpEdit.Location = new System.Drawing.Point(163, 2);
        }
    }
}
