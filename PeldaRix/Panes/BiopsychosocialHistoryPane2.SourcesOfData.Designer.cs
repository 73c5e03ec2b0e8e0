using System;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraEditors.Controls;
using PeldaRix.BLL;
using System.Collections.Generic;
using PeldaRix.Common;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils.Menu;
using PeldaRix.Grids;

namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2
    {
        private void InitializeComponentPart19()
        {
            this.layoutControlItem384.Name = "layoutControlItem384";
            this.layoutControlItem384.Size = new System.Drawing.Size(804, 24);
            this.layoutControlItem384.Text = "Formerly Active In Community";
            this.layoutControlItem384.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem384.TextVisible = false;
            // 
            // layoutControlItem383
            // 
            this.layoutControlItem383.Control = this.activeInCommunityCheckBox;
            this.layoutControlItem383.CustomizationFormText = "Active In Community";
            this.layoutControlItem383.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem383.Name = "layoutControlItem383";
            this.layoutControlItem383.Size = new System.Drawing.Size(804, 24);
            this.layoutControlItem383.Text = "Active In Community";
            this.layoutControlItem383.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem383.TextVisible = false;
            // 
            // layoutControlItem382
            // 
            this.layoutControlItem382.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem382.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem382.Control = this.culturalIssuesToProblemMemoEdit;
            this.layoutControlItem382.CustomizationFormText = "and/or should be taken into account during treatment planning";
            this.layoutControlItem382.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem382.MinSize = new System.Drawing.Size(303, 100);
            this.layoutControlItem382.Name = "layoutControlItem382";
            this.layoutControlItem382.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem382.Size = new System.Drawing.Size(804, 100);
            this.layoutControlItem382.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem382.Text = "Describe any cultural issues that contribute to current problem and/or should be" +
    " taken into account during treatment planning";
            this.layoutControlItem382.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem382.TextSize = new System.Drawing.Size(602, 13);
            // 
            // layoutControlItem381
            // 
            this.layoutControlItem381.AppearanceItemCaption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layoutControlItem381.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem381.Control = this.culturalIdentityMemoEdit;
            this.layoutControlItem381.CustomizationFormText = "Cultural Identity (eg. ethnicity, religion)";
            this.layoutControlItem381.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem381.MinSize = new System.Drawing.Size(303, 100);
            this.layoutControlItem381.Name = "layoutControlItem381";
            this.layoutControlItem381.Size = new System.Drawing.Size(804, 100);
            this.layoutControlItem381.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem381.Text = "Cultural Identity (eg. ethnicity, religion)";
            this.layoutControlItem381.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem381.TextSize = new System.Drawing.Size(602, 13);
            // 
            // sourcesTabPage
            // 
            this.sourcesTabPage.AutoScroll = true;
            this.sourcesTabPage.Controls.Add(this.sourcesLayoutControl);
            this.sourcesTabPage.Name = "sourcesTabPage";
            this.sourcesTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.sourcesTabPage.Size = new System.Drawing.Size(832, 454);
            this.sourcesTabPage.Text = "Sources of Data";
            // 
            // sourcesLayoutControl
            // 
            this.sourcesLayoutControl.AllowCustomization = false;
            this.sourcesLayoutControl.Controls.Add(this.dataSourceRadioGroup);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSocioEconomicOtherDetailTextBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSocioEconomicOtherCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSocioEconomicPatientsParentGuardianCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSocioEconomicSelfReportCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesMedicalSubstanceOtherDetailTextBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesMedicalSubstanceOtherCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesMedicalSubstancePatientsParentGuardianCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesMedicalSubstancePatientSelfReportCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesEmotionalOtherDetailTextBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesEmotionalOtherCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesEmotionalPatientsParentGuardianCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesEmotionalPatientSelfReportCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesDevelopmentalOtherDetailTextBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesDevelopmentalOtherCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesDevelopmentalPatientsParentGuardianCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesDevelopmentalPatientSelfReportCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesFamilyOtherDetailTextBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesFamilyOtherCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesFamilyPatientsParentGuardianCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesFamilyPatientSelfReportCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSymptomOtherDetailTextBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSymptomOtherCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSymptomPatientsParentGuardianCheckBox);
            this.sourcesLayoutControl.Controls.Add(this.sourcesSymptomPatientSelfReportCheckBox);
            this.sourcesLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.sourcesLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourcesLayoutControl.Location = new System.Drawing.Point(4, 4);
            this.sourcesLayoutControl.Name = "sourcesLayoutControl";
            this.sourcesLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.sourcesLayoutControl.Root = this.layoutControlGroup53;
            this.sourcesLayoutControl.Size = new System.Drawing.Size(824, 446);
            this.sourcesLayoutControl.TabIndex = 2;
            this.sourcesLayoutControl.Text = "sourcesOfDataLayout";
            // 
            // dataSourceRadioGroup
            // 
            this.dataSourceRadioGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialHistoryBindingSource, "SourcesDataSource", true));
            this.dataSourceRadioGroup.Location = new System.Drawing.Point(2, 2);
            this.dataSourceRadioGroup.Margin = new System.Windows.Forms.Padding(2);
            this.dataSourceRadioGroup.Name = "dataSourceRadioGroup";
            this.dataSourceRadioGroup.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dataSourceRadioGroup.Properties.Appearance.Options.UseBackColor = true;
            this.dataSourceRadioGroup.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dataSourceRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Patient self-report for all"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "A variety of sources (if so, check appropriate sources below)")});
            this.dataSourceRadioGroup.Size = new System.Drawing.Size(399, 55);
            this.dataSourceRadioGroup.StyleController = this.sourcesLayoutControl;
            this.dataSourceRadioGroup.TabIndex = 451;
            this.dataSourceRadioGroup.EditValueChanged += new System.EventHandler(this.dataSourceRadioGroup_EditValueChanged);
            this.dataSourceRadioGroup.Click += new System.EventHandler(this.dataSourceRadioGroup_EditValueChanged);
            // 
            // sourcesSocioEconomicOtherDetailTextBox
            // 
            this.sourcesSocioEconomicOtherDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "SourcesSocioEconomicOtherDetail", true));
            this.sourcesSocioEconomicOtherDetailTextBox.Location = new System.Drawing.Point(529, 347);
            this.sourcesSocioEconomicOtherDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSocioEconomicOtherDetailTextBox.Name = "sourcesSocioEconomicOtherDetailTextBox";
            this.sourcesSocioEconomicOtherDetailTextBox.Size = new System.Drawing.Size(274, 20);
            this.sourcesSocioEconomicOtherDetailTextBox.TabIndex = 429;
            // 
            // sourcesSocioEconomicOtherCheckBox
            // 
            this.sourcesSocioEconomicOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesSocioEconomicOther", true));
            this.sourcesSocioEconomicOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesSocioEconomicOtherCheckBox.Location = new System.Drawing.Point(414, 347);
            this.sourcesSocioEconomicOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSocioEconomicOtherCheckBox.Name = "sourcesSocioEconomicOtherCheckBox";
            this.sourcesSocioEconomicOtherCheckBox.Size = new System.Drawing.Size(111, 20);
            this.sourcesSocioEconomicOtherCheckBox.TabIndex = 428;
            this.sourcesSocioEconomicOtherCheckBox.Text = "Other (specify)";
            this.sourcesSocioEconomicOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesSocioEconomicPatientsParentGuardianCheckBox
            // 
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesSocioEconomicPatientsParentGuardian", true));
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.Location = new System.Drawing.Point(414, 323);
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.Name = "sourcesSocioEconomicPatientsParentGuardianCheckBox";
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.Size = new System.Drawing.Size(389, 20);
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.TabIndex = 427;
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.Text = "Patient\'s Parent/Guardian";
            this.sourcesSocioEconomicPatientsParentGuardianCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesSocioEconomicSelfReportCheckBox
            // 
            this.sourcesSocioEconomicSelfReportCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesSocioEconomicSelfReport", true));
            this.sourcesSocioEconomicSelfReportCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesSocioEconomicSelfReportCheckBox.Location = new System.Drawing.Point(414, 299);
            this.sourcesSocioEconomicSelfReportCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSocioEconomicSelfReportCheckBox.Name = "sourcesSocioEconomicSelfReportCheckBox";
            this.sourcesSocioEconomicSelfReportCheckBox.Size = new System.Drawing.Size(389, 20);
            this.sourcesSocioEconomicSelfReportCheckBox.TabIndex = 426;
            this.sourcesSocioEconomicSelfReportCheckBox.Text = "Patient Self-report";
            this.sourcesSocioEconomicSelfReportCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesMedicalSubstanceOtherDetailTextBox
            // 
            this.sourcesMedicalSubstanceOtherDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "SourcesMedicalSubstanceOtherDetail", true));
            this.sourcesMedicalSubstanceOtherDetailTextBox.Location = new System.Drawing.Point(129, 347);
            this.sourcesMedicalSubstanceOtherDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesMedicalSubstanceOtherDetailTextBox.Name = "sourcesMedicalSubstanceOtherDetailTextBox";
            this.sourcesMedicalSubstanceOtherDetailTextBox.Size = new System.Drawing.Size(261, 20);
            this.sourcesMedicalSubstanceOtherDetailTextBox.TabIndex = 425;
            // 
            // sourcesMedicalSubstanceOtherCheckBox
            // 
            this.sourcesMedicalSubstanceOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesMedicalSubstanceOther", true));
            this.sourcesMedicalSubstanceOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesMedicalSubstanceOtherCheckBox.Location = new System.Drawing.Point(14, 347);
            this.sourcesMedicalSubstanceOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesMedicalSubstanceOtherCheckBox.Name = "sourcesMedicalSubstanceOtherCheckBox";
            this.sourcesMedicalSubstanceOtherCheckBox.Size = new System.Drawing.Size(111, 20);
            this.sourcesMedicalSubstanceOtherCheckBox.TabIndex = 424;
            this.sourcesMedicalSubstanceOtherCheckBox.Text = "Other (specify)";
            this.sourcesMedicalSubstanceOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesMedicalSubstancePatientsParentGuardianCheckBox
            // 
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesMedicalSubstancePatientsParentGuardian", true));
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.Location = new System.Drawing.Point(14, 323);
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.Name = "sourcesMedicalSubstancePatientsParentGuardianCheckBox";
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.Size = new System.Drawing.Size(376, 20);
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.TabIndex = 423;
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.Text = "Patient\'s Parent/Guardian";
            this.sourcesMedicalSubstancePatientsParentGuardianCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesMedicalSubstancePatientSelfReportCheckBox
            // 
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesMedicalSubstancePatientSelfReport", true));
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.Location = new System.Drawing.Point(14, 299);
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.Name = "sourcesMedicalSubstancePatientSelfReportCheckBox";
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.Size = new System.Drawing.Size(376, 20);
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.TabIndex = 422;
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.Text = "Patient Self-report";
            this.sourcesMedicalSubstancePatientSelfReportCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesEmotionalOtherDetailTextBox
            // 
            this.sourcesEmotionalOtherDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "SourcesEmotionalOtherDetail", true));
            this.sourcesEmotionalOtherDetailTextBox.Location = new System.Drawing.Point(529, 241);
            this.sourcesEmotionalOtherDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesEmotionalOtherDetailTextBox.Name = "sourcesEmotionalOtherDetailTextBox";
            this.sourcesEmotionalOtherDetailTextBox.Size = new System.Drawing.Size(274, 20);
            this.sourcesEmotionalOtherDetailTextBox.TabIndex = 421;
            // 
            // sourcesEmotionalOtherCheckBox
            // 
            this.sourcesEmotionalOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesEmotionalOther", true));
            this.sourcesEmotionalOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesEmotionalOtherCheckBox.Location = new System.Drawing.Point(414, 241);
            this.sourcesEmotionalOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesEmotionalOtherCheckBox.Name = "sourcesEmotionalOtherCheckBox";
            this.sourcesEmotionalOtherCheckBox.Size = new System.Drawing.Size(111, 20);
            this.sourcesEmotionalOtherCheckBox.TabIndex = 420;
            this.sourcesEmotionalOtherCheckBox.Text = "Other (specify)";
            this.sourcesEmotionalOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesEmotionalPatientsParentGuardianCheckBox
            // 
            this.sourcesEmotionalPatientsParentGuardianCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesEmotionalPatientsParentGuardian", true));
            this.sourcesEmotionalPatientsParentGuardianCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesEmotionalPatientsParentGuardianCheckBox.Location = new System.Drawing.Point(414, 217);
            this.sourcesEmotionalPatientsParentGuardianCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesEmotionalPatientsParentGuardianCheckBox.Name = "sourcesEmotionalPatientsParentGuardianCheckBox";
            this.sourcesEmotionalPatientsParentGuardianCheckBox.Size = new System.Drawing.Size(389, 20);
            this.sourcesEmotionalPatientsParentGuardianCheckBox.TabIndex = 419;
            this.sourcesEmotionalPatientsParentGuardianCheckBox.Text = "Patient\'s Parent/Guardian";
            this.sourcesEmotionalPatientsParentGuardianCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesEmotionalPatientSelfReportCheckBox
            // 
            this.sourcesEmotionalPatientSelfReportCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesEmotionalPatientSelfReport", true));
            this.sourcesEmotionalPatientSelfReportCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesEmotionalPatientSelfReportCheckBox.Location = new System.Drawing.Point(414, 193);
            this.sourcesEmotionalPatientSelfReportCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesEmotionalPatientSelfReportCheckBox.Name = "sourcesEmotionalPatientSelfReportCheckBox";
            this.sourcesEmotionalPatientSelfReportCheckBox.Size = new System.Drawing.Size(389, 20);
            this.sourcesEmotionalPatientSelfReportCheckBox.TabIndex = 418;
            this.sourcesEmotionalPatientSelfReportCheckBox.Text = "Patient Self-report";
            this.sourcesEmotionalPatientSelfReportCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesDevelopmentalOtherDetailTextBox
            // 
            this.sourcesDevelopmentalOtherDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "SourcesDevelopmentalOtherDetail", true));
            this.sourcesDevelopmentalOtherDetailTextBox.Location = new System.Drawing.Point(129, 241);
            this.sourcesDevelopmentalOtherDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesDevelopmentalOtherDetailTextBox.Name = "sourcesDevelopmentalOtherDetailTextBox";
            this.sourcesDevelopmentalOtherDetailTextBox.Size = new System.Drawing.Size(261, 20);
            this.sourcesDevelopmentalOtherDetailTextBox.TabIndex = 417;
            // 
            // sourcesDevelopmentalOtherCheckBox
            // 
            this.sourcesDevelopmentalOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesDevelopmentalOther", true));
            this.sourcesDevelopmentalOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesDevelopmentalOtherCheckBox.Location = new System.Drawing.Point(14, 241);
            this.sourcesDevelopmentalOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesDevelopmentalOtherCheckBox.Name = "sourcesDevelopmentalOtherCheckBox";
            this.sourcesDevelopmentalOtherCheckBox.Size = new System.Drawing.Size(111, 20);
            this.sourcesDevelopmentalOtherCheckBox.TabIndex = 416;
            this.sourcesDevelopmentalOtherCheckBox.Text = "Other (specify)";
            this.sourcesDevelopmentalOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesDevelopmentalPatientsParentGuardianCheckBox
            // 
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesDevelopmentalPatientsParentGuardian", true));
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.Location = new System.Drawing.Point(14, 217);
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.Name = "sourcesDevelopmentalPatientsParentGuardianCheckBox";
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.Size = new System.Drawing.Size(376, 20);
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.TabIndex = 415;
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.Text = "Patient\'s Parent/Guardian";
            this.sourcesDevelopmentalPatientsParentGuardianCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesDevelopmentalPatientSelfReportCheckBox
            // 
            this.sourcesDevelopmentalPatientSelfReportCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesDevelopmentalPatientSelfReport", true));
            this.sourcesDevelopmentalPatientSelfReportCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesDevelopmentalPatientSelfReportCheckBox.Location = new System.Drawing.Point(14, 193);
            this.sourcesDevelopmentalPatientSelfReportCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesDevelopmentalPatientSelfReportCheckBox.Name = "sourcesDevelopmentalPatientSelfReportCheckBox";
            this.sourcesDevelopmentalPatientSelfReportCheckBox.Size = new System.Drawing.Size(376, 20);
            this.sourcesDevelopmentalPatientSelfReportCheckBox.TabIndex = 414;
            this.sourcesDevelopmentalPatientSelfReportCheckBox.Text = "Patient Self-report";
            this.sourcesDevelopmentalPatientSelfReportCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesFamilyOtherDetailTextBox
            // 
            this.sourcesFamilyOtherDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "SourcesFamilyOtherDetail", true));
            this.sourcesFamilyOtherDetailTextBox.Location = new System.Drawing.Point(529, 135);
            this.sourcesFamilyOtherDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesFamilyOtherDetailTextBox.Name = "sourcesFamilyOtherDetailTextBox";
            this.sourcesFamilyOtherDetailTextBox.Size = new System.Drawing.Size(274, 20);
            this.sourcesFamilyOtherDetailTextBox.TabIndex = 413;
            // 
            // sourcesFamilyOtherCheckBox
            // 
            this.sourcesFamilyOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesFamilyOther", true));
            this.sourcesFamilyOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesFamilyOtherCheckBox.Location = new System.Drawing.Point(414, 135);
            this.sourcesFamilyOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesFamilyOtherCheckBox.Name = "sourcesFamilyOtherCheckBox";
            this.sourcesFamilyOtherCheckBox.Size = new System.Drawing.Size(111, 20);
            this.sourcesFamilyOtherCheckBox.TabIndex = 412;
            this.sourcesFamilyOtherCheckBox.Text = "Other (specify)";
            this.sourcesFamilyOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesFamilyPatientsParentGuardianCheckBox
            // 
            this.sourcesFamilyPatientsParentGuardianCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesFamilyPatientsParentGuardian", true));
            this.sourcesFamilyPatientsParentGuardianCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesFamilyPatientsParentGuardianCheckBox.Location = new System.Drawing.Point(414, 111);
            this.sourcesFamilyPatientsParentGuardianCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesFamilyPatientsParentGuardianCheckBox.Name = "sourcesFamilyPatientsParentGuardianCheckBox";
            this.sourcesFamilyPatientsParentGuardianCheckBox.Size = new System.Drawing.Size(389, 20);
            this.sourcesFamilyPatientsParentGuardianCheckBox.TabIndex = 411;
            this.sourcesFamilyPatientsParentGuardianCheckBox.Text = "Patient\'s Parent/Guardian";
            this.sourcesFamilyPatientsParentGuardianCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesFamilyPatientSelfReportCheckBox
            // 
            this.sourcesFamilyPatientSelfReportCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesFamilyPatientSelfReport", true));
            this.sourcesFamilyPatientSelfReportCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesFamilyPatientSelfReportCheckBox.Location = new System.Drawing.Point(414, 87);
            this.sourcesFamilyPatientSelfReportCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesFamilyPatientSelfReportCheckBox.Name = "sourcesFamilyPatientSelfReportCheckBox";
            this.sourcesFamilyPatientSelfReportCheckBox.Size = new System.Drawing.Size(389, 20);
            this.sourcesFamilyPatientSelfReportCheckBox.TabIndex = 410;
            this.sourcesFamilyPatientSelfReportCheckBox.Text = "Patient Self-report";
            this.sourcesFamilyPatientSelfReportCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesSymptomOtherDetailTextBox
            // 
            this.sourcesSymptomOtherDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "SourcesSymptomOtherDetail", true));
            this.sourcesSymptomOtherDetailTextBox.Location = new System.Drawing.Point(129, 135);
            this.sourcesSymptomOtherDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSymptomOtherDetailTextBox.Name = "sourcesSymptomOtherDetailTextBox";
            this.sourcesSymptomOtherDetailTextBox.Size = new System.Drawing.Size(261, 20);
            this.sourcesSymptomOtherDetailTextBox.TabIndex = 407;
            // 
            // sourcesSymptomOtherCheckBox
            // 
            this.sourcesSymptomOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesSymptomOther", true));
            this.sourcesSymptomOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesSymptomOtherCheckBox.Location = new System.Drawing.Point(14, 135);
            this.sourcesSymptomOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSymptomOtherCheckBox.Name = "sourcesSymptomOtherCheckBox";
            this.sourcesSymptomOtherCheckBox.Size = new System.Drawing.Size(111, 20);
            this.sourcesSymptomOtherCheckBox.TabIndex = 406;
            this.sourcesSymptomOtherCheckBox.Text = "Other (specify)";
            this.sourcesSymptomOtherCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesSymptomPatientsParentGuardianCheckBox
            // 
            this.sourcesSymptomPatientsParentGuardianCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesSymptomPatientsParentGuardian", true));
            this.sourcesSymptomPatientsParentGuardianCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesSymptomPatientsParentGuardianCheckBox.Location = new System.Drawing.Point(14, 111);
            this.sourcesSymptomPatientsParentGuardianCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSymptomPatientsParentGuardianCheckBox.Name = "sourcesSymptomPatientsParentGuardianCheckBox";
            this.sourcesSymptomPatientsParentGuardianCheckBox.Size = new System.Drawing.Size(376, 20);
            this.sourcesSymptomPatientsParentGuardianCheckBox.TabIndex = 405;
            this.sourcesSymptomPatientsParentGuardianCheckBox.Text = "Patient\'s Parent/Guardian";
            this.sourcesSymptomPatientsParentGuardianCheckBox.UseVisualStyleBackColor = true;
            // 
            // sourcesSymptomPatientSelfReportCheckBox
            // 
            this.sourcesSymptomPatientSelfReportCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "SourcesSymptomPatientSelfReport", true));
            this.sourcesSymptomPatientSelfReportCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sourcesSymptomPatientSelfReportCheckBox.Location = new System.Drawing.Point(14, 87);
            this.sourcesSymptomPatientSelfReportCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sourcesSymptomPatientSelfReportCheckBox.Name = "sourcesSymptomPatientSelfReportCheckBox";
            this.sourcesSymptomPatientSelfReportCheckBox.Size = new System.Drawing.Size(376, 20);
            this.sourcesSymptomPatientSelfReportCheckBox.TabIndex = 404;
            this.sourcesSymptomPatientSelfReportCheckBox.Text = "Patient Self-report";
            this.sourcesSymptomPatientSelfReportCheckBox.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup53
            // 
            this.layoutControlGroup53.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup53.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup53.GroupBordersVisible = false;
            this.layoutControlGroup53.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup71,
            this.layoutControlGroup75,
            this.layoutControlGroup73,
            this.layoutControlGroup72,
            this.layoutControlItem435,
            this.emptySpaceItem29,
            this.layoutControlGroup76,
            this.layoutControlGroup74,
            this.emptySpaceItem27});
            this.layoutControlGroup53.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup53.Name = "layoutControlGroup1";
            this.layoutControlGroup53.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup53.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup53.Size = new System.Drawing.Size(824, 446);
            this.layoutControlGroup53.TextVisible = false;
            // 
            // layoutControlGroup71
            // 
            this.layoutControlGroup71.CustomizationFormText = "Presenting Problems/Symptoms";
            this.layoutControlGroup71.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem390,
            this.layoutControlItem391,
            this.layoutControlItem389,
            this.layoutControlItem388});
            this.layoutControlGroup71.Location = new System.Drawing.Point(0, 59);
            this.layoutControlGroup71.Name = "layoutControlGroup71";
            this.layoutControlGroup71.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup71.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup71.Size = new System.Drawing.Size(400, 106);
            this.layoutControlGroup71.Text = "Presenting Problems/Symptoms";
            // 
            // layoutControlItem390
            // 
            this.layoutControlItem390.Control = this.sourcesSymptomOtherCheckBox;
            this.layoutControlItem390.CustomizationFormText = "Sources Symptom Other";
            this.layoutControlItem390.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem390.MaxSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem390.MinSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem390.Name = "layoutControlItem390";
            this.layoutControlItem390.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem390.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem390.Text = "Sources Symptom Other";
            this.layoutControlItem390.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem390.TextVisible = false;
            // 
            // layoutControlItem391
            // 
            this.layoutControlItem391.Control = this.sourcesSymptomOtherDetailTextBox;
            this.layoutControlItem391.CustomizationFormText = "Sources Symptom Other Detail";
            this.layoutControlItem391.Location = new System.Drawing.Point(115, 48);
            this.layoutControlItem391.Name = "layoutControlItem391";
            this.layoutControlItem391.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem391.Text = "Sources Symptom Other Detail";
            this.layoutControlItem391.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem391.TextVisible = false;
            // 
            // layoutControlItem389
            // 
            this.layoutControlItem389.Control = this.sourcesSymptomPatientsParentGuardianCheckBox;
            this.layoutControlItem389.CustomizationFormText = "Sources Symptom Patients Parent Guardian";
            this.layoutControlItem389.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem389.Name = "layoutControlItem389";
            this.layoutControlItem389.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem389.Text = "Sources Symptom Patients Parent Guardian";
            this.layoutControlItem389.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem389.TextVisible = false;
            // 
            // layoutControlItem388
            // 
            this.layoutControlItem388.Control = this.sourcesSymptomPatientSelfReportCheckBox;
            this.layoutControlItem388.CustomizationFormText = "Sources Symptom Patient Self Report";
            this.layoutControlItem388.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem388.Name = "layoutControlItem388";
            this.layoutControlItem388.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem388.Text = "Sources Symptom Patient Self Report";
            this.layoutControlItem388.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem388.TextVisible = false;
            // 
            // layoutControlGroup75
            // 
            this.layoutControlGroup75.CustomizationFormText = "Medical / Substance Use History";
            this.layoutControlGroup75.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem409,
            this.layoutControlItem408,
            this.layoutControlItem407,
            this.layoutControlItem406});
            this.layoutControlGroup75.Location = new System.Drawing.Point(0, 271);
            this.layoutControlGroup75.Name = "layoutControlGroup75";
            this.layoutControlGroup75.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup75.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup75.Size = new System.Drawing.Size(400, 175);
            this.layoutControlGroup75.Text = "Medical / Substance Use History";
            // 
            // layoutControlItem409
            // 
            this.layoutControlItem409.Control = this.sourcesMedicalSubstanceOtherDetailTextBox;
            this.layoutControlItem409.CustomizationFormText = "Sources Medical Substance Other Detail";
            this.layoutControlItem409.Location = new System.Drawing.Point(115, 48);
            this.layoutControlItem409.Name = "layoutControlItem409";
            this.layoutControlItem409.Size = new System.Drawing.Size(265, 93);
            this.layoutControlItem409.Text = "Sources Medical Substance Other Detail";
            this.layoutControlItem409.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem409.TextVisible = false;
            // 
            // layoutControlItem408
            // 
            this.layoutControlItem408.Control = this.sourcesMedicalSubstanceOtherCheckBox;
            this.layoutControlItem408.CustomizationFormText = "Sources Medical Substance Other";
            this.layoutControlItem408.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem408.MaxSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem408.MinSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem408.Name = "layoutControlItem408";
            this.layoutControlItem408.Size = new System.Drawing.Size(115, 93);
            this.layoutControlItem408.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem408.Text = "Sources Medical Substance Other";
            this.layoutControlItem408.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem408.TextVisible = false;
            // 
            // layoutControlItem407
            // 
            this.layoutControlItem407.Control = this.sourcesMedicalSubstancePatientsParentGuardianCheckBox;
            this.layoutControlItem407.CustomizationFormText = "Sources Medical Substance Patients Parent Guardian";
            this.layoutControlItem407.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem407.Name = "layoutControlItem407";
            this.layoutControlItem407.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem407.Text = "Sources Medical Substance Patients Parent Guardian";
            this.layoutControlItem407.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem407.TextVisible = false;
            // 
            // layoutControlItem406
            // 
            this.layoutControlItem406.Control = this.sourcesMedicalSubstancePatientSelfReportCheckBox;
            this.layoutControlItem406.CustomizationFormText = "Sources Medical Substance Patient Self Report";
            this.layoutControlItem406.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem406.Name = "layoutControlItem406";
            this.layoutControlItem406.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem406.Text = "Sources Medical Substance Patient Self Report";
            this.layoutControlItem406.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem406.TextVisible = false;
            // 
            // layoutControlGroup73
            // 
            this.layoutControlGroup73.CustomizationFormText = "Developmental History";
            this.layoutControlGroup73.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem401,
            this.layoutControlItem400,
            this.layoutControlItem399,
            this.layoutControlItem398});
            this.layoutControlGroup73.Location = new System.Drawing.Point(0, 165);
            this.layoutControlGroup73.Name = "layoutControlGroup73";
            this.layoutControlGroup73.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup73.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup73.Size = new System.Drawing.Size(400, 106);
            this.layoutControlGroup73.Text = "Developmental History";
            // 
            // layoutControlItem401
            // 
            this.layoutControlItem401.Control = this.sourcesDevelopmentalOtherDetailTextBox;
            this.layoutControlItem401.CustomizationFormText = "Sources Developmental Other Detail";
            this.layoutControlItem401.Location = new System.Drawing.Point(115, 48);
            this.layoutControlItem401.Name = "layoutControlItem401";
            this.layoutControlItem401.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem401.Text = "Sources Developmental Other Detail";
            this.layoutControlItem401.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem401.TextVisible = false;
            // 
            // layoutControlItem400
            // 
            this.layoutControlItem400.Control = this.sourcesDevelopmentalOtherCheckBox;
            this.layoutControlItem400.CustomizationFormText = "Sources Developmental Other";
            this.layoutControlItem400.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem400.MaxSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem400.MinSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem400.Name = "layoutControlItem400";
            this.layoutControlItem400.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem400.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem400.Text = "Sources Developmental Other";
            this.layoutControlItem400.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem400.TextVisible = false;
            // 
            // layoutControlItem399
            // 
            this.layoutControlItem399.Control = this.sourcesDevelopmentalPatientsParentGuardianCheckBox;
            this.layoutControlItem399.CustomizationFormText = "Sources Developmental Patients Parent Guardian";
            this.layoutControlItem399.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem399.Name = "layoutControlItem399";
            this.layoutControlItem399.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem399.Text = "Sources Developmental Patients Parent Guardian";
            this.layoutControlItem399.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem399.TextVisible = false;
            // 
            // layoutControlItem398
            // 
            this.layoutControlItem398.Control = this.sourcesDevelopmentalPatientSelfReportCheckBox;
            this.layoutControlItem398.CustomizationFormText = "Sources Developmental Patient Self Report";
            this.layoutControlItem398.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem398.Name = "layoutControlItem398";
            this.layoutControlItem398.Size = new System.Drawing.Size(380, 24);
            this.layoutControlItem398.Text = "Sources Developmental Patient Self Report";
            this.layoutControlItem398.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem398.TextVisible = false;
            // 
            // layoutControlGroup72
            // 
            this.layoutControlGroup72.CustomizationFormText = "Family History";
            this.layoutControlGroup72.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem396,
            this.layoutControlItem397,
            this.layoutControlItem395,
            this.layoutControlItem394});
            this.layoutControlGroup72.Location = new System.Drawing.Point(400, 59);
            this.layoutControlGroup72.Name = "layoutControlGroup72";
            this.layoutControlGroup72.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup72.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup72.Size = new System.Drawing.Size(413, 106);
            this.layoutControlGroup72.Text = "Family History";
            // 
            // layoutControlItem396
            // 
            this.layoutControlItem396.Control = this.sourcesFamilyOtherCheckBox;
            this.layoutControlItem396.CustomizationFormText = "Sources Family Other";
            this.layoutControlItem396.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem396.MaxSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem396.MinSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem396.Name = "layoutControlItem396";
            this.layoutControlItem396.Size = new System.Drawing.Size(115, 24);
            this.layoutControlItem396.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem396.Text = "Sources Family Other";
            this.layoutControlItem396.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem396.TextVisible = false;
            // 
            // layoutControlItem397
            // 
            this.layoutControlItem397.Control = this.sourcesFamilyOtherDetailTextBox;
            this.layoutControlItem397.CustomizationFormText = "Sources Family Other Detail";
            this.layoutControlItem397.Location = new System.Drawing.Point(115, 48);
            this.layoutControlItem397.Name = "layoutControlItem397";
            this.layoutControlItem397.Size = new System.Drawing.Size(278, 24);
            this.layoutControlItem397.Text = "Sources Family Other Detail";
            this.layoutControlItem397.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem397.TextVisible = false;
            // 
            // layoutControlItem395
            // 
            this.layoutControlItem395.Control = this.sourcesFamilyPatientsParentGuardianCheckBox;
            this.layoutControlItem395.CustomizationFormText = "Sources Family Patients Parent Guardian";
            this.layoutControlItem395.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem395.Name = "layoutControlItem395";
            this.layoutControlItem395.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItem395.Text = "Sources Family Patients Parent Guardian";
            this.layoutControlItem395.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem395.TextVisible = false;
            // 
            // layoutControlItem394
            // 
            this.layoutControlItem394.Control = this.sourcesFamilyPatientSelfReportCheckBox;
            this.layoutControlItem394.CustomizationFormText = "Sources Family Patient Self Report";
            this.layoutControlItem394.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem394.Name = "layoutControlItem394";
            this.layoutControlItem394.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItem394.Text = "Sources Family Patient Self Report";
            this.layoutControlItem394.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem394.TextVisible = false;
            // 
            // layoutControlItem435
            // 
            this.layoutControlItem435.Control = this.dataSourceRadioGroup;
            this.layoutControlItem435.CustomizationFormText = "layoutControlItem435";
            this.layoutControlItem435.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem435.MaxSize = new System.Drawing.Size(0, 59);
            this.layoutControlItem435.MinSize = new System.Drawing.Size(54, 59);
            this.layoutControlItem435.Name = "layoutControlItem435";
            this.layoutControlItem435.Size = new System.Drawing.Size(403, 59);
            this.layoutControlItem435.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem435.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem435.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem435.TextToControlDistance = 0;
            this.layoutControlItem435.TextVisible = false;
            // 
            // emptySpaceItem29
            // 
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.CustomizationFormText = "emptySpaceItem29";
            this.emptySpaceItem29.Location = new System.Drawing.Point(403, 0);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(410, 59);
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup76
            // 
            this.layoutControlGroup76.CustomizationFormText = "Socioeconomic History";
            this.layoutControlGroup76.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem413,
            this.layoutControlItem412,
            this.layoutControlItem411,
            this.layoutControlItem410});
            this.layoutControlGroup76.Location = new System.Drawing.Point(400, 271);
            this.layoutControlGroup76.Name = "layoutControlGroup76";
            this.layoutControlGroup76.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup76.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup76.Size = new System.Drawing.Size(413, 175);
            this.layoutControlGroup76.Text = "Socioeconomic History";
            // 
            // layoutControlItem413
            // 
            this.layoutControlItem413.Control = this.sourcesSocioEconomicOtherDetailTextBox;
            this.layoutControlItem413.CustomizationFormText = "Sources Socio Economic Other Detail";
            this.layoutControlItem413.Location = new System.Drawing.Point(115, 48);
            this.layoutControlItem413.Name = "layoutControlItem413";
            this.layoutControlItem413.Size = new System.Drawing.Size(278, 93);
            this.layoutControlItem413.Text = "Sources Socio Economic Other Detail";
            this.layoutControlItem413.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem413.TextVisible = false;
            // 
            // layoutControlItem412
            // 
            this.layoutControlItem412.Control = this.sourcesSocioEconomicOtherCheckBox;
            this.layoutControlItem412.CustomizationFormText = "Sources Socio Economic Other";
            this.layoutControlItem412.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem412.MaxSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem412.MinSize = new System.Drawing.Size(115, 24);
            this.layoutControlItem412.Name = "layoutControlItem412";
            this.layoutControlItem412.Size = new System.Drawing.Size(115, 93);
            this.layoutControlItem412.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem412.Text = "Sources Socio Economic Other";
            this.layoutControlItem412.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem412.TextVisible = false;
            // 
            // layoutControlItem411
            // 
            this.layoutControlItem411.Control = this.sourcesSocioEconomicPatientsParentGuardianCheckBox;
            this.layoutControlItem411.CustomizationFormText = "Sources Socio Economic Patients Parent Guardian";
        }
    }
}
