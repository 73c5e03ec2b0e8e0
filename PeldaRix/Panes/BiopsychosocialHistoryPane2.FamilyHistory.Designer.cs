namespace PeldaRix.Panes
{
    
    
    /// <summary>
    /// BiopsychosocialHistoryPane2 Partial
    /// </summary>
    public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
    {

private void InitializeComponentPart6()
{
this.familyHistoryParentsFatherDeceasedCheckBox.Text = "Father Deceased for";
this.familyHistoryParentsFatherDeceasedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsMotherDeceasedPatientAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsMotherDeceasedPatientAge", true));
this.familyHistoryParentsMotherDeceasedPatientAgeTextBox.Location = new System.Drawing.Point(199, 525);
this.familyHistoryParentsMotherDeceasedPatientAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsMotherDeceasedPatientAgeTextBox.MaxLength = 50;
this.familyHistoryParentsMotherDeceasedPatientAgeTextBox.Name = "familyHistoryParentsMotherDeceasedPatientAgeTextBox";
this.familyHistoryParentsMotherDeceasedPatientAgeTextBox.Size = new System.Drawing.Size(47, 20);
this.familyHistoryParentsMotherDeceasedPatientAgeTextBox.TabIndex = 95;
this.familyHistoryParentsMotherDeceasedYearsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsMotherDeceasedYears", true));
this.familyHistoryParentsMotherDeceasedYearsTextBox.Location = new System.Drawing.Point(189, 501);
this.familyHistoryParentsMotherDeceasedYearsTextBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsMotherDeceasedYearsTextBox.MaxLength = 50;
this.familyHistoryParentsMotherDeceasedYearsTextBox.Name = "familyHistoryParentsMotherDeceasedYearsTextBox";
this.familyHistoryParentsMotherDeceasedYearsTextBox.Size = new System.Drawing.Size(25, 20);
this.familyHistoryParentsMotherDeceasedYearsTextBox.TabIndex = 94;
this.familyHistoryParentsMotherDeceasedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsMotherDeceased", true));
this.familyHistoryParentsMotherDeceasedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsMotherDeceasedCheckBox.Location = new System.Drawing.Point(16, 501);
this.familyHistoryParentsMotherDeceasedCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsMotherDeceasedCheckBox.Name = "familyHistoryParentsMotherDeceasedCheckBox";
this.familyHistoryParentsMotherDeceasedCheckBox.Size = new System.Drawing.Size(169, 20);
this.familyHistoryParentsMotherDeceasedCheckBox.TabIndex = 93;
this.familyHistoryParentsMotherDeceasedCheckBox.Text = "Mother Deceased for";
this.familyHistoryParentsMotherDeceasedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsFatherInvolvedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsFatherInvolved", true));
this.familyHistoryParentsFatherInvolvedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsFatherInvolvedCheckBox.Location = new System.Drawing.Point(16, 573);
this.familyHistoryParentsFatherInvolvedCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsFatherInvolvedCheckBox.Name = "familyHistoryParentsFatherInvolvedCheckBox";
this.familyHistoryParentsFatherInvolvedCheckBox.Size = new System.Drawing.Size(230, 20);
this.familyHistoryParentsFatherInvolvedCheckBox.TabIndex = 92;
this.familyHistoryParentsFatherInvolvedCheckBox.Text = "Father Involved w/Someone";
this.familyHistoryParentsFatherInvolvedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsMotherInvolvedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsMotherInvolved", true));
this.familyHistoryParentsMotherInvolvedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsMotherInvolvedCheckBox.Location = new System.Drawing.Point(16, 477);
this.familyHistoryParentsMotherInvolvedCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsMotherInvolvedCheckBox.Name = "familyHistoryParentsMotherInvolvedCheckBox";
this.familyHistoryParentsMotherInvolvedCheckBox.Size = new System.Drawing.Size(230, 20);
this.familyHistoryParentsMotherInvolvedCheckBox.TabIndex = 91;
this.familyHistoryParentsMotherInvolvedCheckBox.Text = "Mother Involved w/Someone";
this.familyHistoryParentsMotherInvolvedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsFatherRemarriedNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsFatherRemarriedNumber", true));
this.familyHistoryParentsFatherRemarriedNumberTextBox.Location = new System.Drawing.Point(186, 549);
this.familyHistoryParentsFatherRemarriedNumberTextBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsFatherRemarriedNumberTextBox.MaxLength = 50;
this.familyHistoryParentsFatherRemarriedNumberTextBox.Name = "familyHistoryParentsFatherRemarriedNumberTextBox";
this.familyHistoryParentsFatherRemarriedNumberTextBox.Size = new System.Drawing.Size(28, 20);
this.familyHistoryParentsFatherRemarriedNumberTextBox.TabIndex = 90;
this.familyHistoryParentsFatherRemarriedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsFatherRemarried", true));
this.familyHistoryParentsFatherRemarriedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsFatherRemarriedCheckBox.Location = new System.Drawing.Point(16, 549);
this.familyHistoryParentsFatherRemarriedCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsFatherRemarriedCheckBox.Name = "familyHistoryParentsFatherRemarriedCheckBox";
this.familyHistoryParentsFatherRemarriedCheckBox.Size = new System.Drawing.Size(166, 20);
this.familyHistoryParentsFatherRemarriedCheckBox.TabIndex = 88;
this.familyHistoryParentsFatherRemarriedCheckBox.Text = "Father Remarried";
this.familyHistoryParentsFatherRemarriedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsMotherRemarriedNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsMotherRemarriedNumber", true));
this.familyHistoryParentsMotherRemarriedNumberTextBox.Location = new System.Drawing.Point(186, 453);
this.familyHistoryParentsMotherRemarriedNumberTextBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsMotherRemarriedNumberTextBox.MaxLength = 50;
this.familyHistoryParentsMotherRemarriedNumberTextBox.Name = "familyHistoryParentsMotherRemarriedNumberTextBox";
this.familyHistoryParentsMotherRemarriedNumberTextBox.Size = new System.Drawing.Size(28, 20);
this.familyHistoryParentsMotherRemarriedNumberTextBox.TabIndex = 87;
this.familyHistoryParentsMotherRemarriedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsMotherRemarried", true));
this.familyHistoryParentsMotherRemarriedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsMotherRemarriedCheckBox.Location = new System.Drawing.Point(16, 453);
this.familyHistoryParentsMotherRemarriedCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsMotherRemarriedCheckBox.Name = "familyHistoryParentsMotherRemarriedCheckBox";
this.familyHistoryParentsMotherRemarriedCheckBox.Size = new System.Drawing.Size(166, 20);
this.familyHistoryParentsMotherRemarriedCheckBox.TabIndex = 86;
this.familyHistoryParentsMotherRemarriedCheckBox.Text = "Mother Remarried ";
this.familyHistoryParentsMotherRemarriedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsDivorcedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsDivorced", true));
this.familyHistoryParentsDivorcedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsDivorcedCheckBox.Location = new System.Drawing.Point(16, 429);
this.familyHistoryParentsDivorcedCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsDivorcedCheckBox.Name = "familyHistoryParentsDivorcedCheckBox";
this.familyHistoryParentsDivorcedCheckBox.Size = new System.Drawing.Size(169, 20);
this.familyHistoryParentsDivorcedCheckBox.TabIndex = 85;
this.familyHistoryParentsDivorcedCheckBox.Text = "Divorced for";
this.familyHistoryParentsDivorcedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsSeparatedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsSeparated", true));
this.familyHistoryParentsSeparatedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsSeparatedCheckBox.Location = new System.Drawing.Point(16, 405);
this.familyHistoryParentsSeparatedCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsSeparatedCheckBox.Name = "familyHistoryParentsSeparatedCheckBox";
this.familyHistoryParentsSeparatedCheckBox.Size = new System.Drawing.Size(169, 20);
this.familyHistoryParentsSeparatedCheckBox.TabIndex = 84;
this.familyHistoryParentsSeparatedCheckBox.Text = "Separated for";
this.familyHistoryParentsSeparatedCheckBox.UseVisualStyleBackColor = true;
this.familyHistoryParentsMarriedToEachOtherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialHistoryBindingSource, "FamilyHistoryParentsMarriedToEachOther", true));
this.familyHistoryParentsMarriedToEachOtherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.familyHistoryParentsMarriedToEachOtherCheckBox.Location = new System.Drawing.Point(16, 381);
this.familyHistoryParentsMarriedToEachOtherCheckBox.Margin = new System.Windows.Forms.Padding(2);
this.familyHistoryParentsMarriedToEachOtherCheckBox.Name = "familyHistoryParentsMarriedToEachOtherCheckBox";
this.familyHistoryParentsMarriedToEachOtherCheckBox.Size = new System.Drawing.Size(230, 20);
this.familyHistoryParentsMarriedToEachOtherCheckBox.TabIndex = 83;
this.familyHistoryParentsMarriedToEachOtherCheckBox.Text = "Married to Each Other";
this.familyHistoryParentsMarriedToEachOtherCheckBox.UseVisualStyleBackColor = true;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup1)).CustomizationFormText = "layoutControlGroup1";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup1)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup1)).GroupBordersVisible = false;
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup1.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup13,
            this.layoutControlGroup19,
            this.emptySpaceItem56,
            this.emptySpaceItem57,
            this.layoutControlGroup11,
            this.emptySpaceItem58,
            this.layoutControlItem135,
            this.layoutControlItem136,
            this.layoutControlItem134,
            this.layoutControlGroup26,
            this.layoutControlGroup25,
            this.emptySpaceItem3,
            this.layoutControlGroup12,
            this.emptySpaceItem1,
            this.emptySpaceItem61,
            this.layoutControlGroup16,
            this.layoutControlItem101,
            this.layoutControlItem100,
            this.layoutControlGroupAgeOfEmancipation});
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup1)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup1)).Name = "layoutControlGroup1";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup1)).OptionsItemText.TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup1)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup1)).Size = new System.Drawing.Size(824, 1554);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup1)).TextVisible = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).CustomizationFormText = "Parents\' current marital status";
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup13.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup79});
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Location = new System.Drawing.Point(0, 348);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Name = "layoutControlGroup13";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup13)).OptionsItemText.TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 5, 5);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Size = new System.Drawing.Size(263, 305);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup13)).Text = "Parents\' Current Marital Status";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup79)).CustomizationFormText = "layoutControlGroup79";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup79)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup79)).GroupBordersVisible = false;
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup79.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem78,
            this.layoutControlItem79,
            this.layoutControlItem80,
            this.layoutControlItem72,
            this.layoutControlItem71,
            this.layoutControlItem81,
            this.layoutControlItem82,
            this.layoutControlItem86,
            this.layoutControlItem88,
            this.layoutControlItem89,
            this.layoutControlItem90,
            this.layoutControlItem83,
            this.layoutControlItem85,
            this.layoutControlItem87,
            this.layoutControlItem91,
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.emptySpaceItem73});
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup79)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup79)).Name = "layoutControlGroup79";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup79)).OptionsItemText.TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup79)).Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup79)).Size = new System.Drawing.Size(248, 268);
this.layoutControlItem78.Control = this.familyHistoryParentsMarriedToEachOtherCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem78)).CustomizationFormText = "Family History Parents Married To Each Other";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem78)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem78)).Name = "layoutControlItem78";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem78)).Size = new System.Drawing.Size(234, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem78)).Text = "Family History Parents Married To Each Other";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem78)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem78)).TextVisible = false;
this.layoutControlItem79.Control = this.familyHistoryParentsSeparatedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem79)).CustomizationFormText = "Family History Parents Separated";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem79)).Location = new System.Drawing.Point(0, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem79)).Name = "layoutControlItem79";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem79)).Size = new System.Drawing.Size(173, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem79)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem79)).TextVisible = false;
this.layoutControlItem80.Control = this.familyHistoryParentsDivorcedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem80)).CustomizationFormText = "Family History Parents Divorced";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem80)).Location = new System.Drawing.Point(0, 48);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem80)).Name = "layoutControlItem80";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem80)).Size = new System.Drawing.Size(173, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem80)).Text = "Family History Parents Divorced";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem80)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem80)).TextVisible = false;
this.layoutControlItem72.Control = this.familyHistoryParentsDivorcedYearsTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).CustomizationFormText = "Years";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Location = new System.Drawing.Point(173, 48);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Name = "layoutControlItem72";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Size = new System.Drawing.Size(61, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).Text = "Years";
this.layoutControlItem72.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextLocation = DevExpress.Utils.Locations.Right;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextSize = new System.Drawing.Size(27, 13);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem72)).TextToControlDistance = 5;
this.layoutControlItem71.Control = this.familyHistoryParentsSepartedYearsTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).CustomizationFormText = "Years";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Location = new System.Drawing.Point(173, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Name = "layoutControlItem71";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Size = new System.Drawing.Size(61, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).Text = "Years";
this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).TextLocation = DevExpress.Utils.Locations.Right;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).TextSize = new System.Drawing.Size(27, 13);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem71)).TextToControlDistance = 5;
this.layoutControlItem81.Control = this.familyHistoryParentsMotherRemarriedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).CustomizationFormText = "Family History Parents Mother Remarried";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).Location = new System.Drawing.Point(0, 72);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).Name = "layoutControlItem81";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).Size = new System.Drawing.Size(170, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).Text = "Family History Parents Mother Remarried";
this.layoutControlItem81.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).TextToControlDistance = 0;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem81)).TextVisible = false;
this.layoutControlItem82.Control = this.familyHistoryParentsMotherRemarriedNumberTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).CustomizationFormText = "Family History Parents Mother Remarried Number";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).Location = new System.Drawing.Point(170, 72);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).Name = "layoutControlItem82";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).Size = new System.Drawing.Size(64, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).Text = "Times";
this.layoutControlItem82.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).TextLocation = DevExpress.Utils.Locations.Right;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).TextSize = new System.Drawing.Size(27, 13);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem82)).TextToControlDistance = 5;
this.layoutControlItem86.Control = this.familyHistoryParentsMotherInvolvedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).CustomizationFormText = "Family History Parents Mother Involved";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).Location = new System.Drawing.Point(0, 96);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).Name = "layoutControlItem86";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).Size = new System.Drawing.Size(234, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).Text = "Family History Parents Mother Involved";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem86)).TextVisible = false;
this.layoutControlItem88.Control = this.familyHistoryParentsMotherDeceasedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).CustomizationFormText = "Family History Parents Mother Deceased";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).Location = new System.Drawing.Point(0, 120);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).Name = "layoutControlItem88";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).Size = new System.Drawing.Size(173, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).Text = "Family History Parents Mother Deceased";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem88)).TextVisible = false;
this.layoutControlItem89.Control = this.familyHistoryParentsMotherDeceasedYearsTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).CustomizationFormText = "Family History Parents Mother Deceased Years";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).Location = new System.Drawing.Point(173, 120);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).Name = "layoutControlItem89";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).Size = new System.Drawing.Size(61, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).Text = "Years";
this.layoutControlItem89.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).TextLocation = DevExpress.Utils.Locations.Right;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).TextSize = new System.Drawing.Size(27, 13);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem89)).TextToControlDistance = 5;
this.layoutControlItem90.Control = this.familyHistoryParentsMotherDeceasedPatientAgeTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem90)).CustomizationFormText = "Family History Parents Mother Deceased Patient Age";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem90)).Location = new System.Drawing.Point(0, 144);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem90)).Name = "layoutControlItem90";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem90)).Size = new System.Drawing.Size(234, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem90)).Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 0, 0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem90)).Text = "Age of Patient at Mother\'s Death";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem90)).TextSize = new System.Drawing.Size(158, 13);
this.layoutControlItem83.Control = this.familyHistoryParentsFatherRemarriedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem83)).CustomizationFormText = "Family History Parents Father Remarried";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem83)).Location = new System.Drawing.Point(0, 168);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem83)).Name = "layoutControlItem83";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem83)).Size = new System.Drawing.Size(170, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem83)).Text = "Family History Parents Father Remarried";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem83)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem83)).TextVisible = false;
this.layoutControlItem85.Control = this.familyHistoryParentsFatherRemarriedNumberTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).CustomizationFormText = "Family History Parents Father Remarried Number";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).Location = new System.Drawing.Point(170, 168);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).Name = "layoutControlItem85";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).Size = new System.Drawing.Size(64, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).Text = "Times";
this.layoutControlItem85.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).TextLocation = DevExpress.Utils.Locations.Right;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).TextSize = new System.Drawing.Size(27, 13);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem85)).TextToControlDistance = 5;
this.layoutControlItem87.Control = this.familyHistoryParentsFatherInvolvedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).CustomizationFormText = "Family History Parents Father Involved";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Location = new System.Drawing.Point(0, 192);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Name = "layoutControlItem87";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Size = new System.Drawing.Size(234, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).Text = "Family History Parents Father Involved";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem87)).TextVisible = false;
this.layoutControlItem91.Control = this.familyHistoryParentsFatherDeceasedCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).CustomizationFormText = "Family History Parents Father Deceased";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Location = new System.Drawing.Point(0, 216);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Name = "layoutControlItem91";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Size = new System.Drawing.Size(173, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).Text = "Family History Parents Father Deceased";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem91)).TextVisible = false;
this.layoutControlItem92.Control = this.familyHistoryParentsFatherDeceasedYearsTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).CustomizationFormText = "Family History Parents Father Deceased Years";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).Location = new System.Drawing.Point(173, 216);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).Name = "layoutControlItem92";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).Size = new System.Drawing.Size(61, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).Text = "Years";
this.layoutControlItem92.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).TextLocation = DevExpress.Utils.Locations.Right;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).TextSize = new System.Drawing.Size(27, 13);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem92)).TextToControlDistance = 5;
this.layoutControlItem93.Control = this.familyHistoryParentsFatherDeceasedPatientAgeTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).CustomizationFormText = "Family History Parents Father Deceased Patient Age";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Location = new System.Drawing.Point(0, 240);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Name = "layoutControlItem93";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Size = new System.Drawing.Size(234, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Spacing = new DevExpress.XtraLayout.Utils.Padding(20, 0, 0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).Text = "Age of Patient at Father\'s Death";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem93)).TextSize = new System.Drawing.Size(158, 13);
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem73)).AllowHotTrack = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem73)).CustomizationFormText = "emptySpaceItem73";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem73)).Location = new System.Drawing.Point(234, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem73)).Name = "emptySpaceItem73";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem73)).Size = new System.Drawing.Size(10, 264);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem73)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).CustomizationFormText = "Describe Childhood Family Experience";
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup19.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem77,
            this.layoutControlItem76,
            this.layoutControlItem75,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.emptySpaceItem32});
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Location = new System.Drawing.Point(263, 348);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Name = "layoutControlGroup19";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup19)).OptionsItemText.TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Size = new System.Drawing.Size(345, 305);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup19)).Text = "Describe Childhood Family Experience";
this.layoutControlItem77.Control = this.familyHistoryExperienceExperiencedAbuseCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).CustomizationFormText = "Family History Experience Experienced Abuse";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Location = new System.Drawing.Point(0, 96);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Name = "layoutControlItem77";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Size = new System.Drawing.Size(325, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).Text = "Family History Experience Experienced Abuse";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem77)).TextVisible = false;
this.layoutControlItem76.Control = this.familyHistoryExperienceWitnessAbuseCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).CustomizationFormText = "Family History Experience Witness Abuse";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Location = new System.Drawing.Point(0, 72);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Name = "layoutControlItem76";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Size = new System.Drawing.Size(325, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).Text = "Family History Experience Witness Abuse";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem76)).TextVisible = false;
this.layoutControlItem75.Control = this.familyHistoryExperienceChaoticCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).CustomizationFormText = "Family History Experience Chaotic";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Location = new System.Drawing.Point(0, 48);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Name = "layoutControlItem75";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Size = new System.Drawing.Size(325, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).Text = "Family History Experience Chaotic";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem75)).TextVisible = false;
this.layoutControlItem73.Control = this.familyHistoryExperienceOutstandingCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).CustomizationFormText = "Family History Experience Outstanding";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Name = "layoutControlItem73";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Size = new System.Drawing.Size(325, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).Text = "Family History Experience Outstanding";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem73)).TextVisible = false;
this.layoutControlItem74.Control = this.familyHistoryExperienceNormalCheckBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).CustomizationFormText = "Family History Experience Normal";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Location = new System.Drawing.Point(0, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Name = "layoutControlItem74";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Size = new System.Drawing.Size(325, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).Text = "Family History Experience Normal";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem74)).TextVisible = false;
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem32)).AllowHotTrack = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).CustomizationFormText = "emptySpaceItem32";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Location = new System.Drawing.Point(0, 120);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Name = "emptySpaceItem32";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Size = new System.Drawing.Size(325, 148);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem56)).AllowHotTrack = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem56)).CustomizationFormText = "emptySpaceItem56";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem56)).Location = new System.Drawing.Point(608, 178);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem56)).Name = "emptySpaceItem56";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem56)).Size = new System.Drawing.Size(216, 475);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem56)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem57)).AllowHotTrack = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem57)).CustomizationFormText = "emptySpaceItem57";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem57)).Location = new System.Drawing.Point(491, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem57)).Name = "emptySpaceItem57";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem57)).Size = new System.Drawing.Size(333, 154);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem57)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup11)).CustomizationFormText = "Present during childhood";
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup11.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem69,
            this.layoutControlItem94,
            this.layoutControlItem96,
            this.layoutControlItem98,
            this.layoutControlItem70,
            this.layoutControlItem95,
            this.layoutControlItem97,
            this.emptySpaceItem12,
            this.layoutControlItem1});
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup11)).Location = new System.Drawing.Point(0, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup11)).Name = "layoutControlGroup11";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup11)).OptionsItemText.TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup11)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 5, 5);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup11)).Size = new System.Drawing.Size(491, 154);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup11)).Text = "Present During Childhood";
this.layoutControlItem69.Control = this.familyHistoryMotherPresentLookUpEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).CustomizationFormText = "Mother";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Name = "layoutControlItem69";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Size = new System.Drawing.Size(227, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).Text = "Mother";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem69)).TextSize = new System.Drawing.Size(66, 13);
this.layoutControlItem94.Control = this.familyHistoryStepmotherPresentLookUpEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem94)).CustomizationFormText = "Stepmother";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem94)).Location = new System.Drawing.Point(0, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem94)).Name = "layoutControlItem94";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem94)).Size = new System.Drawing.Size(227, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem94)).Text = "Stepmother";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem94)).TextSize = new System.Drawing.Size(66, 13);
this.layoutControlItem96.Control = this.familyHistoryBrotherPresentLookUpEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).CustomizationFormText = "Brother(s)";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).Location = new System.Drawing.Point(0, 48);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).Name = "layoutControlItem96";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).Size = new System.Drawing.Size(227, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).Text = "Brother(s)";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem96)).TextSize = new System.Drawing.Size(66, 13);
this.layoutControlItem98.Control = this.familyHistoryOtherLookUpEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem98)).CustomizationFormText = "Other";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem98)).Location = new System.Drawing.Point(0, 72);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem98)).Name = "layoutControlItem98";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem98)).Size = new System.Drawing.Size(227, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem98)).Text = "Other";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem98)).TextSize = new System.Drawing.Size(66, 13);
this.layoutControlItem70.Control = this.familyHistoryFatherPresentLookUpEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).CustomizationFormText = "Father";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Location = new System.Drawing.Point(227, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Name = "layoutControlItem70";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 2, 2, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Size = new System.Drawing.Size(248, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).Text = "Father";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem70)).TextSize = new System.Drawing.Size(66, 13);
this.layoutControlItem95.Control = this.familyHistoryStepfatherPresentLookUpEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem95)).CustomizationFormText = "Stepfather";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem95)).Location = new System.Drawing.Point(227, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem95)).Name = "layoutControlItem95";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem95)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 2, 2, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem95)).Size = new System.Drawing.Size(248, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem95)).Text = "Stepfather";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem95)).TextSize = new System.Drawing.Size(66, 13);
this.layoutControlItem97.Control = this.familyHistorySisterPresentLookUpEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem97)).CustomizationFormText = "Sisters(s)";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem97)).Location = new System.Drawing.Point(227, 48);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem97)).Name = "layoutControlItem97";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem97)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 2, 2, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem97)).Size = new System.Drawing.Size(248, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem97)).Text = "Sisters(s)";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem97)).TextSize = new System.Drawing.Size(66, 13);
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem12)).AllowHotTrack = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).CustomizationFormText = "emptySpaceItem12";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Location = new System.Drawing.Point(227, 72);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Name = "emptySpaceItem12";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Size = new System.Drawing.Size(248, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).TextSize = new System.Drawing.Size(0, 0);
this.layoutControlItem1.Control = this.textBox1;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).CustomizationFormText = "(explain)";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Location = new System.Drawing.Point(0, 96);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Name = "layoutControlItem1";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Size = new System.Drawing.Size(475, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).Text = "Specify Other";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem1)).TextSize = new System.Drawing.Size(66, 13);
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem58)).AllowHotTrack = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).AppearanceItemCaption.Options.UseFont = true;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).CustomizationFormText = "Family of Origin";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).MinSize = new System.Drawing.Size(509, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).Name = "emptySpaceItem58";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).Size = new System.Drawing.Size(824, 24);
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem58)).SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).Text = "Family of Origin";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).TextSize = new System.Drawing.Size(405, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem58)).TextVisible = true;
this.layoutControlItem135.Control = this.familyHistoryIssuesIntimateRelationshipMemoEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).CustomizationFormText = "Describe any past or current significant issues in intimate relationships";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Location = new System.Drawing.Point(0, 1354);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).MinSize = new System.Drawing.Size(409, 100);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Name = "layoutControlItem135";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Size = new System.Drawing.Size(824, 100);
this.layoutControlItem135.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).Text = "Describe any past or current significant issues in intimate relationships";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).TextLocation = DevExpress.Utils.Locations.Top;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem135)).TextSize = new System.Drawing.Size(405, 13);
this.layoutControlItem136.Control = this.familyHistoryIssuesImmediateFamilyMemoEdit;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).CustomizationFormText = "Describe any past or current significant issues in other immediate family relati" +
    "onships";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Location = new System.Drawing.Point(0, 1454);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).MinSize = new System.Drawing.Size(409, 100);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Name = "layoutControlItem136";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Size = new System.Drawing.Size(824, 100);
