namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
    {
        private void InitializeComponentPart10()
        {
            this.substanceUseAlcoholCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "Alcohol", true));
            this.substanceUseAlcoholCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseAlcoholCheckBox.Location = new System.Drawing.Point(14, 376);
            this.substanceUseAlcoholCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseAlcoholCheckBox.Name = "substanceUseAlcoholCheckBox";
            this.substanceUseAlcoholCheckBox.Size = new System.Drawing.Size(202, 20);
            this.substanceUseAlcoholCheckBox.TabIndex = 206;
            this.substanceUseAlcoholCheckBox.Text = "Alcohol";
            this.substanceUseAlcoholCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseOtherTreatmentDetailTextBox
            // 
            this.substanceUseOtherTreatmentDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OtherTreatmentDetail", true));
            this.substanceUseOtherTreatmentDetailTextBox.Location = new System.Drawing.Point(416, 278);
            this.substanceUseOtherTreatmentDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOtherTreatmentDetailTextBox.Name = "substanceUseOtherTreatmentDetailTextBox";
            this.substanceUseOtherTreatmentDetailTextBox.Size = new System.Drawing.Size(137, 20);
            this.substanceUseOtherTreatmentDetailTextBox.TabIndex = 205;
            // 
            // substanceUseOtherTreatmentAgeTextBox
            // 
            this.substanceUseOtherTreatmentAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OtherTreatmentAge", true));
            this.substanceUseOtherTreatmentAgeTextBox.Location = new System.Drawing.Point(605, 278);
            this.substanceUseOtherTreatmentAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOtherTreatmentAgeTextBox.MaxLength = 50;
            this.substanceUseOtherTreatmentAgeTextBox.Name = "substanceUseOtherTreatmentAgeTextBox";
            this.substanceUseOtherTreatmentAgeTextBox.Size = new System.Drawing.Size(53, 20);
            this.substanceUseOtherTreatmentAgeTextBox.TabIndex = 204;
            // 
            // substanceUseOtherTreatmentCheckBox
            // 
            this.substanceUseOtherTreatmentCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "OtherTreatment", true));
            this.substanceUseOtherTreatmentCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseOtherTreatmentCheckBox.Location = new System.Drawing.Point(391, 278);
            this.substanceUseOtherTreatmentCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOtherTreatmentCheckBox.Name = "substanceUseOtherTreatmentCheckBox";
            this.substanceUseOtherTreatmentCheckBox.Size = new System.Drawing.Size(21, 20);
            this.substanceUseOtherTreatmentCheckBox.TabIndex = 203;
            this.substanceUseOtherTreatmentCheckBox.Text = "Other";
            this.substanceUseOtherTreatmentCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseStoppedSelfAgeTextBox
            // 
            this.substanceUseStoppedSelfAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "StoppedSelfAge", true));
            this.substanceUseStoppedSelfAgeTextBox.Location = new System.Drawing.Point(605, 254);
            this.substanceUseStoppedSelfAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseStoppedSelfAgeTextBox.MaxLength = 50;
            this.substanceUseStoppedSelfAgeTextBox.Name = "substanceUseStoppedSelfAgeTextBox";
            this.substanceUseStoppedSelfAgeTextBox.Size = new System.Drawing.Size(53, 20);
            this.substanceUseStoppedSelfAgeTextBox.TabIndex = 202;
            // 
            // substanceUseStoppedSelfCheckBox
            // 
            this.substanceUseStoppedSelfCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "StoppedSelf", true));
            this.substanceUseStoppedSelfCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseStoppedSelfCheckBox.Location = new System.Drawing.Point(391, 254);
            this.substanceUseStoppedSelfCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseStoppedSelfCheckBox.Name = "substanceUseStoppedSelfCheckBox";
            this.substanceUseStoppedSelfCheckBox.Size = new System.Drawing.Size(162, 20);
            this.substanceUseStoppedSelfCheckBox.TabIndex = 201;
            this.substanceUseStoppedSelfCheckBox.Text = "Stopped on Own";
            this.substanceUseStoppedSelfCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUse12StepAgeTextBox
            // 
            this.substanceUse12StepAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "TwelveStepAge", true));
            this.substanceUse12StepAgeTextBox.Location = new System.Drawing.Point(605, 230);
            this.substanceUse12StepAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUse12StepAgeTextBox.MaxLength = 50;
            this.substanceUse12StepAgeTextBox.Name = "substanceUse12StepAgeTextBox";
            this.substanceUse12StepAgeTextBox.Size = new System.Drawing.Size(53, 20);
            this.substanceUse12StepAgeTextBox.TabIndex = 200;
            // 
            // substanceUse12StepCheckBox
            // 
            this.substanceUse12StepCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "TwelveStep", true));
            this.substanceUse12StepCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUse12StepCheckBox.Location = new System.Drawing.Point(391, 230);
            this.substanceUse12StepCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUse12StepCheckBox.Name = "substanceUse12StepCheckBox";
            this.substanceUse12StepCheckBox.Size = new System.Drawing.Size(162, 20);
            this.substanceUse12StepCheckBox.TabIndex = 199;
            this.substanceUse12StepCheckBox.Text = "12 Step Program";
            this.substanceUse12StepCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseInpatientAgeTextBox
            // 
            this.substanceUseInpatientAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "InpatientAge", true));
            this.substanceUseInpatientAgeTextBox.Location = new System.Drawing.Point(605, 206);
            this.substanceUseInpatientAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseInpatientAgeTextBox.MaxLength = 50;
            this.substanceUseInpatientAgeTextBox.Name = "substanceUseInpatientAgeTextBox";
            this.substanceUseInpatientAgeTextBox.Size = new System.Drawing.Size(53, 20);
            this.substanceUseInpatientAgeTextBox.TabIndex = 198;
            // 
            // substanceUseInpatientCheckBox
            // 
            this.substanceUseInpatientCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "Inpatient", true));
            this.substanceUseInpatientCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseInpatientCheckBox.Location = new System.Drawing.Point(391, 206);
            this.substanceUseInpatientCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseInpatientCheckBox.Name = "substanceUseInpatientCheckBox";
            this.substanceUseInpatientCheckBox.Size = new System.Drawing.Size(162, 20);
            this.substanceUseInpatientCheckBox.TabIndex = 197;
            this.substanceUseInpatientCheckBox.Text = "Inpatient";
            this.substanceUseInpatientCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseOutpatientAgeTextBox
            // 
            this.substanceUseOutpatientAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "OutpatientAge", true));
            this.substanceUseOutpatientAgeTextBox.Location = new System.Drawing.Point(605, 182);
            this.substanceUseOutpatientAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOutpatientAgeTextBox.MaxLength = 50;
            this.substanceUseOutpatientAgeTextBox.Name = "substanceUseOutpatientAgeTextBox";
            this.substanceUseOutpatientAgeTextBox.Size = new System.Drawing.Size(53, 20);
            this.substanceUseOutpatientAgeTextBox.TabIndex = 196;
            // 
            // substanceUseOutpatientCheckBox
            // 
            this.substanceUseOutpatientCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "Outpatient", true));
            this.substanceUseOutpatientCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseOutpatientCheckBox.Location = new System.Drawing.Point(391, 182);
            this.substanceUseOutpatientCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOutpatientCheckBox.Name = "substanceUseOutpatientCheckBox";
            this.substanceUseOutpatientCheckBox.Size = new System.Drawing.Size(162, 20);
            this.substanceUseOutpatientCheckBox.TabIndex = 195;
            this.substanceUseOutpatientCheckBox.Text = "Outpatient";
            this.substanceUseOutpatientCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseSustainedPartialRemissionCheckBox
            // 
            this.substanceUseSustainedPartialRemissionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SustainedPartialRemission", true));
            this.substanceUseSustainedPartialRemissionCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseSustainedPartialRemissionCheckBox.Location = new System.Drawing.Point(190, 225);
            this.substanceUseSustainedPartialRemissionCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseSustainedPartialRemissionCheckBox.Name = "substanceUseSustainedPartialRemissionCheckBox";
            this.substanceUseSustainedPartialRemissionCheckBox.Size = new System.Drawing.Size(182, 20);
            this.substanceUseSustainedPartialRemissionCheckBox.TabIndex = 194;
            this.substanceUseSustainedPartialRemissionCheckBox.Text = "Sustained Partial Remission";
            this.substanceUseSustainedPartialRemissionCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseSustainedFullRemissionCheckBox
            // 
            this.substanceUseSustainedFullRemissionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SustainedFullRemission", true));
            this.substanceUseSustainedFullRemissionCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseSustainedFullRemissionCheckBox.Location = new System.Drawing.Point(14, 225);
            this.substanceUseSustainedFullRemissionCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseSustainedFullRemissionCheckBox.Name = "substanceUseSustainedFullRemissionCheckBox";
            this.substanceUseSustainedFullRemissionCheckBox.Size = new System.Drawing.Size(172, 20);
            this.substanceUseSustainedFullRemissionCheckBox.TabIndex = 193;
            this.substanceUseSustainedFullRemissionCheckBox.Text = "Sustained Full Remission";
            this.substanceUseSustainedFullRemissionCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseEarlyPartialRemissionCheckBox
            // 
            this.substanceUseEarlyPartialRemissionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "EarlyPartialRemission", true));
            this.substanceUseEarlyPartialRemissionCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseEarlyPartialRemissionCheckBox.Location = new System.Drawing.Point(190, 201);
            this.substanceUseEarlyPartialRemissionCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseEarlyPartialRemissionCheckBox.Name = "substanceUseEarlyPartialRemissionCheckBox";
            this.substanceUseEarlyPartialRemissionCheckBox.Size = new System.Drawing.Size(182, 20);
            this.substanceUseEarlyPartialRemissionCheckBox.TabIndex = 192;
            this.substanceUseEarlyPartialRemissionCheckBox.Text = "Early Partial Remission";
            this.substanceUseEarlyPartialRemissionCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseEarlyFullRemissionCheckBox
            // 
            this.substanceUseEarlyFullRemissionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "EarlyFullRemission", true));
            this.substanceUseEarlyFullRemissionCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseEarlyFullRemissionCheckBox.Location = new System.Drawing.Point(14, 201);
            this.substanceUseEarlyFullRemissionCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseEarlyFullRemissionCheckBox.Name = "substanceUseEarlyFullRemissionCheckBox";
            this.substanceUseEarlyFullRemissionCheckBox.Size = new System.Drawing.Size(172, 20);
            this.substanceUseEarlyFullRemissionCheckBox.TabIndex = 191;
            this.substanceUseEarlyFullRemissionCheckBox.Text = "Early Full Remission";
            this.substanceUseEarlyFullRemissionCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseActiveAbuseCheckBox
            // 
            this.substanceUseActiveAbuseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "ActiveAbuse", true));
            this.substanceUseActiveAbuseCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseActiveAbuseCheckBox.Location = new System.Drawing.Point(190, 177);
            this.substanceUseActiveAbuseCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseActiveAbuseCheckBox.Name = "substanceUseActiveAbuseCheckBox";
            this.substanceUseActiveAbuseCheckBox.Size = new System.Drawing.Size(182, 20);
            this.substanceUseActiveAbuseCheckBox.TabIndex = 190;
            this.substanceUseActiveAbuseCheckBox.Text = "Active Abuse";
            this.substanceUseActiveAbuseCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseNoHistoryCheckBox
            // 
            this.substanceUseNoHistoryCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "NoHistory", true));
            this.substanceUseNoHistoryCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseNoHistoryCheckBox.Location = new System.Drawing.Point(14, 177);
            this.substanceUseNoHistoryCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseNoHistoryCheckBox.Name = "substanceUseNoHistoryCheckBox";
            this.substanceUseNoHistoryCheckBox.Size = new System.Drawing.Size(172, 20);
            this.substanceUseNoHistoryCheckBox.TabIndex = 189;
            this.substanceUseNoHistoryCheckBox.Text = "No History of Abuse";
            this.substanceUseNoHistoryCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseOtherFamilyDetailTextBox
            // 
            this.substanceUseOtherFamilyDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseOtherFamilyDetail", true));
            this.substanceUseOtherFamilyDetailTextBox.Location = new System.Drawing.Point(90, 124);
            this.substanceUseOtherFamilyDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOtherFamilyDetailTextBox.Name = "substanceUseOtherFamilyDetailTextBox";
            this.substanceUseOtherFamilyDetailTextBox.Size = new System.Drawing.Size(385, 20);
            this.substanceUseOtherFamilyDetailTextBox.TabIndex = 188;
            // 
            // substanceUseOtherFamilyCheckBox
            // 
            this.substanceUseOtherFamilyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseOtherFamily", true));
            this.substanceUseOtherFamilyCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseOtherFamilyCheckBox.Location = new System.Drawing.Point(14, 124);
            this.substanceUseOtherFamilyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseOtherFamilyCheckBox.Name = "substanceUseOtherFamilyCheckBox";
            this.substanceUseOtherFamilyCheckBox.Size = new System.Drawing.Size(72, 20);
            this.substanceUseOtherFamilyCheckBox.TabIndex = 187;
            this.substanceUseOtherFamilyCheckBox.Text = "Other";
            this.substanceUseOtherFamilyCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseChildrenCheckBox
            // 
            this.substanceUseChildrenCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseChildren", true));
            this.substanceUseChildrenCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseChildrenCheckBox.Location = new System.Drawing.Point(247, 100);
            this.substanceUseChildrenCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseChildrenCheckBox.Name = "substanceUseChildrenCheckBox";
            this.substanceUseChildrenCheckBox.Size = new System.Drawing.Size(235, 20);
            this.substanceUseChildrenCheckBox.TabIndex = 186;
            this.substanceUseChildrenCheckBox.Text = "Children";
            this.substanceUseChildrenCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseSpouseCheckBox
            // 
            this.substanceUseSpouseCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseSpouse", true));
            this.substanceUseSpouseCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseSpouseCheckBox.Location = new System.Drawing.Point(247, 76);
            this.substanceUseSpouseCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseSpouseCheckBox.Name = "substanceUseSpouseCheckBox";
            this.substanceUseSpouseCheckBox.Size = new System.Drawing.Size(235, 20);
            this.substanceUseSpouseCheckBox.TabIndex = 185;
            this.substanceUseSpouseCheckBox.Text = "Spouse/Significant Other";
            this.substanceUseSpouseCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseUncleAuntCheckBox
            // 
            this.substanceUseUncleAuntCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseUncleAunt", true));
            this.substanceUseUncleAuntCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseUncleAuntCheckBox.Location = new System.Drawing.Point(247, 52);
            this.substanceUseUncleAuntCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseUncleAuntCheckBox.Name = "substanceUseUncleAuntCheckBox";
            this.substanceUseUncleAuntCheckBox.Size = new System.Drawing.Size(235, 20);
            this.substanceUseUncleAuntCheckBox.TabIndex = 184;
            this.substanceUseUncleAuntCheckBox.Text = "Uncle(s)/Aunt(s)";
            this.substanceUseUncleAuntCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseStepparentCheckBox
            // 
            this.substanceUseStepparentCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseStepparent", true));
            this.substanceUseStepparentCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseStepparentCheckBox.Location = new System.Drawing.Point(247, 28);
            this.substanceUseStepparentCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseStepparentCheckBox.Name = "substanceUseStepparentCheckBox";
            this.substanceUseStepparentCheckBox.Size = new System.Drawing.Size(235, 20);
            this.substanceUseStepparentCheckBox.TabIndex = 183;
            this.substanceUseStepparentCheckBox.Text = "Stepparent/Live-in";
            this.substanceUseStepparentCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseSiblingCheckBox
            // 
            this.substanceUseSiblingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseSibling", true));
            this.substanceUseSiblingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseSiblingCheckBox.Location = new System.Drawing.Point(14, 100);
            this.substanceUseSiblingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseSiblingCheckBox.Name = "substanceUseSiblingCheckBox";
            this.substanceUseSiblingCheckBox.Size = new System.Drawing.Size(229, 20);
            this.substanceUseSiblingCheckBox.TabIndex = 182;
            this.substanceUseSiblingCheckBox.Text = "Siblings";
            this.substanceUseSiblingCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseGrandparentCheckBox
            // 
            this.substanceUseGrandparentCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseGrandparent", true));
            this.substanceUseGrandparentCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseGrandparentCheckBox.Location = new System.Drawing.Point(14, 76);
            this.substanceUseGrandparentCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseGrandparentCheckBox.Name = "substanceUseGrandparentCheckBox";
            this.substanceUseGrandparentCheckBox.Size = new System.Drawing.Size(229, 20);
            this.substanceUseGrandparentCheckBox.TabIndex = 181;
            this.substanceUseGrandparentCheckBox.Text = "Grandparent(s)";
            this.substanceUseGrandparentCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseMotherCheckBox
            // 
            this.substanceUseMotherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseMother", true));
            this.substanceUseMotherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseMotherCheckBox.Location = new System.Drawing.Point(14, 52);
            this.substanceUseMotherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseMotherCheckBox.Name = "substanceUseMotherCheckBox";
            this.substanceUseMotherCheckBox.Size = new System.Drawing.Size(229, 20);
            this.substanceUseMotherCheckBox.TabIndex = 180;
            this.substanceUseMotherCheckBox.Text = "Mother";
            this.substanceUseMotherCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseFatherCheckBox
            // 
            this.substanceUseFatherCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSubstanceAbuseBindingSource, "SubstanceUseFather", true));
            this.substanceUseFatherCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseFatherCheckBox.Location = new System.Drawing.Point(14, 28);
            this.substanceUseFatherCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseFatherCheckBox.Name = "substanceUseFatherCheckBox";
            this.substanceUseFatherCheckBox.Size = new System.Drawing.Size(229, 20);
            this.substanceUseFatherCheckBox.TabIndex = 179;
            this.substanceUseFatherCheckBox.Text = "Father";
            this.substanceUseFatherCheckBox.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup20.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup20.GroupBordersVisible = false;
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup40});
            this.layoutControlGroup20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup20.Name = "layoutControlGroup1";
            this.layoutControlGroup20.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup20.Size = new System.Drawing.Size(824, 875);
            this.layoutControlGroup20.TextVisible = false;
            // 
            // layoutControlGroup40
            // 
            this.layoutControlGroup40.CustomizationFormText = "Substance Use History";
            this.layoutControlGroup40.GroupBordersVisible = false;
            this.layoutControlGroup40.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup36,
            this.layoutControlGroup41,
            this.emptySpaceItem30,
            this.layoutControlGroup38,
            this.layoutControlGroup22,
            this.emptySpaceItem13,
            this.layoutControlGroup39});
            this.layoutControlGroup40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup40.Name = "layoutControlGroup40";
            this.layoutControlGroup40.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup40.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup40.Size = new System.Drawing.Size(824, 875);
            this.layoutControlGroup40.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 9, 2);
            this.layoutControlGroup40.Text = "SUBSTANCE USE HISTORY";
            // 
            // layoutControlGroup36
            // 
            this.layoutControlGroup36.CustomizationFormText = "Family Alcohol/Drug Abuse History";
            this.layoutControlGroup36.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem172,
            this.layoutControlItem171,
            this.layoutControlItem166,
            this.layoutControlItem165,
            this.layoutControlItem164,
            this.layoutControlItem163,
            this.layoutControlItem167,
            this.layoutControlItem168,
            this.layoutControlItem169,
            this.layoutControlItem170});
            this.layoutControlGroup36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup36.Name = "layoutControlGroup36";
            this.layoutControlGroup36.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup36.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup36.Size = new System.Drawing.Size(492, 154);
            this.layoutControlGroup36.Text = "Family Alcohol/Drug Abuse History";
            // 
            // layoutControlItem172
            // 
            this.layoutControlItem172.Control = this.substanceUseOtherFamilyDetailTextBox;
            this.layoutControlItem172.CustomizationFormText = "Substance Use Other Family Detail";
            this.layoutControlItem172.FillControlToClientArea = false;
            this.layoutControlItem172.Location = new System.Drawing.Point(76, 96);
            this.layoutControlItem172.Name = "layoutControlItem172";
            this.layoutControlItem172.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 9, 2, 2);
            this.layoutControlItem172.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem172.Text = "Specify Other";
            this.layoutControlItem172.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem172.TextVisible = false;
            // 
            // layoutControlItem171
            // 
            this.layoutControlItem171.Control = this.substanceUseOtherFamilyCheckBox;
            this.layoutControlItem171.CustomizationFormText = "Substance Use Other Family";
            this.layoutControlItem171.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem171.Name = "layoutControlItem171";
            this.layoutControlItem171.Size = new System.Drawing.Size(76, 24);
            this.layoutControlItem171.Text = "Substance Use Other Family";
            this.layoutControlItem171.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem171.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem171.TextToControlDistance = 0;
            this.layoutControlItem171.TextVisible = false;
            // 
            // layoutControlItem166
            // 
            this.layoutControlItem166.Control = this.substanceUseSiblingCheckBox;
            this.layoutControlItem166.CustomizationFormText = "Substance Use Sibling";
            this.layoutControlItem166.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem166.Name = "layoutControlItem166";
            this.layoutControlItem166.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem166.Text = "Substance Use Sibling";
            this.layoutControlItem166.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem166.TextVisible = false;
            // 
            // layoutControlItem165
            // 
            this.layoutControlItem165.Control = this.substanceUseGrandparentCheckBox;
            this.layoutControlItem165.CustomizationFormText = "Substance Use Grandparent";
            this.layoutControlItem165.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem165.Name = "layoutControlItem165";
            this.layoutControlItem165.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem165.Text = "Substance Use Grandparent";
            this.layoutControlItem165.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem165.TextVisible = false;
            // 
            // layoutControlItem164
            // 
            this.layoutControlItem164.Control = this.substanceUseMotherCheckBox;
            this.layoutControlItem164.CustomizationFormText = "Substance Use Mother";
            this.layoutControlItem164.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem164.Name = "layoutControlItem164";
            this.layoutControlItem164.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem164.Text = "Substance Use Mother";
            this.layoutControlItem164.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem164.TextVisible = false;
            // 
            // layoutControlItem163
            // 
            this.layoutControlItem163.Control = this.substanceUseFatherCheckBox;
            this.layoutControlItem163.CustomizationFormText = "Substance Use Father";
            this.layoutControlItem163.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem163.Name = "layoutControlItem163";
            this.layoutControlItem163.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem163.Text = "Substance Use Father";
            this.layoutControlItem163.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem163.TextVisible = false;
            // 
            // layoutControlItem167
            // 
            this.layoutControlItem167.Control = this.substanceUseStepparentCheckBox;
            this.layoutControlItem167.CustomizationFormText = "Substance Use Stepparent";
            this.layoutControlItem167.Location = new System.Drawing.Point(233, 0);
            this.layoutControlItem167.Name = "layoutControlItem167";
            this.layoutControlItem167.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem167.Text = "Substance Use Stepparent";
            this.layoutControlItem167.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem167.TextVisible = false;
            // 
            // layoutControlItem168
            // 
            this.layoutControlItem168.Control = this.substanceUseUncleAuntCheckBox;
            this.layoutControlItem168.CustomizationFormText = "Substance Use Uncle Aunt";
            this.layoutControlItem168.Location = new System.Drawing.Point(233, 24);
            this.layoutControlItem168.Name = "layoutControlItem168";
            this.layoutControlItem168.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem168.Text = "Substance Use Uncle Aunt";
            this.layoutControlItem168.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem168.TextVisible = false;
            // 
            // layoutControlItem169
            // 
            this.layoutControlItem169.Control = this.substanceUseSpouseCheckBox;
            this.layoutControlItem169.CustomizationFormText = "Substance Use Spouse";
            this.layoutControlItem169.Location = new System.Drawing.Point(233, 48);
            this.layoutControlItem169.Name = "layoutControlItem169";
            this.layoutControlItem169.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem169.Text = "Substance Use Spouse";
            this.layoutControlItem169.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem169.TextVisible = false;
            // 
            // layoutControlItem170
            // 
            this.layoutControlItem170.Control = this.substanceUseChildrenCheckBox;
            this.layoutControlItem170.CustomizationFormText = "Substance Use Children";
            this.layoutControlItem170.Location = new System.Drawing.Point(233, 72);
            this.layoutControlItem170.Name = "layoutControlItem170";
            this.layoutControlItem170.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem170.Text = "Substance Use Children";
            this.layoutControlItem170.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem170.TextVisible = false;
            // 
            // layoutControlGroup41
            // 
            this.layoutControlGroup41.CustomizationFormText = "Substances Used";
            this.layoutControlGroup41.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup21,
            this.layoutControlGroup30,
            this.layoutControlGroup31,
            this.layoutControlGroup32,
            this.layoutControlGroup35,
            this.layoutControlGroup33});
            this.layoutControlGroup41.Location = new System.Drawing.Point(0, 308);
            this.layoutControlGroup41.Name = "layoutControlGroup41";
            this.layoutControlGroup41.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup41.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup41.Size = new System.Drawing.Size(824, 362);
            this.layoutControlGroup41.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup41.Text = "Substances Used";
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.CustomizationFormText = "layoutControlGroup21";
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem191,
            this.layoutControlItem190,
            this.layoutControlItem192,
            this.layoutControlItem194,
            this.layoutControlItem195,
            this.layoutControlItem196,
            this.layoutControlItem197,
            this.layoutControlItem198,
            this.layoutControlItem200,
            this.emptySpaceItem11,
            this.layoutControlItem201,
            this.layoutControlItem202,
            this.layoutControlItem204,
            this.layoutControlItem203,
            this.layoutControlItem16});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup21.Size = new System.Drawing.Size(206, 325);
            this.layoutControlGroup21.TextVisible = false;
            // 
            // layoutControlItem191
            // 
            this.layoutControlItem191.Control = this.substanceUseAmphetaminesCheckBox;
            this.layoutControlItem191.CustomizationFormText = "Substance Use Amphetamines";
            this.layoutControlItem191.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem191.Name = "layoutControlItem191";
            this.layoutControlItem191.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem191.Text = "Substance Use Amphetamines";
            this.layoutControlItem191.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem191.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem191.TextToControlDistance = 0;
            this.layoutControlItem191.TextVisible = false;
            // 
            // layoutControlItem190
            // 
            this.layoutControlItem190.Control = this.substanceUseAlcoholCheckBox;
            this.layoutControlItem190.CustomizationFormText = "Substance Use Alcohol";
            this.layoutControlItem190.Location = new System.Drawing.Point(0, 37);
            this.layoutControlItem190.Name = "layoutControlItem190";
            this.layoutControlItem190.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem190.Text = "Substance Use Alcohol";
            this.layoutControlItem190.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem190.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem190.TextToControlDistance = 0;
            this.layoutControlItem190.TextVisible = false;
            // 
            // layoutControlItem192
            // 
            this.layoutControlItem192.Control = this.substanceUseBarbituratesCheckBox;
            this.layoutControlItem192.CustomizationFormText = "Substance Use Barbiturates";
            this.layoutControlItem192.Location = new System.Drawing.Point(0, 85);
            this.layoutControlItem192.Name = "layoutControlItem192";
            this.layoutControlItem192.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem192.Text = "Substance Use Barbiturates";
            this.layoutControlItem192.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem192.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem192.TextToControlDistance = 0;
            this.layoutControlItem192.TextVisible = false;
            // 
            // layoutControlItem194
            // 
            this.layoutControlItem194.Control = this.substanceUseCocainCheckBox;
            this.layoutControlItem194.CustomizationFormText = "Substance Use Cocaine";
            this.layoutControlItem194.Location = new System.Drawing.Point(0, 109);
            this.layoutControlItem194.Name = "layoutControlItem194";
            this.layoutControlItem194.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem194.Text = "Substance Use Cocaine";
            this.layoutControlItem194.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem194.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem194.TextToControlDistance = 0;
            this.layoutControlItem194.TextVisible = false;
            // 
            // layoutControlItem195
            // 
            this.layoutControlItem195.Control = this.substanceUseCrackCocainCheckBox;
            this.layoutControlItem195.CustomizationFormText = "Substance Use Crack Cocaine";
            this.layoutControlItem195.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem195.Name = "layoutControlItem195";
            this.layoutControlItem195.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem195.Text = "Substance Use Crack Cocaine";
            this.layoutControlItem195.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem195.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem195.TextToControlDistance = 0;
            this.layoutControlItem195.TextVisible = false;
            // 
            // layoutControlItem196
            // 
            this.layoutControlItem196.Control = this.substanceUseHallucinogensCheckBox;
            this.layoutControlItem196.CustomizationFormText = "Substance Use Hallucinogens";
            this.layoutControlItem196.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem196.Name = "layoutControlItem196";
            this.layoutControlItem196.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem196.Text = "Substance Use Hallucinogens";
            this.layoutControlItem196.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem196.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem196.TextToControlDistance = 0;
            this.layoutControlItem196.TextVisible = false;
            // 
            // layoutControlItem197
            // 
            this.layoutControlItem197.Control = this.substanceUseInhalantsCheckBox;
            this.layoutControlItem197.CustomizationFormText = "Substance Use Inhalants";
            this.layoutControlItem197.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem197.Name = "layoutControlItem197";
            this.layoutControlItem197.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem197.Text = "Substance Use Inhalants";
            this.layoutControlItem197.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem197.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem197.TextToControlDistance = 0;
            this.layoutControlItem197.TextVisible = false;
            // 
            // layoutControlItem198
            // 
            this.layoutControlItem198.Control = this.substanceUseMarijuanaCheckBox;
            this.layoutControlItem198.CustomizationFormText = "Substance Use Marijuana";
            this.layoutControlItem198.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItem198.Name = "layoutControlItem198";
            this.layoutControlItem198.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem198.Text = "Substance Use Marijuana";
            this.layoutControlItem198.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem198.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem198.TextToControlDistance = 0;
            this.layoutControlItem198.TextVisible = false;
            // 
            // layoutControlItem200
            // 
            this.layoutControlItem200.Control = this.substanceUsePCPCheckBox;
            this.layoutControlItem200.CustomizationFormText = "Substance Use PCP";
            this.layoutControlItem200.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem200.Name = "layoutControlItem200";
            this.layoutControlItem200.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem200.Text = "Substance Use PCP";
            this.layoutControlItem200.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem200.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem200.TextToControlDistance = 0;
            this.layoutControlItem200.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(206, 37);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(206, 37);
            this.emptySpaceItem11.Name = "emptySpaceItem7";
            this.emptySpaceItem11.Size = new System.Drawing.Size(206, 37);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem201
            // 
            this.layoutControlItem201.Control = this.substanceUsePrescriptionCheckBox;
            this.layoutControlItem201.CustomizationFormText = "Substance Use Prescription";
            this.layoutControlItem201.Location = new System.Drawing.Point(0, 277);
            this.layoutControlItem201.Name = "layoutControlItem201";
            this.layoutControlItem201.Size = new System.Drawing.Size(93, 24);
            this.layoutControlItem201.Text = "Substance Use Prescription";
            this.layoutControlItem201.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem201.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem201.TextToControlDistance = 0;
            this.layoutControlItem201.TextVisible = false;
            // 
            // layoutControlItem202
            // 
            this.layoutControlItem202.Control = this.substanceUseOtherSubstanceCheckBox;
            this.layoutControlItem202.CustomizationFormText = "Substance Use Other Substance";
            this.layoutControlItem202.Location = new System.Drawing.Point(0, 301);
            this.layoutControlItem202.Name = "layoutControlItem202";
            this.layoutControlItem202.Size = new System.Drawing.Size(93, 24);
            this.layoutControlItem202.Text = "Substance Use Other Substance";
            this.layoutControlItem202.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem202.TextVisible = false;
            // 
            // layoutControlItem204
            // 
            this.layoutControlItem204.Control = this.substanceUsePrescriptionDetailTextBox;
            this.layoutControlItem204.CustomizationFormText = "Substance Use Prescription Detail";
            this.layoutControlItem204.FillControlToClientArea = false;
            this.layoutControlItem204.Location = new System.Drawing.Point(93, 277);
            this.layoutControlItem204.Name = "layoutControlItem204";
            this.layoutControlItem204.Size = new System.Drawing.Size(113, 24);
            this.layoutControlItem204.Text = "Specify";
            this.layoutControlItem204.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem204.TextVisible = false;
            // 
            // layoutControlItem203
            // 
            this.layoutControlItem203.Control = this.substanceUseOtherSubstanceDetailTextBox;
            this.layoutControlItem203.CustomizationFormText = "Substance Use Other Substance Detail";
            this.layoutControlItem203.FillControlToClientArea = false;
            this.layoutControlItem203.Location = new System.Drawing.Point(93, 301);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Size = new System.Drawing.Size(113, 24);
            this.layoutControlItem203.Text = "Specify";
            this.layoutControlItem203.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem203.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.substanceUseOpioidsCheckBox;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup30
            // 
            this.layoutControlGroup30.CustomizationFormText = "layoutControlGroup30";
            this.layoutControlGroup30.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup30.GroupBordersVisible = false;
            this.layoutControlGroup30.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem119,
            this.layoutControlItem114,
            this.layoutControlItem99,
            this.layoutControlItem437,
            this.layoutControlItem443,
            this.layoutControlItem444,
            this.layoutControlItem445,
            this.layoutControlItem446,
            this.layoutControlItem447,
            this.emptySpaceItem23,
            this.emptySpaceItem45,
            this.layoutControlItem449,
            this.layoutControlItem450,
            this.layoutControlItem451,
            this.layoutControlItem17});
            this.layoutControlGroup30.Location = new System.Drawing.Point(206, 0);
            this.layoutControlGroup30.Name = "layoutControlGroup30";
            this.layoutControlGroup30.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
            this.layoutControlGroup30.Size = new System.Drawing.Size(88, 325);
            this.layoutControlGroup30.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup30.TextVisible = false;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.amphetaminesSpeedFirstUseAgeTextBox;
            this.layoutControlItem119.CustomizationFormText = "Amphetamines Speed First Use Age:";
            this.layoutControlItem119.Location = new System.Drawing.Point(15, 61);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(25, 24);
            this.layoutControlItem119.Text = "Amphetamines Speed First Use Age:";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlItem114
            // 
            this.layoutControlItem114.Control = this.alcoholFirstUseAgeTextBox;
            this.layoutControlItem114.CustomizationFormText = "Alcohol First Use Age:";
            this.layoutControlItem114.Location = new System.Drawing.Point(15, 37);
            this.layoutControlItem114.Name = "layoutControlItem114";
            this.layoutControlItem114.Size = new System.Drawing.Size(25, 24);
            this.layoutControlItem114.Text = "Alcohol First Use Age:";
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            // 
            // layoutControlItem99
            // 
            this.layoutControlItem99.Control = this.labelControl4;
            this.layoutControlItem99.CustomizationFormText = "First Use Age";
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem99.MaxSize = new System.Drawing.Size(79, 37);
            this.layoutControlItem99.MinSize = new System.Drawing.Size(79, 37);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(79, 37);
            this.layoutControlItem99.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem99.Text = "First Use Age";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            // 
            // layoutControlItem437
            // 
            this.layoutControlItem437.Control = this.barbituratesOwnersFirstUseAgeTextBox;
            this.layoutControlItem437.CustomizationFormText = "Barbiturates Owners First Use Age:";
            this.layoutControlItem437.Location = new System.Drawing.Point(15, 85);
            this.layoutControlItem437.Name = "layoutControlItem437";
            this.layoutControlItem437.Size = new System.Drawing.Size(25, 24);
            this.layoutControlItem437.Text = "Barbiturates Owners First Use Age:";
            this.layoutControlItem437.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem437.TextVisible = false;
            // 
            // layoutControlItem443
            // 
            this.layoutControlItem443.Control = this.cocaineFirstUseAgeTextBox;
            this.layoutControlItem443.CustomizationFormText = "Cocaine First Use Age:";
            this.layoutControlItem443.Location = new System.Drawing.Point(15, 109);
            this.layoutControlItem443.Name = "layoutControlItem443";
            this.layoutControlItem443.Size = new System.Drawing.Size(25, 24);
            this.layoutControlItem443.Text = "Cocaine First Use Age:";
        }
    }
}
