using System.Collections.Generic;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace PeldaRix.Panes
{
    partial class BiopsychosocialHistoryPane2
    {
        private void InitializeComponentPart4()
        {
      this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No")});
            this.radioGroup1.Size = new System.Drawing.Size(102, 23);
            this.radioGroup1.StyleController = this.emotionalLayoutControl;
            this.radioGroup1.TabIndex = 78;
            // 
            // dateEdit3
            // 
            this.dateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "PriorInpatientEndDate", true));
            this.dateEdit3.EditValue = null;
            this.dateEdit3.Location = new System.Drawing.Point(706, 369);
            this.dateEdit3.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit3.Name = "dateEdit3";
            this.dateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit3.Size = new System.Drawing.Size(116, 20);
            this.dateEdit3.StyleController = this.emotionalLayoutControl;
            this.dateEdit3.TabIndex = 77;
            // 
            // dateEdit2
            // 
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "PriorInpatientStartDate", true));
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(547, 369);
            this.dateEdit2.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit2.Size = new System.Drawing.Size(128, 20);
            this.dateEdit2.StyleController = this.emotionalLayoutControl;
            this.dateEdit2.TabIndex = 76;
            // 
            // dateEdit1
            // 
            this.dateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapyEndDate", true));
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(701, 27);
            this.dateEdit1.Margin = new System.Windows.Forms.Padding(2);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Size = new System.Drawing.Size(121, 20);
            this.dateEdit1.StyleController = this.emotionalLayoutControl;
            this.dateEdit1.TabIndex = 76;
            // 
            // treatmentStartDateDateEdit
            // 
            this.treatmentStartDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapyStartDate", true));
            this.treatmentStartDateDateEdit.EditValue = null;
            this.treatmentStartDateDateEdit.Location = new System.Drawing.Point(562, 27);
            this.treatmentStartDateDateEdit.Margin = new System.Windows.Forms.Padding(2);
            this.treatmentStartDateDateEdit.Name = "treatmentStartDateDateEdit";
            this.treatmentStartDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.treatmentStartDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.treatmentStartDateDateEdit.Size = new System.Drawing.Size(120, 20);
            this.treatmentStartDateDateEdit.StyleController = this.emotionalLayoutControl;
            this.treatmentStartDateDateEdit.TabIndex = 75;
            // 
            // gridContainer1
            // 
            this.gridContainer1.AutoAdd = true;
            this.gridContainer1.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gridContainer1.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.gridContainer1.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridContainer1.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridContainer1.ButtonPanel.Location = new System.Drawing.Point(756, 0);
            this.gridContainer1.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.gridContainer1.ButtonPanel.Name = "ButtonPanel";
            this.gridContainer1.ButtonPanel.Size = new System.Drawing.Size(64, 121);
            this.gridContainer1.ButtonPanel.TabIndex = 2;
            this.gridContainer1.Controls.Add(this.gridControl1);
            this.gridContainer1.Grid = this.gridControl1;
            this.gridContainer1.Location = new System.Drawing.Point(2, 711);
            this.gridContainer1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.gridContainer1.Name = "gridContainer1";
            this.gridContainer1.Size = new System.Drawing.Size(820, 121);
            this.gridContainer1.TabIndex = 5;
            this.gridContainer1.ValidateData = true;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.medicationsBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView4;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(756, 121);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colStartDate,
            this.colEndDate,
            this.colDosage,
            this.colFrequency,
            this.colPrescribingPhysician});
            this.gridView4.GridControl = this.gridControl1;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsCustomization.AllowFilter = false;
            this.gridView4.OptionsCustomization.AllowGroup = false;
            this.gridView4.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView4.OptionsView.ShowDetailButtons = false;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colName1
            // 
            this.colName1.Caption = "Medication";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            this.colName1.Width = 115;
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.FixedWidth = true;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 1;
            this.colStartDate.Width = 80;
            // 
            // colEndDate
            // 
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.FixedWidth = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 2;
            this.colEndDate.Width = 80;
            // 
            // colDosage
            // 
            this.colDosage.FieldName = "Dosage";
            this.colDosage.Name = "colDosage";
            this.colDosage.Visible = true;
            this.colDosage.VisibleIndex = 3;
            this.colDosage.Width = 100;
            // 
            // colFrequency
            // 
            this.colFrequency.FieldName = "Frequency";
            this.colFrequency.Name = "colFrequency";
            this.colFrequency.Visible = true;
            this.colFrequency.VisibleIndex = 4;
            this.colFrequency.Width = 100;
            // 
            // colPrescribingPhysician
            // 
            this.colPrescribingPhysician.FieldName = "PrescribingPhysician";
            this.colPrescribingPhysician.Name = "colPrescribingPhysician";
            this.colPrescribingPhysician.Visible = true;
            this.colPrescribingPhysician.VisibleIndex = 5;
            this.colPrescribingPhysician.Width = 160;
            // 
            // priorInpatientGridContainer
            // 
            this.priorInpatientGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.priorInpatientGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.priorInpatientGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.priorInpatientGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.priorInpatientGridContainer.ButtonPanel.Location = new System.Drawing.Point(756, 0);
            this.priorInpatientGridContainer.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.priorInpatientGridContainer.ButtonPanel.Name = "ButtonPanel";
            this.priorInpatientGridContainer.ButtonPanel.Size = new System.Drawing.Size(64, 121);
            this.priorInpatientGridContainer.ButtonPanel.TabIndex = 2;
            this.priorInpatientGridContainer.Controls.Add(this.priorInpatientGridControl);
            this.priorInpatientGridContainer.Grid = this.priorInpatientGridControl;
            this.priorInpatientGridContainer.Location = new System.Drawing.Point(2, 393);
            this.priorInpatientGridContainer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.priorInpatientGridContainer.Name = "priorInpatientGridContainer";
            this.priorInpatientGridContainer.Size = new System.Drawing.Size(820, 121);
            this.priorInpatientGridContainer.TabIndex = 6;
            this.priorInpatientGridContainer.ValidateData = true;
            // 
            // priorInpatientGridControl
            // 
            this.priorInpatientGridControl.DataSource = this.priorInpatientHistoriesBindingSource;
            this.priorInpatientGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priorInpatientGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.priorInpatientGridControl.Location = new System.Drawing.Point(0, 0);
            this.priorInpatientGridControl.MainView = this.gridView3;
            this.priorInpatientGridControl.Margin = new System.Windows.Forms.Padding(2);
            this.priorInpatientGridControl.Name = "priorInpatientGridControl";
            this.priorInpatientGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4});
            this.priorInpatientGridControl.Size = new System.Drawing.Size(756, 121);
            this.priorInpatientGridControl.TabIndex = 5;
            this.priorInpatientGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView3.GridControl = this.priorInpatientGridControl;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsCustomization.AllowFilter = false;
            this.gridView3.OptionsCustomization.AllowGroup = false;
            this.gridView3.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView3.OptionsView.ShowDetailButtons = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Inpatient Facility Name";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.MaxLength = 50;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridColumn2
            // 
            this.gridColumn2.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn2.FieldName = "City";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn3.FieldName = "State";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 66;
            // 
            // gridColumn5
            // 
            this.gridColumn5.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn5.FieldName = "Diagnosis";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 164;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Intervention / Modality";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn6.FieldName = "InterventionModality";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 164;
            // 
            // gridColumn7
            // 
            this.gridColumn7.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn7.FieldName = "WasBeneficial";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 83;
            // 
            // priorOutpatientGridContainer
            // 
            this.priorOutpatientGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.priorOutpatientGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            this.priorOutpatientGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.priorOutpatientGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.priorOutpatientGridContainer.ButtonPanel.Location = new System.Drawing.Point(756, 0);
            this.priorOutpatientGridContainer.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            this.priorOutpatientGridContainer.ButtonPanel.Name = "ButtonPanel";
            this.priorOutpatientGridContainer.ButtonPanel.Size = new System.Drawing.Size(64, 121);
            this.priorOutpatientGridContainer.ButtonPanel.TabIndex = 2;
            this.priorOutpatientGridContainer.Controls.Add(this.priorOutpatientGridControl);
            this.priorOutpatientGridContainer.Grid = this.priorOutpatientGridControl;
            this.priorOutpatientGridContainer.Location = new System.Drawing.Point(2, 51);
            this.priorOutpatientGridContainer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.priorOutpatientGridContainer.Name = "priorOutpatientGridContainer";
            this.priorOutpatientGridContainer.Size = new System.Drawing.Size(820, 121);
            this.priorOutpatientGridContainer.TabIndex = 5;
            this.priorOutpatientGridContainer.ValidateData = true;
            // 
            // priorOutpatientGridControl
            // 
            this.priorOutpatientGridControl.DataSource = this.priorOutpatientHistoriesBindingSource;
            this.priorOutpatientGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.priorOutpatientGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.priorOutpatientGridControl.Location = new System.Drawing.Point(0, 0);
            this.priorOutpatientGridControl.MainView = this.gridView2;
            this.priorOutpatientGridControl.Margin = new System.Windows.Forms.Padding(2);
            this.priorOutpatientGridControl.Name = "priorOutpatientGridControl";
            this.priorOutpatientGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3});
            this.priorOutpatientGridControl.Size = new System.Drawing.Size(756, 121);
            this.priorOutpatientGridControl.TabIndex = 5;
            this.priorOutpatientGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCity,
            this.colState,
            this.colDiagnosis,
            this.colInterventionModality,
            this.colWasBeneficial});
            this.gridView2.GridControl = this.priorOutpatientGridControl;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "Prior Provider Name";
            this.colName.ColumnEdit = this.repositoryItemTextEdit3;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 150;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.MaxLength = 50;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colCity
            // 
            this.colCity.ColumnEdit = this.repositoryItemTextEdit3;
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 1;
            this.colCity.Width = 100;
            // 
            // colState
            // 
            this.colState.ColumnEdit = this.repositoryItemTextEdit3;
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.FixedWidth = true;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 2;
            this.colState.Width = 66;
            // 
            // colDiagnosis
            // 
            this.colDiagnosis.ColumnEdit = this.repositoryItemTextEdit3;
            this.colDiagnosis.FieldName = "Diagnosis";
            this.colDiagnosis.Name = "colDiagnosis";
            this.colDiagnosis.Visible = true;
            this.colDiagnosis.VisibleIndex = 3;
            this.colDiagnosis.Width = 164;
            // 
            // colInterventionModality
            // 
            this.colInterventionModality.Caption = "Intervention / Modality";
            this.colInterventionModality.ColumnEdit = this.repositoryItemTextEdit3;
            this.colInterventionModality.FieldName = "InterventionModality";
            this.colInterventionModality.Name = "colInterventionModality";
            this.colInterventionModality.Visible = true;
            this.colInterventionModality.VisibleIndex = 4;
            this.colInterventionModality.Width = 164;
            // 
            // colWasBeneficial
            // 
            this.colWasBeneficial.ColumnEdit = this.repositoryItemTextEdit3;
            this.colWasBeneficial.FieldName = "WasBeneficial";
            this.colWasBeneficial.Name = "colWasBeneficial";
            this.colWasBeneficial.OptionsColumn.FixedWidth = true;
            this.colWasBeneficial.Visible = true;
            this.colWasBeneficial.VisibleIndex = 5;
            this.colWasBeneficial.Width = 83;
            // 
            // priorPsychotropicMedicationFamilyUsageDetailMemoEdit
            // 
            this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "PriorPsychotropicMedicationFamilyUsageDetail", true));
            this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit.Location = new System.Drawing.Point(2, 889);
            this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit.Name = "priorPsychotropicMedicationFamilyUsageDetailMemoEdit";
            this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit.Size = new System.Drawing.Size(820, 96);
            this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit.StyleController = this.emotionalLayoutControl;
            this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit.TabIndex = 74;
            // 
            // priorOutpatientPsychotherapyFamilyDetailMemoEdit
            // 
            this.priorOutpatientPsychotherapyFamilyDetailMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapyFamilyDetail", true));
            this.priorOutpatientPsychotherapyFamilyDetailMemoEdit.Location = new System.Drawing.Point(2, 229);
            this.priorOutpatientPsychotherapyFamilyDetailMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.priorOutpatientPsychotherapyFamilyDetailMemoEdit.Name = "priorOutpatientPsychotherapyFamilyDetailMemoEdit";
            this.priorOutpatientPsychotherapyFamilyDetailMemoEdit.Size = new System.Drawing.Size(820, 96);
            this.priorOutpatientPsychotherapyFamilyDetailMemoEdit.StyleController = this.emotionalLayoutControl;
            this.priorOutpatientPsychotherapyFamilyDetailMemoEdit.TabIndex = 71;
            // 
            // priorInpatientFamilyDetailMemoEdit
            // 
            this.priorInpatientFamilyDetailMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "PriorInpatientFamilyDetail", true));
            this.priorInpatientFamilyDetailMemoEdit.Location = new System.Drawing.Point(2, 571);
            this.priorInpatientFamilyDetailMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.priorInpatientFamilyDetailMemoEdit.Name = "priorInpatientFamilyDetailMemoEdit";
            this.priorInpatientFamilyDetailMemoEdit.Size = new System.Drawing.Size(820, 96);
            this.priorInpatientFamilyDetailMemoEdit.StyleController = this.emotionalLayoutControl;
            this.priorInpatientFamilyDetailMemoEdit.TabIndex = 70;
            // 
            // priorInpatientFacilityNameTextBox
            // 
            this.priorInpatientFacilityNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "PriorInpatientFacilityName", true));
            this.priorInpatientFacilityNameTextBox.Location = new System.Drawing.Point(290, 369);
            this.priorInpatientFacilityNameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.priorInpatientFacilityNameTextBox.MaxLength = 50;
            this.priorInpatientFacilityNameTextBox.Name = "priorInpatientFacilityNameTextBox";
            this.priorInpatientFacilityNameTextBox.Size = new System.Drawing.Size(226, 20);
            this.priorInpatientFacilityNameTextBox.TabIndex = 66;
            // 
            // priorInpatientOccasionNumberTextBox1
            // 
            this.priorInpatientOccasionNumberTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "PriorInpatientOccasionNumber", true));
            this.priorInpatientOccasionNumberTextBox1.Location = new System.Drawing.Point(57, 369);
            this.priorInpatientOccasionNumberTextBox1.Margin = new System.Windows.Forms.Padding(2);
            this.priorInpatientOccasionNumberTextBox1.MaxLength = 50;
            this.priorInpatientOccasionNumberTextBox1.Name = "priorInpatientOccasionNumberTextBox1";
            this.priorInpatientOccasionNumberTextBox1.Size = new System.Drawing.Size(34, 20);
            this.priorInpatientOccasionNumberTextBox1.TabIndex = 65;
            // 
            // priorOutpatientPsychotherapyProviderNameTextBox
            // 
            this.priorOutpatientPsychotherapyProviderNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapyProviderName", true));
            this.priorOutpatientPsychotherapyProviderNameTextBox.Location = new System.Drawing.Point(284, 27);
            this.priorOutpatientPsychotherapyProviderNameTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.priorOutpatientPsychotherapyProviderNameTextBox.MaxLength = 50;
            this.priorOutpatientPsychotherapyProviderNameTextBox.Name = "priorOutpatientPsychotherapyProviderNameTextBox";
            this.priorOutpatientPsychotherapyProviderNameTextBox.Size = new System.Drawing.Size(122, 20);
            this.priorOutpatientPsychotherapyProviderNameTextBox.TabIndex = 56;
            // 
            // priorInpatientOccasionNumberTextBox
            // 
            this.priorInpatientOccasionNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapyOccasionNumber", true));
            this.priorInpatientOccasionNumberTextBox.Location = new System.Drawing.Point(57, 27);
            this.priorInpatientOccasionNumberTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.priorInpatientOccasionNumberTextBox.MaxLength = 50;
            this.priorInpatientOccasionNumberTextBox.Name = "priorInpatientOccasionNumberTextBox";
            this.priorInpatientOccasionNumberTextBox.Size = new System.Drawing.Size(34, 20);
            this.priorInpatientOccasionNumberTextBox.TabIndex = 55;
            // 
            // priorOutpatientPsychotherapySessionsTextBox
            // 
            this.priorOutpatientPsychotherapySessionsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapySessions", true));
            this.priorOutpatientPsychotherapySessionsTextBox.Location = new System.Drawing.Point(429, 27);
            this.priorOutpatientPsychotherapySessionsTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.priorOutpatientPsychotherapySessionsTextBox.MaxLength = 50;
            this.priorOutpatientPsychotherapySessionsTextBox.Name = "priorOutpatientPsychotherapySessionsTextBox";
            this.priorOutpatientPsychotherapySessionsTextBox.Size = new System.Drawing.Size(59, 20);
            this.priorOutpatientPsychotherapySessionsTextBox.TabIndex = 59;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup10,
            this.layoutControlItem65,
            this.layoutControlItem55,
            this.layoutControlItem68,
            this.layoutControlItem428,
            this.layoutControlItem430,
            this.layoutControlItem429,
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.layoutControlItem11,
            this.emptySpaceItem5,
            this.layoutControlItem12,
            this.emptySpaceItem6,
            this.layoutControlItem13,
            this.emptySpaceItem25,
            this.layoutControlItem14,
            this.emptySpaceItem31,
            this.layoutControlItem15,
            this.emptySpaceItem33});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup1";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(824, 992);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem52,
            this.emptySpaceItem8,
            this.layoutControlItem53,
            this.layoutControlItem56,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 25);
            this.layoutControlGroup7.Name = "layoutControlGroup6";
            this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(824, 24);
            this.layoutControlGroup7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.priorInpatientOccasionNumberTextBox;
            this.layoutControlItem52.CustomizationFormText = "If yes, on ";
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(93, 24);
            this.layoutControlItem52.Text = "If yes, on ";
            this.layoutControlItem52.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem52.TextToControlDistance = 5;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "occasions.";
            this.emptySpaceItem8.Location = new System.Drawing.Point(93, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(77, 24);
            this.emptySpaceItem8.Text = "occasions.";
            this.emptySpaceItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem8.TextVisible = true;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.priorOutpatientPsychotherapyProviderNameTextBox;
            this.layoutControlItem53.CustomizationFormText = "Longest treatment by ";
            this.layoutControlItem53.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(238, 24);
            this.layoutControlItem53.Text = "Longest treatment by ";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(107, 13);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.priorOutpatientPsychotherapySessionsTextBox;
            this.layoutControlItem56.CustomizationFormText = "for";
            this.layoutControlItem56.Location = new System.Drawing.Point(408, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(82, 24);
            this.layoutControlItem56.Text = "for";
            this.layoutControlItem56.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(14, 13);
            this.layoutControlItem56.TextToControlDistance = 5;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.treatmentStartDateDateEdit;
            this.layoutControlItem5.CustomizationFormText = "sessions from";
            this.layoutControlItem5.Location = new System.Drawing.Point(490, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem5.Text = "sessions from";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dateEdit1;
            this.layoutControlItem6.CustomizationFormText = "to";
            this.layoutControlItem6.Location = new System.Drawing.Point(684, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(140, 24);
            this.layoutControlItem6.Text = "to";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(10, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "layoutControlGroup10";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem60,
            this.emptySpaceItem7,
            this.layoutControlItem61,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 367);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.Size = new System.Drawing.Size(824, 24);
            this.layoutControlGroup10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.priorInpatientOccasionNumberTextBox1;
            this.layoutControlItem60.CustomizationFormText = "If yes, on ";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(93, 24);
            this.layoutControlItem60.Text = "If yes, on ";
            this.layoutControlItem60.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem60.TextSize = new System.Drawing.Size(50, 13);
            this.layoutControlItem60.TextToControlDistance = 5;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "occasions.";
            this.emptySpaceItem7.Location = new System.Drawing.Point(93, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem4";
            this.emptySpaceItem7.Size = new System.Drawing.Size(85, 24);
            this.emptySpaceItem7.Text = "occasions.";
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem7.TextVisible = true;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.priorInpatientFacilityNameTextBox;
            this.layoutControlItem61.CustomizationFormText = "Longest treatment at ";
            this.layoutControlItem61.Location = new System.Drawing.Point(178, 0);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(340, 24);
            this.layoutControlItem61.Text = "Longest treatment at ";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.dateEdit2;
            this.layoutControlItem7.CustomizationFormText = "from";
            this.layoutControlItem7.Location = new System.Drawing.Point(518, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(159, 24);
            this.layoutControlItem7.Text = "from";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(22, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dateEdit3;
            this.layoutControlItem8.CustomizationFormText = "to";
            this.layoutControlItem8.Location = new System.Drawing.Point(677, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(147, 24);
            this.layoutControlItem8.Text = "to";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(22, 13);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.priorInpatientFamilyDetailMemoEdit;
            this.layoutControlItem65.CustomizationFormText = "If yes, who/why (list all)";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 551);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(166, 123);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(824, 123);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem65.Text = "If yes, who/why (list all)";
            this.layoutControlItem65.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(144, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.priorOutpatientPsychotherapyFamilyDetailMemoEdit;
            this.layoutControlItem55.CustomizationFormText = "If yes, who/why (list all)";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 209);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(168, 123);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(824, 123);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem55.Text = "If yes, who/why (list all)";
            this.layoutControlItem55.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(144, 13);
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.priorPsychotropicMedicationFamilyUsageDetailMemoEdit;
            this.layoutControlItem68.CustomizationFormText = "If yes, who/what/why (list all)";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 869);
            this.layoutControlItem68.MinSize = new System.Drawing.Size(168, 123);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(824, 123);
            this.layoutControlItem68.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem68.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            this.layoutControlItem68.Text = "If yes, who/what/why (list all)";
            this.layoutControlItem68.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem68.TextSize = new System.Drawing.Size(144, 13);
            // 
            // layoutControlItem428
            // 
            this.layoutControlItem428.Control = this.priorOutpatientGridContainer;
            this.layoutControlItem428.CustomizationFormText = "layoutControlItem428";
            this.layoutControlItem428.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem428.MinSize = new System.Drawing.Size(122, 125);
            this.layoutControlItem428.Name = "layoutControlItem428";
            this.layoutControlItem428.Size = new System.Drawing.Size(824, 125);
            this.layoutControlItem428.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem428.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem428.TextVisible = false;
            // 
            // layoutControlItem430
            // 
            this.layoutControlItem430.Control = this.gridContainer1;
            this.layoutControlItem430.CustomizationFormText = "layoutControlItem430";
            this.layoutControlItem430.Location = new System.Drawing.Point(0, 709);
            this.layoutControlItem430.MinSize = new System.Drawing.Size(122, 125);
            this.layoutControlItem430.Name = "layoutControlItem430";
            this.layoutControlItem430.Size = new System.Drawing.Size(824, 125);
            this.layoutControlItem430.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem430.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem430.TextVisible = false;
            // 
            // layoutControlItem429
            // 
            this.layoutControlItem429.Control = this.priorInpatientGridContainer;
            this.layoutControlItem429.CustomizationFormText = "layoutControlItem429";
            this.layoutControlItem429.Location = new System.Drawing.Point(0, 391);
            this.layoutControlItem429.MinSize = new System.Drawing.Size(122, 125);
            this.layoutControlItem429.Name = "layoutControlItem429";
            this.layoutControlItem429.Size = new System.Drawing.Size(824, 125);
            this.layoutControlItem429.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem429.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem429.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.radioGroup1;
            this.layoutControlItem10.CustomizationFormText = "Prior outpatient psychotherapy?";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(264, 25);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(264, 25);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem10.Size = new System.Drawing.Size(264, 25);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Prior outpatient psychotherapy?";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(155, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(264, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(560, 25);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.radioGroup2;
            this.layoutControlItem11.CustomizationFormText = "Has any family member had outpatient psychotherapy? ";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(373, 35);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(373, 35);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItem11.Size = new System.Drawing.Size(373, 35);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItem11.Text = "Has any family member had outpatient psychotherapy? ";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(268, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(373, 174);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(451, 35);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.radioGroup3;
            this.layoutControlItem12.CustomizationFormText = "Prior inpatient treatment for a psychiatric, emotional, or substance use disorder" +
    "?";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 332);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(498, 35);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(498, 35);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItem12.Size = new System.Drawing.Size(498, 35);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItem12.Text = "Prior inpatient treatment for a psychiatric, emotional, or substance use disorder" +
    "?";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(387, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(498, 332);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(326, 35);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.radioGroup4;
            this.layoutControlItem13.CustomizationFormText = "Has any family member had inpatient treatment for a psychiatric, emotional, or su" +
    "bstance use disorder?";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 516);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(602, 35);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(602, 35);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 0);
            this.layoutControlItem13.Size = new System.Drawing.Size(602, 35);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
            this.layoutControlItem13.Text = "Has any family member had inpatient treatment for a psychiatric, emotional, or su" +
    "bstance use disorder?";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(497, 13);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.CustomizationFormText = "emptySpaceItem25";
            this.emptySpaceItem25.Location = new System.Drawing.Point(602, 516);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
        }
    }
}