this.layoutControlItem136.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).Text = "Describe any past or current significant issues in other immediate family relati" +
    "onships";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).TextLocation = DevExpress.Utils.Locations.Top;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem136)).TextSize = new System.Drawing.Size(405, 13);
this.layoutControlItem134.Control = this.familyHistoryVisitationFrequencyTextBox;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).CustomizationFormText = "Frequency of Visition of Above";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Location = new System.Drawing.Point(0, 1330);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Name = "layoutControlItem134";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Size = new System.Drawing.Size(353, 24);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).Text = "Frequency of Visitation of Above";
this.layoutControlItem134.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).TextSize = new System.Drawing.Size(157, 13);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem134)).TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup26)).CustomizationFormText = "List Biological/Adopted Children Not Living in the Same Household";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup26)).EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup26.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem432});
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup26)).Location = new System.Drawing.Point(0, 1168);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup26)).Name = "layoutControlGroup26";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup26)).OptionsItemText.TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup26)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 5, 5);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup26)).Size = new System.Drawing.Size(824, 162);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup26)).Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup26)).Text = "List Biological/Adopted Children Not Living in the Same Household";
this.layoutControlItem432.Control = this.familyOutOfHouseholdGridContainer;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem432)).CustomizationFormText = "layoutControlItem432";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem432)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem432)).MinSize = new System.Drawing.Size(104, 125);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem432)).Name = "layoutControlItem432";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem432)).Size = new System.Drawing.Size(800, 125);
this.layoutControlItem432.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem432)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem432)).TextVisible = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).CustomizationFormText = "List All Persons Currently Living in Patient\'s Household";
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup25.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem431});
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Location = new System.Drawing.Point(0, 1002);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Name = "layoutControlGroup25";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup25)).OptionsItemText.TextToControlDistance = 5;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 5, 5);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Size = new System.Drawing.Size(824, 166);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 9, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup25)).Text = "List All Persons Currently Living in Patient\'s Household";
this.layoutControlItem431.Control = this.familyInHouseholdGridContainer;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem431)).CustomizationFormText = "layoutControlItem431";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem431)).Location = new System.Drawing.Point(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem431)).MinSize = new System.Drawing.Size(104, 125);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem431)).Name = "layoutControlItem431";
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem431)).Size = new System.Drawing.Size(800, 125);
this.layoutControlItem431.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem431)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItem431)).TextVisible = false;
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem3)).AllowHotTrack = false;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).AppearanceItemCaption.Options.UseTextOptions = true;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).CustomizationFormText = "emptySpaceItem3";
((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem3)).ImageAlignment = System.Drawing.ContentAlignment.TopLeft;
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Location = new System.Drawing.Point(270, 930);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Name = "emptySpaceItem3";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Size = new System.Drawing.Size(554, 72);
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Text = "Detail additional notes in space provided below";
((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).TextSize = new System.Drawing.Size(0, 0);
((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroup12)).CustomizationFormText = "layoutControlGroup12";
((DevExpress.XtraLayout.LayoutGroup)(this.layoutControlGroup12)).GroupBordersVisible = false;
((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroup12.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem111,
            this.layoutControlItem126,
            this.layoutControlItem129});
}
    }
}
