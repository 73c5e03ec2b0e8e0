using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Infragistics.Win.UltraWinExplorerBar;
using FENRERA.Windows.Forms;
using PeldaRix.Common;
using PeldaRix.Enums;
namespace PeldaRix.Panes
{
	public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
	{
	// ##### This file contains InitializeComponent.cs #####
	#region DesignerGenerated
		private void InitializeComponentPart5()
		{
			this.emptySpaceItem25.Size = new Size(222, 35);
			this.emptySpaceItem25.TextSize = new Size(0, 0);
			this.layoutControlItem14.Control = this.radioGroup5;
			this.layoutControlItem14.CustomizationFormText = "Prior or current psychotropic medication usage? ";
			this.layoutControlItem14.Location = new Point(0, 674);
			this.layoutControlItem14.MaxSize = new Size(338, 35);
			this.layoutControlItem14.MinSize = new Size(338, 35);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
			this.layoutControlItem14.Size = new Size(338, 35);
			this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
			this.layoutControlItem14.Text = "Prior or current psychotropic medication usage? ";
			this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem14.TextSize = new Size(231, 13);
			this.layoutControlItem14.TextToControlDistance = 5;
			this.emptySpaceItem31.AllowHotTrack = false;
			this.emptySpaceItem31.CustomizationFormText = "emptySpaceItem31";
			this.emptySpaceItem31.Location = new Point(338, 674);
			this.emptySpaceItem31.Name = "emptySpaceItem31";
			this.emptySpaceItem31.Size = new Size(486, 35);
			this.emptySpaceItem31.TextSize = new Size(0, 0);
			this.layoutControlItem15.Control = this.radioGroup6;
			this.layoutControlItem15.CustomizationFormText = "Has any family member used psychotropic medications? ";
			this.layoutControlItem15.Location = new Point(0, 834);
			this.layoutControlItem15.MaxSize = new Size(373, 35);
			this.layoutControlItem15.MinSize = new Size(373, 35);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
			this.layoutControlItem15.Size = new Size(373, 35);
			this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
			this.layoutControlItem15.Text = "Has any family member used psychotropic medications? ";
			this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem15.TextSize = new Size(268, 13);
			this.layoutControlItem15.TextToControlDistance = 5;
			this.emptySpaceItem33.AllowHotTrack = false;
			this.emptySpaceItem33.CustomizationFormText = "emptySpaceItem33";
			this.emptySpaceItem33.Location = new Point(373, 834);
			this.emptySpaceItem33.Name = "emptySpaceItem33";
			this.emptySpaceItem33.Size = new Size(451, 35);
			this.emptySpaceItem33.TextSize = new Size(0, 0);
			this.familyTabPage.AutoScroll = true;
			this.familyTabPage.Controls.Add(this.familyLayoutControl);
			this.familyTabPage.Name = "familyTabPage";
			this.familyTabPage.Padding = new System.Windows.Forms.Padding(4);
			this.familyTabPage.Size = new Size(832, 454);
			this.familyTabPage.Text = "Family";
			// 
			// familyLayoutControl
			this.familyLayoutControl.AllowCustomization = false;
			this.familyLayoutControl.Controls.Add(this.textBox1);
			this.familyLayoutControl.Controls.Add(this.pickListCombo1);
			this.familyLayoutControl.Controls.Add(this.familyOutOfHouseholdGridContainer);
			this.familyLayoutControl.Controls.Add(this.familyInHouseholdGridContainer);
			this.familyLayoutControl.Controls.Add(this.labelControl3);
			this.familyLayoutControl.Controls.Add(this.labelControl2);
			this.familyLayoutControl.Controls.Add(this.familyHistoryIssuesImmediateFamilyMemoEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryIssuesIntimateRelationshipMemoEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryVisitationFrequencyTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryRelationshipSatisfactionLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryIntimateRelationshipLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryMotherHealthTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryMotherEducationTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryMotherOccupationTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryMotherFullNameTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryFatherHealthTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryFatherEducationTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryFatherOccupationTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryFatherFullNameTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistorySpecialCircumstancesChildhoodMemoEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryCircumstancesMemoEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryAgeEmancipationTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryExperienceExperiencedAbuseCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryExperienceWitnessAbuseCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryExperienceChaoticCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryExperienceNormalCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryExperienceOutstandingCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsDivorcedYearsTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsSepartedYearsTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryOtherLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistorySisterPresentLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryBrotherPresentLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryStepfatherPresentLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryStepmotherPresentLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryFatherPresentLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryMotherPresentLookUpEdit);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsFatherDeceasedPatientAgeTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsFatherDeceasedYearsTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsFatherDeceasedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsMotherDeceasedPatientAgeTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsMotherDeceasedYearsTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsMotherDeceasedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsFatherInvolvedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsMotherInvolvedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsFatherRemarriedNumberTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsFatherRemarriedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsMotherRemarriedNumberTextBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsMotherRemarriedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsDivorcedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsSeparatedCheckBox);
			this.familyLayoutControl.Controls.Add(this.familyHistoryParentsMarriedToEachOtherCheckBox);
			this.familyLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.familyLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.familyLayoutControl.Location = new Point(4, 4);
			this.familyLayoutControl.Name = "familyLayoutControl";
			this.familyLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.familyLayoutControl.Root = this.layoutControlGroup1;
			this.familyLayoutControl.Size = new Size(824, 446);
			this.familyLayoutControl.TabIndex = 2;
			this.familyLayoutControl.Text = "layoutControl1";
			// 
			// textBox1
			this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryOtherDetail", true));
			this.textBox1.Location = new Point(86, 148);
			this.textBox1.Margin = new System.Windows.Forms.Padding(2);
			this.textBox1.MaxLength = 50;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(400, 20);
			this.textBox1.TabIndex = 528;
			// 
			// pickListCombo1
			this.pickListCombo1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.episodeBindingSource, "MaritalStatus", true));
			this.pickListCombo1.Location = new Point(133, 932);
			this.pickListCombo1.Margin = new System.Windows.Forms.Padding(2);
			this.pickListCombo1.Name = "pickListCombo1";
			this.pickListCombo1.PickListName = "Marital Status";
			this.pickListCombo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pickListCombo1.Size = new Size(135, 20);
			this.pickListCombo1.StyleController = this.familyLayoutControl;
			this.pickListCombo1.TabIndex = 452;
			// 
			// familyOutOfHouseholdGridContainer
			this.familyOutOfHouseholdGridContainer.ButtonPanel.Appearance.BackColor = Color.Transparent;
			this.familyOutOfHouseholdGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
			this.familyOutOfHouseholdGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.familyOutOfHouseholdGridContainer.ButtonPanel.Dock = DockStyle.Right;
			this.familyOutOfHouseholdGridContainer.ButtonPanel.Location = new Point(732, 0);
			this.familyOutOfHouseholdGridContainer.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
			this.familyOutOfHouseholdGridContainer.ButtonPanel.Name = "ButtonPanel";
			this.familyOutOfHouseholdGridContainer.ButtonPanel.Size = new Size(64, 121);
			this.familyOutOfHouseholdGridContainer.ButtonPanel.TabIndex = 2;
			this.familyOutOfHouseholdGridContainer.Controls.Add(this.familyOutOfHouseholdGridControl);
			this.familyOutOfHouseholdGridContainer.Grid = this.familyOutOfHouseholdGridControl;
			this.familyOutOfHouseholdGridContainer.Location = new Point(14, 1199);
			this.familyOutOfHouseholdGridContainer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.familyOutOfHouseholdGridContainer.Name = "familyOutOfHouseholdGridContainer";
			this.familyOutOfHouseholdGridContainer.Size = new Size(796, 121);
			this.familyOutOfHouseholdGridContainer.TabIndex = 7;
			this.familyOutOfHouseholdGridContainer.ValidateData = true;
			// 
			// familyOutOfHouseholdGridControl
			this.familyOutOfHouseholdGridControl.DataSource = this.familyMembersOutOfHouseholdBindingSource;
			this.familyOutOfHouseholdGridControl.Dock = DockStyle.Fill;
			this.familyOutOfHouseholdGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.familyOutOfHouseholdGridControl.Location = new Point(0, 0);
			this.familyOutOfHouseholdGridControl.MainView = this.familyOutOfHouseholdGridView;
			this.familyOutOfHouseholdGridControl.Margin = new System.Windows.Forms.Padding(2);
			this.familyOutOfHouseholdGridControl.Name = "familyOutOfHouseholdGridControl";
			this.familyOutOfHouseholdGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEdit2});
			this.familyOutOfHouseholdGridControl.Size = new Size(732, 121);
			this.familyOutOfHouseholdGridControl.TabIndex = 5;
			this.familyOutOfHouseholdGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.familyOutOfHouseholdGridView});
			// 
			// familyOutOfHouseholdGridView
			this.familyOutOfHouseholdGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn8,
			this.gridColumn9,
			this.gridColumn10,
			this.gridColumn11});
			this.familyOutOfHouseholdGridView.GridControl = this.familyOutOfHouseholdGridControl;
			this.familyOutOfHouseholdGridView.Name = "familyOutOfHouseholdGridView";
			this.familyOutOfHouseholdGridView.OptionsCustomization.AllowFilter = false;
			this.familyOutOfHouseholdGridView.OptionsCustomization.AllowGroup = false;
			this.familyOutOfHouseholdGridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.familyOutOfHouseholdGridView.OptionsView.ShowDetailButtons = false;
			this.familyOutOfHouseholdGridView.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn8
			this.gridColumn8.ColumnEdit = this.repositoryItemTextEdit2;
			this.gridColumn8.FieldName = "Name";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 0;
			this.gridColumn8.Width = 129;
			// 
			// repositoryItemTextEdit2
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.MaxLength = 50;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// gridColumn9
			this.gridColumn9.ColumnEdit = this.repositoryItemTextEdit2;
			this.gridColumn9.FieldName = "Age";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 1;
			this.gridColumn9.Width = 80;
			// 
			// gridColumn10
			this.gridColumn10.ColumnEdit = this.repositoryItemTextEdit2;
			this.gridColumn10.FieldName = "Sex";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 2;
			this.gridColumn10.Width = 80;
			// 
			// gridColumn11
			this.gridColumn11.FieldName = "Relationship";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 3;
			this.gridColumn11.Width = 227;
			// 
			// familyInHouseholdGridContainer
			this.familyInHouseholdGridContainer.ButtonPanel.Appearance.BackColor = Color.Transparent;
			this.familyInHouseholdGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
			this.familyInHouseholdGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.familyInHouseholdGridContainer.ButtonPanel.Dock = DockStyle.Right;
			this.familyInHouseholdGridContainer.ButtonPanel.Location = new Point(732, 0);
			this.familyInHouseholdGridContainer.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
			this.familyInHouseholdGridContainer.ButtonPanel.Name = "ButtonPanel";
			this.familyInHouseholdGridContainer.ButtonPanel.Size = new Size(64, 121);
			this.familyInHouseholdGridContainer.ButtonPanel.TabIndex = 2;
			this.familyInHouseholdGridContainer.Controls.Add(this.familyInHouseholdGridControl);
			this.familyInHouseholdGridContainer.Grid = this.familyInHouseholdGridControl;
			this.familyInHouseholdGridContainer.Location = new Point(14, 1037);
			this.familyInHouseholdGridContainer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.familyInHouseholdGridContainer.Name = "familyInHouseholdGridContainer";
			this.familyInHouseholdGridContainer.Size = new Size(796, 121);
			this.familyInHouseholdGridContainer.TabIndex = 6;
			this.familyInHouseholdGridContainer.ValidateData = true;
			// 
			// familyInHouseholdGridControl
			this.familyInHouseholdGridControl.DataSource = this.familyMembersInHouseholdBindingSource;
			this.familyInHouseholdGridControl.Dock = DockStyle.Fill;
			this.familyInHouseholdGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.familyInHouseholdGridControl.Location = new Point(0, 0);
			this.familyInHouseholdGridControl.MainView = this.familyInHouseholdGridView;
			this.familyInHouseholdGridControl.Margin = new System.Windows.Forms.Padding(2);
			this.familyInHouseholdGridControl.Name = "familyInHouseholdGridControl";
			this.familyInHouseholdGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEdit1});
			this.familyInHouseholdGridControl.Size = new Size(732, 121);
			this.familyInHouseholdGridControl.TabIndex = 5;
			this.familyInHouseholdGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.familyInHouseholdGridView});
			// 
			// familyInHouseholdGridView
			this.familyInHouseholdGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName2,
			this.colAge,
			this.colSex,
			this.colRelationship});
			this.familyInHouseholdGridView.GridControl = this.familyInHouseholdGridControl;
			this.familyInHouseholdGridView.Name = "familyInHouseholdGridView";
			this.familyInHouseholdGridView.OptionsCustomization.AllowFilter = false;
			this.familyInHouseholdGridView.OptionsCustomization.AllowGroup = false;
			this.familyInHouseholdGridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.familyInHouseholdGridView.OptionsView.ShowDetailButtons = false;
			this.familyInHouseholdGridView.OptionsView.ShowGroupPanel = false;
			// 
			// colName2
			this.colName2.ColumnEdit = this.repositoryItemTextEdit1;
			this.colName2.FieldName = "Name";
			this.colName2.Name = "colName2";
			this.colName2.Visible = true;
			this.colName2.VisibleIndex = 0;
			this.colName2.Width = 129;
			// 
			// repositoryItemTextEdit1
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.MaxLength = 50;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// colAge
			this.colAge.ColumnEdit = this.repositoryItemTextEdit1;
			this.colAge.FieldName = "Age";
			this.colAge.Name = "colAge";
			this.colAge.Visible = true;
			this.colAge.VisibleIndex = 1;
			this.colAge.Width = 80;
			// 
			// colSex
			this.colSex.ColumnEdit = this.repositoryItemTextEdit1;
			this.colSex.FieldName = "Sex";
			this.colSex.Name = "colSex";
			this.colSex.Visible = true;
			this.colSex.VisibleIndex = 2;
			this.colSex.Width = 80;
			// 
			// colRelationship
			this.colRelationship.FieldName = "Relationship";
			this.colRelationship.Name = "colRelationship";
			this.colRelationship.Visible = true;
			this.colRelationship.VisibleIndex = 3;
			this.colRelationship.Width = 227;
			// 
			// labelControl3
			this.labelControl3.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
			this.labelControl3.Location = new Point(286, 211);
			this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(315, 29);
			this.labelControl3.StyleController = this.familyLayoutControl;
			this.labelControl3.TabIndex = 431;
			this.labelControl3.Text = "Mother";
			// 
			// labelControl2
			this.labelControl2.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Underline);
			this.labelControl2.Location = new Point(17, 211);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(252, 29);
			this.labelControl2.StyleController = this.familyLayoutControl;
			this.labelControl2.TabIndex = 430;
			this.labelControl2.Text = "Father";
			// 
			// familyHistoryIssuesImmediateFamilyMemoEdit
			this.familyHistoryIssuesImmediateFamilyMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryIssuesImmediateFamily", true));
			this.familyHistoryIssuesImmediateFamilyMemoEdit.Location = new Point(2, 1484);
			this.familyHistoryIssuesImmediateFamilyMemoEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryIssuesImmediateFamilyMemoEdit.Name = "familyHistoryIssuesImmediateFamilyMemoEdit";
			this.familyHistoryIssuesImmediateFamilyMemoEdit.Size = new Size(820, 68);
			this.familyHistoryIssuesImmediateFamilyMemoEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryIssuesImmediateFamilyMemoEdit.TabIndex = 151;
			// 
			// familyHistoryIssuesIntimateRelationshipMemoEdit
			this.familyHistoryIssuesIntimateRelationshipMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryIssuesIntimateRelationship", true));
			this.familyHistoryIssuesIntimateRelationshipMemoEdit.Location = new Point(2, 1384);
			this.familyHistoryIssuesIntimateRelationshipMemoEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryIssuesIntimateRelationshipMemoEdit.Name = "familyHistoryIssuesIntimateRelationshipMemoEdit";
			this.familyHistoryIssuesIntimateRelationshipMemoEdit.Size = new Size(820, 68);
			this.familyHistoryIssuesIntimateRelationshipMemoEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryIssuesIntimateRelationshipMemoEdit.TabIndex = 150;
			// 
			// familyHistoryVisitationFrequencyTextBox
			this.familyHistoryVisitationFrequencyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryVisitationFrequency", true));
			this.familyHistoryVisitationFrequencyTextBox.Location = new Point(172, 1332);
			this.familyHistoryVisitationFrequencyTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryVisitationFrequencyTextBox.MaxLength = 50;
			this.familyHistoryVisitationFrequencyTextBox.Name = "familyHistoryVisitationFrequencyTextBox";
			this.familyHistoryVisitationFrequencyTextBox.Size = new Size(179, 20);
			this.familyHistoryVisitationFrequencyTextBox.TabIndex = 149;
			// 
			// familyHistoryRelationshipSatisfactionLookUpEdit
			this.familyHistoryRelationshipSatisfactionLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryRelationshipSatisfaction", true));
			this.familyHistoryRelationshipSatisfactionLookUpEdit.Location = new Point(133, 980);
			this.familyHistoryRelationshipSatisfactionLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryRelationshipSatisfactionLookUpEdit.Name = "familyHistoryRelationshipSatisfactionLookUpEdit";
			this.familyHistoryRelationshipSatisfactionLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryRelationshipSatisfactionLookUpEdit.Size = new Size(135, 20);
			this.familyHistoryRelationshipSatisfactionLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryRelationshipSatisfactionLookUpEdit.TabIndex = 144;
			// 
			// familyHistoryIntimateRelationshipLookUpEdit
			this.familyHistoryIntimateRelationshipLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryIntimateRelationship", true));
			this.familyHistoryIntimateRelationshipLookUpEdit.Location = new Point(133, 956);
			this.familyHistoryIntimateRelationshipLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryIntimateRelationshipLookUpEdit.Name = "familyHistoryIntimateRelationshipLookUpEdit";
			this.familyHistoryIntimateRelationshipLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryIntimateRelationshipLookUpEdit.Size = new Size(135, 20);
			this.familyHistoryIntimateRelationshipLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryIntimateRelationshipLookUpEdit.TabIndex = 141;
			// 
			// familyHistoryMotherHealthTextBox
			this.familyHistoryMotherHealthTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryMotherHealth", true));
			this.familyHistoryMotherHealthTextBox.Location = new Point(345, 316);
			this.familyHistoryMotherHealthTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryMotherHealthTextBox.MaxLength = 50;
			this.familyHistoryMotherHealthTextBox.Name = "familyHistoryMotherHealthTextBox";
			this.familyHistoryMotherHealthTextBox.Size = new Size(256, 20);
			this.familyHistoryMotherHealthTextBox.TabIndex = 124;
			// 
			// familyHistoryMotherEducationTextBox
			this.familyHistoryMotherEducationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryMotherEducation", true));
			this.familyHistoryMotherEducationTextBox.Location = new Point(345, 292);
			this.familyHistoryMotherEducationTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryMotherEducationTextBox.MaxLength = 100;
			this.familyHistoryMotherEducationTextBox.Name = "familyHistoryMotherEducationTextBox";
			this.familyHistoryMotherEducationTextBox.Size = new Size(256, 20);
			this.familyHistoryMotherEducationTextBox.TabIndex = 123;
			// 
			// familyHistoryMotherOccupationTextBox
			this.familyHistoryMotherOccupationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryMotherOccupation", true));
			this.familyHistoryMotherOccupationTextBox.Location = new Point(345, 268);
			this.familyHistoryMotherOccupationTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryMotherOccupationTextBox.MaxLength = 100;
			this.familyHistoryMotherOccupationTextBox.Name = "familyHistoryMotherOccupationTextBox";
			this.familyHistoryMotherOccupationTextBox.Size = new Size(256, 20);
			this.familyHistoryMotherOccupationTextBox.TabIndex = 122;
			// 
			// familyHistoryMotherFullNameTextBox
			this.familyHistoryMotherFullNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryMotherFullName", true));
			this.familyHistoryMotherFullNameTextBox.Location = new Point(345, 244);
			this.familyHistoryMotherFullNameTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryMotherFullNameTextBox.MaxLength = 100;
			this.familyHistoryMotherFullNameTextBox.Name = "familyHistoryMotherFullNameTextBox";
			this.familyHistoryMotherFullNameTextBox.Size = new Size(256, 20);
			this.familyHistoryMotherFullNameTextBox.TabIndex = 121;
			// 
			// familyHistoryFatherHealthTextBox
			this.familyHistoryFatherHealthTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryFatherHealth", true));
			this.familyHistoryFatherHealthTextBox.Location = new Point(76, 316);
			this.familyHistoryFatherHealthTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryFatherHealthTextBox.MaxLength = 50;
			this.familyHistoryFatherHealthTextBox.Name = "familyHistoryFatherHealthTextBox";
			this.familyHistoryFatherHealthTextBox.Size = new Size(193, 20);
			this.familyHistoryFatherHealthTextBox.TabIndex = 120;
			// 
			// familyHistoryFatherEducationTextBox
			this.familyHistoryFatherEducationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryFatherEducation", true));
			this.familyHistoryFatherEducationTextBox.Location = new Point(76, 292);
			this.familyHistoryFatherEducationTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryFatherEducationTextBox.MaxLength = 100;
			this.familyHistoryFatherEducationTextBox.Name = "familyHistoryFatherEducationTextBox";
			this.familyHistoryFatherEducationTextBox.Size = new Size(193, 20);
			this.familyHistoryFatherEducationTextBox.TabIndex = 119;
			// 
			// familyHistoryFatherOccupationTextBox
			this.familyHistoryFatherOccupationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryFatherOccupation", true));
			this.familyHistoryFatherOccupationTextBox.Location = new Point(76, 268);
			this.familyHistoryFatherOccupationTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryFatherOccupationTextBox.MaxLength = 100;
			this.familyHistoryFatherOccupationTextBox.Name = "familyHistoryFatherOccupationTextBox";
			this.familyHistoryFatherOccupationTextBox.Size = new Size(193, 20);
			this.familyHistoryFatherOccupationTextBox.TabIndex = 118;
			// 
			// familyHistoryFatherFullNameTextBox
			this.familyHistoryFatherFullNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryFatherFullName", true));
			this.familyHistoryFatherFullNameTextBox.Location = new Point(76, 244);
			this.familyHistoryFatherFullNameTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryFatherFullNameTextBox.MaxLength = 100;
			this.familyHistoryFatherFullNameTextBox.Name = "familyHistoryFatherFullNameTextBox";
			this.familyHistoryFatherFullNameTextBox.Size = new Size(193, 20);
			this.familyHistoryFatherFullNameTextBox.TabIndex = 117;
			// 
			// familyHistorySpecialCircumstancesChildhoodMemoEdit
			this.familyHistorySpecialCircumstancesChildhoodMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistorySpecialCircumstancesChildhood", true));
			this.familyHistorySpecialCircumstancesChildhoodMemoEdit.Location = new Point(2, 822);
			this.familyHistorySpecialCircumstancesChildhoodMemoEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistorySpecialCircumstancesChildhoodMemoEdit.Name = "familyHistorySpecialCircumstancesChildhoodMemoEdit";
			this.familyHistorySpecialCircumstancesChildhoodMemoEdit.Size = new Size(820, 70);
			this.familyHistorySpecialCircumstancesChildhoodMemoEdit.StyleController = this.familyLayoutControl;
			this.familyHistorySpecialCircumstancesChildhoodMemoEdit.TabIndex = 116;
			// 
			// familyHistoryCircumstancesMemoEdit
			this.familyHistoryCircumstancesMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryCircumstances", true));
			this.familyHistoryCircumstancesMemoEdit.Location = new Point(2, 722);
			this.familyHistoryCircumstancesMemoEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryCircumstancesMemoEdit.Name = "familyHistoryCircumstancesMemoEdit";
			this.familyHistoryCircumstancesMemoEdit.Size = new Size(820, 70);
			this.familyHistoryCircumstancesMemoEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryCircumstancesMemoEdit.TabIndex = 115;
			// 
			// familyHistoryAgeEmancipationTextBox
			this.familyHistoryAgeEmancipationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryAgeEmancipation", true));
			this.familyHistoryAgeEmancipationTextBox.Location = new Point(164, 665);
			this.familyHistoryAgeEmancipationTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryAgeEmancipationTextBox.MaxLength = 50;
			this.familyHistoryAgeEmancipationTextBox.Name = "familyHistoryAgeEmancipationTextBox";
			this.familyHistoryAgeEmancipationTextBox.Size = new Size(35, 20);
			this.familyHistoryAgeEmancipationTextBox.TabIndex = 114;
			// 
			// familyHistoryExperienceExperiencedAbuseCheckBox
			this.familyHistoryExperienceExperiencedAbuseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryExperienceExperiencedAbuse", true));
			this.familyHistoryExperienceExperiencedAbuseCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.familyHistoryExperienceExperiencedAbuseCheckBox.Location = new Point(277, 475);
			this.familyHistoryExperienceExperiencedAbuseCheckBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryExperienceExperiencedAbuseCheckBox.Name = "familyHistoryExperienceExperiencedAbuseCheckBox";
			this.familyHistoryExperienceExperiencedAbuseCheckBox.Size = new Size(321, 20);
			this.familyHistoryExperienceExperiencedAbuseCheckBox.TabIndex = 113;
			this.familyHistoryExperienceExperiencedAbuseCheckBox.Text = "Experienced Physical/Verbal/Sexual Abuse";
			this.familyHistoryExperienceExperiencedAbuseCheckBox.UseVisualStyleBackColor = true;
			// 
			// familyHistoryExperienceWitnessAbuseCheckBox
			this.familyHistoryExperienceWitnessAbuseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryExperienceWitnessAbuse", true));
			this.familyHistoryExperienceWitnessAbuseCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.familyHistoryExperienceWitnessAbuseCheckBox.Location = new Point(277, 451);
			this.familyHistoryExperienceWitnessAbuseCheckBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryExperienceWitnessAbuseCheckBox.Name = "familyHistoryExperienceWitnessAbuseCheckBox";
			this.familyHistoryExperienceWitnessAbuseCheckBox.Size = new Size(321, 20);
			this.familyHistoryExperienceWitnessAbuseCheckBox.TabIndex = 112;
			this.familyHistoryExperienceWitnessAbuseCheckBox.Text = "Witnessed Physical/Verbal/Sexual Abuse Toward Others";
			this.familyHistoryExperienceWitnessAbuseCheckBox.UseVisualStyleBackColor = true;
			// 
			// familyHistoryExperienceChaoticCheckBox
			this.familyHistoryExperienceChaoticCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryExperienceChaotic", true));
			this.familyHistoryExperienceChaoticCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.familyHistoryExperienceChaoticCheckBox.Location = new Point(277, 427);
			this.familyHistoryExperienceChaoticCheckBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryExperienceChaoticCheckBox.Name = "familyHistoryExperienceChaoticCheckBox";
			this.familyHistoryExperienceChaoticCheckBox.Size = new Size(321, 20);
			this.familyHistoryExperienceChaoticCheckBox.TabIndex = 111;
			this.familyHistoryExperienceChaoticCheckBox.Text = "Chaotic Home Environment";
			this.familyHistoryExperienceChaoticCheckBox.UseVisualStyleBackColor = true;
			// 
			// familyHistoryExperienceNormalCheckBox
			this.familyHistoryExperienceNormalCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryExperienceNormal", true));
			this.familyHistoryExperienceNormalCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.familyHistoryExperienceNormalCheckBox.Location = new Point(277, 403);
			this.familyHistoryExperienceNormalCheckBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryExperienceNormalCheckBox.Name = "familyHistoryExperienceNormalCheckBox";
			this.familyHistoryExperienceNormalCheckBox.Size = new Size(321, 20);
			this.familyHistoryExperienceNormalCheckBox.TabIndex = 110;
			this.familyHistoryExperienceNormalCheckBox.Text = "Normal Home Environment";
			this.familyHistoryExperienceNormalCheckBox.UseVisualStyleBackColor = true;
			// 
			// familyHistoryExperienceOutstandingCheckBox
			this.familyHistoryExperienceOutstandingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryExperienceOutstanding", true));
			this.familyHistoryExperienceOutstandingCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.familyHistoryExperienceOutstandingCheckBox.Location = new Point(277, 379);
			this.familyHistoryExperienceOutstandingCheckBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryExperienceOutstandingCheckBox.Name = "familyHistoryExperienceOutstandingCheckBox";
			this.familyHistoryExperienceOutstandingCheckBox.Size = new Size(321, 20);
			this.familyHistoryExperienceOutstandingCheckBox.TabIndex = 109;
			this.familyHistoryExperienceOutstandingCheckBox.Text = "Outstanding Home Environment";
			this.familyHistoryExperienceOutstandingCheckBox.UseVisualStyleBackColor = true;
			// 
			// familyHistoryParentsDivorcedYearsTextBox
			this.familyHistoryParentsDivorcedYearsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsDivorcedYears", true));
			this.familyHistoryParentsDivorcedYearsTextBox.Location = new Point(189, 429);
			this.familyHistoryParentsDivorcedYearsTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryParentsDivorcedYearsTextBox.MaxLength = 50;
			this.familyHistoryParentsDivorcedYearsTextBox.Name = "familyHistoryParentsDivorcedYearsTextBox";
			this.familyHistoryParentsDivorcedYearsTextBox.Size = new Size(25, 20);
			this.familyHistoryParentsDivorcedYearsTextBox.TabIndex = 108;
			// 
			// familyHistoryParentsSepartedYearsTextBox
			this.familyHistoryParentsSepartedYearsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsSepartedYears", true));
			this.familyHistoryParentsSepartedYearsTextBox.Location = new Point(189, 405);
			this.familyHistoryParentsSepartedYearsTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryParentsSepartedYearsTextBox.MaxLength = 50;
			this.familyHistoryParentsSepartedYearsTextBox.Name = "familyHistoryParentsSepartedYearsTextBox";
			this.familyHistoryParentsSepartedYearsTextBox.Size = new Size(25, 20);
			this.familyHistoryParentsSepartedYearsTextBox.TabIndex = 107;
			// 
			// familyHistoryOtherLookUpEdit
			this.familyHistoryOtherLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryOther", true));
			this.familyHistoryOtherLookUpEdit.Location = new Point(86, 124);
			this.familyHistoryOtherLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryOtherLookUpEdit.Name = "familyHistoryOtherLookUpEdit";
			this.familyHistoryOtherLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryOtherLookUpEdit.Size = new Size(152, 20);
			this.familyHistoryOtherLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryOtherLookUpEdit.TabIndex = 105;
			// 
			// familyHistorySisterPresentLookUpEdit
			this.familyHistorySisterPresentLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistorySisterPresent", true));
			this.familyHistorySisterPresentLookUpEdit.Location = new Point(320, 100);
			this.familyHistorySisterPresentLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistorySisterPresentLookUpEdit.Name = "familyHistorySisterPresentLookUpEdit";
			this.familyHistorySisterPresentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistorySisterPresentLookUpEdit.Size = new Size(166, 20);
			this.familyHistorySisterPresentLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistorySisterPresentLookUpEdit.TabIndex = 104;
			// 
			// familyHistoryBrotherPresentLookUpEdit
			this.familyHistoryBrotherPresentLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryBrotherPresent", true));
			this.familyHistoryBrotherPresentLookUpEdit.Location = new Point(86, 100);
			this.familyHistoryBrotherPresentLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryBrotherPresentLookUpEdit.Name = "familyHistoryBrotherPresentLookUpEdit";
			this.familyHistoryBrotherPresentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryBrotherPresentLookUpEdit.Size = new Size(152, 20);
			this.familyHistoryBrotherPresentLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryBrotherPresentLookUpEdit.TabIndex = 103;
			// 
			// familyHistoryStepfatherPresentLookUpEdit
			this.familyHistoryStepfatherPresentLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryStepfatherPresent", true));
			this.familyHistoryStepfatherPresentLookUpEdit.Location = new Point(320, 76);
			this.familyHistoryStepfatherPresentLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryStepfatherPresentLookUpEdit.Name = "familyHistoryStepfatherPresentLookUpEdit";
			this.familyHistoryStepfatherPresentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryStepfatherPresentLookUpEdit.Size = new Size(166, 20);
			this.familyHistoryStepfatherPresentLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryStepfatherPresentLookUpEdit.TabIndex = 102;
			// 
			// familyHistoryStepmotherPresentLookUpEdit
			this.familyHistoryStepmotherPresentLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryStepmotherPresent", true));
			this.familyHistoryStepmotherPresentLookUpEdit.Location = new Point(86, 76);
			this.familyHistoryStepmotherPresentLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryStepmotherPresentLookUpEdit.Name = "familyHistoryStepmotherPresentLookUpEdit";
			this.familyHistoryStepmotherPresentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryStepmotherPresentLookUpEdit.Size = new Size(152, 20);
			this.familyHistoryStepmotherPresentLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryStepmotherPresentLookUpEdit.TabIndex = 101;
			// 
			// familyHistoryFatherPresentLookUpEdit
			this.familyHistoryFatherPresentLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryFatherPresent", true));
			this.familyHistoryFatherPresentLookUpEdit.Location = new Point(320, 52);
			this.familyHistoryFatherPresentLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryFatherPresentLookUpEdit.Name = "familyHistoryFatherPresentLookUpEdit";
			this.familyHistoryFatherPresentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryFatherPresentLookUpEdit.Size = new Size(166, 20);
			this.familyHistoryFatherPresentLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryFatherPresentLookUpEdit.TabIndex = 100;
			// 
			// familyHistoryMotherPresentLookUpEdit
			this.familyHistoryMotherPresentLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "FamilyHistoryMotherPresent", true));
			this.familyHistoryMotherPresentLookUpEdit.Location = new Point(86, 52);
			this.familyHistoryMotherPresentLookUpEdit.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryMotherPresentLookUpEdit.Name = "familyHistoryMotherPresentLookUpEdit";
			this.familyHistoryMotherPresentLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.familyHistoryMotherPresentLookUpEdit.Size = new Size(152, 20);
			this.familyHistoryMotherPresentLookUpEdit.StyleController = this.familyLayoutControl;
			this.familyHistoryMotherPresentLookUpEdit.TabIndex = 99;
			// 
			// familyHistoryParentsFatherDeceasedPatientAgeTextBox
			this.familyHistoryParentsFatherDeceasedPatientAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsFatherDeceasedPatientAge", true));
			this.familyHistoryParentsFatherDeceasedPatientAgeTextBox.Location = new Point(199, 621);
			this.familyHistoryParentsFatherDeceasedPatientAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryParentsFatherDeceasedPatientAgeTextBox.MaxLength = 50;
			this.familyHistoryParentsFatherDeceasedPatientAgeTextBox.Name = "familyHistoryParentsFatherDeceasedPatientAgeTextBox";
			this.familyHistoryParentsFatherDeceasedPatientAgeTextBox.Size = new Size(47, 20);
			this.familyHistoryParentsFatherDeceasedPatientAgeTextBox.TabIndex = 98;
			// 
			// familyHistoryParentsFatherDeceasedYearsTextBox
			this.familyHistoryParentsFatherDeceasedYearsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsFatherDeceasedYears", true));
			this.familyHistoryParentsFatherDeceasedYearsTextBox.Location = new Point(189, 597);
			this.familyHistoryParentsFatherDeceasedYearsTextBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryParentsFatherDeceasedYearsTextBox.MaxLength = 50;
			this.familyHistoryParentsFatherDeceasedYearsTextBox.Name = "familyHistoryParentsFatherDeceasedYearsTextBox";
			this.familyHistoryParentsFatherDeceasedYearsTextBox.Size = new Size(25, 20);
			this.familyHistoryParentsFatherDeceasedYearsTextBox.TabIndex = 97;
			// 
			// familyHistoryParentsFatherDeceasedCheckBox
			this.familyHistoryParentsFatherDeceasedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsFatherDeceased", true));
			this.familyHistoryParentsFatherDeceasedCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.familyHistoryParentsFatherDeceasedCheckBox.Location = new Point(16, 597);
			this.familyHistoryParentsFatherDeceasedCheckBox.Margin = new System.Windows.Forms.Padding(2);
			this.familyHistoryParentsFatherDeceasedCheckBox.Name = "familyHistoryParentsFatherDeceasedCheckBox";
			this.familyHistoryParentsFatherDeceasedCheckBox.Size = new Size(169, 20);
			this.familyHistoryParentsFatherDeceasedCheckBox.TabIndex = 96;
		}
	#endregion
	}
	// ##### END InitializeComponent.cs #####
}
