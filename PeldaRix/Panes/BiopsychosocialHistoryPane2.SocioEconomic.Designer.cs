namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart17()
        {
            this.socioEconomicLayoutControl.Controls.Add(this.homosexualCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.heterosexualCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.distantFromFamilyCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.noFriendsCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.substanceUseBasedFriendsCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.fewFriendsCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.supportiveNetworkCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.livingCompanionsDysfunctionalCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.housingDangerousCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.dependentOnOthersHousingCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.housingOvercrowdedCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.homelessCheckBox);
            this.socioEconomicLayoutControl.Controls.Add(this.housingAdequateCheckBox);
            this.socioEconomicLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.socioEconomicLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.socioEconomicLayoutControl.Location = new System.Drawing.Point(4, 4);
            this.socioEconomicLayoutControl.Name = "socioEconomicLayoutControl";
            this.socioEconomicLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.socioEconomicLayoutControl.Root = this.layoutControlGroup51;
            this.socioEconomicLayoutControl.Size = new System.Drawing.Size(824, 446);
            this.socioEconomicLayoutControl.TabIndex = 2;
            this.socioEconomicLayoutControl.Text = "layoutControl7";
            // 
            // militaryWithIncidentDetailMemoEdit
            // 
            this.militaryWithIncidentDetailMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialSocioEconomicHistoryBindingSource, "MilitaryWithIncidentDetail", true));
            this.militaryWithIncidentDetailMemoEdit.Location = new System.Drawing.Point(513, 100);
            this.militaryWithIncidentDetailMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.militaryWithIncidentDetailMemoEdit.Name = "militaryWithIncidentDetailMemoEdit";
            this.militaryWithIncidentDetailMemoEdit.Size = new System.Drawing.Size(301, 66);
            this.militaryWithIncidentDetailMemoEdit.StyleController = this.socioEconomicLayoutControl;
            this.militaryWithIncidentDetailMemoEdit.TabIndex = 527;
            // 
            // legalDifficultyDescriptionMemoEdit
            // 
            this.legalDifficultyDescriptionMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialSocioEconomicHistoryBindingSource, "LegalDifficultyDescription", true));
            this.legalDifficultyDescriptionMemoEdit.Location = new System.Drawing.Point(513, 398);
            this.legalDifficultyDescriptionMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.legalDifficultyDescriptionMemoEdit.Name = "legalDifficultyDescriptionMemoEdit";
            this.legalDifficultyDescriptionMemoEdit.Size = new System.Drawing.Size(301, 73);
            this.legalDifficultyDescriptionMemoEdit.StyleController = this.socioEconomicLayoutControl;
            this.legalDifficultyDescriptionMemoEdit.TabIndex = 526;
            // 
            // spiritualActivitiesDetailTextBox
            // 
            this.spiritualActivitiesDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "SpiritualActivitiesDetail", true));
            this.spiritualActivitiesDetailTextBox.Location = new System.Drawing.Point(14, 1073);
            this.spiritualActivitiesDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.spiritualActivitiesDetailTextBox.Name = "spiritualActivitiesDetailTextBox";
            this.spiritualActivitiesDetailTextBox.Size = new System.Drawing.Size(800, 20);
            this.spiritualActivitiesDetailTextBox.TabIndex = 403;
            // 
            // spiritualActivitiesCheckBox
            // 
            this.spiritualActivitiesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "SpiritualActivities", true));
            this.spiritualActivitiesCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spiritualActivitiesCheckBox.Location = new System.Drawing.Point(14, 1031);
            this.spiritualActivitiesCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.spiritualActivitiesCheckBox.Name = "spiritualActivitiesCheckBox";
            this.spiritualActivitiesCheckBox.Size = new System.Drawing.Size(800, 20);
            this.spiritualActivitiesCheckBox.TabIndex = 402;
            this.spiritualActivitiesCheckBox.Text = "Currently Participate in Spiritual Activities";
            this.spiritualActivitiesCheckBox.UseVisualStyleBackColor = true;
            // 
            // hobbiesCheckBox
            // 
            this.hobbiesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "Hobbies", true));
            this.hobbiesCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hobbiesCheckBox.Location = new System.Drawing.Point(14, 1007);
            this.hobbiesCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.hobbiesCheckBox.Name = "hobbiesCheckBox";
            this.hobbiesCheckBox.Size = new System.Drawing.Size(800, 20);
            this.hobbiesCheckBox.TabIndex = 401;
            this.hobbiesCheckBox.Text = "Currently Engaged in Hobbies";
            this.hobbiesCheckBox.UseVisualStyleBackColor = true;
            // 
            // formerlyActiveInCommunityCheckBox
            // 
            this.formerlyActiveInCommunityCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "FormerlyActiveInCommunity", true));
            this.formerlyActiveInCommunityCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formerlyActiveInCommunityCheckBox.Location = new System.Drawing.Point(14, 983);
            this.formerlyActiveInCommunityCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.formerlyActiveInCommunityCheckBox.Name = "formerlyActiveInCommunityCheckBox";
            this.formerlyActiveInCommunityCheckBox.Size = new System.Drawing.Size(800, 20);
            this.formerlyActiveInCommunityCheckBox.TabIndex = 400;
            this.formerlyActiveInCommunityCheckBox.Text = "Formerly Active in Community/Recreational Activities";
            this.formerlyActiveInCommunityCheckBox.UseVisualStyleBackColor = true;
            // 
            // activeInCommunityCheckBox
            // 
            this.activeInCommunityCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "ActiveInCommunity", true));
            this.activeInCommunityCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activeInCommunityCheckBox.Location = new System.Drawing.Point(14, 959);
            this.activeInCommunityCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.activeInCommunityCheckBox.Name = "activeInCommunityCheckBox";
            this.activeInCommunityCheckBox.Size = new System.Drawing.Size(800, 20);
            this.activeInCommunityCheckBox.TabIndex = 399;
            this.activeInCommunityCheckBox.Text = "Currently Active in Community/Recreational Activities";
            this.activeInCommunityCheckBox.UseVisualStyleBackColor = true;
            // 
            // culturalIssuesToProblemMemoEdit
            // 
            this.culturalIssuesToProblemMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialSocioEconomicHistoryBindingSource, "CulturalIssuesToProblem", true));
            this.culturalIssuesToProblemMemoEdit.Location = new System.Drawing.Point(14, 880);
            this.culturalIssuesToProblemMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.culturalIssuesToProblemMemoEdit.Name = "culturalIssuesToProblemMemoEdit";
            this.culturalIssuesToProblemMemoEdit.Size = new System.Drawing.Size(800, 75);
            this.culturalIssuesToProblemMemoEdit.StyleController = this.socioEconomicLayoutControl;
            this.culturalIssuesToProblemMemoEdit.TabIndex = 398;
            // 
            // culturalIdentityMemoEdit
            // 
            this.culturalIdentityMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.biopsychosocialSocioEconomicHistoryBindingSource, "CulturalIdentity", true));
            this.culturalIdentityMemoEdit.Location = new System.Drawing.Point(14, 777);
            this.culturalIdentityMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            this.culturalIdentityMemoEdit.Name = "culturalIdentityMemoEdit";
            this.culturalIdentityMemoEdit.Size = new System.Drawing.Size(800, 78);
            this.culturalIdentityMemoEdit.StyleController = this.socioEconomicLayoutControl;
            this.culturalIdentityMemoEdit.TabIndex = 397;
            // 
            // totalTimeServedTextBox
            // 
            this.totalTimeServedTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "TotalTimeServed", true));
            this.totalTimeServedTextBox.Location = new System.Drawing.Point(624, 351);
            this.totalTimeServedTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.totalTimeServedTextBox.MaxLength = 100;
            this.totalTimeServedTextBox.Name = "totalTimeServedTextBox";
            this.totalTimeServedTextBox.Size = new System.Drawing.Size(190, 20);
            this.totalTimeServedTextBox.TabIndex = 395;
            // 
            // jailPrisonTimesTextBox
            // 
            this.jailPrisonTimesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "JailPrisonTimes", true));
            this.jailPrisonTimesTextBox.Location = new System.Drawing.Point(680, 327);
            this.jailPrisonTimesTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.jailPrisonTimesTextBox.MaxLength = 50;
            this.jailPrisonTimesTextBox.Name = "jailPrisonTimesTextBox";
            this.jailPrisonTimesTextBox.Size = new System.Drawing.Size(94, 20);
            this.jailPrisonTimesTextBox.TabIndex = 394;
            // 
            // jailPrisonCheckBox
            // 
            this.jailPrisonCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "JailPrison", true));
            this.jailPrisonCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.jailPrisonCheckBox.Location = new System.Drawing.Point(513, 327);
            this.jailPrisonCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.jailPrisonCheckBox.Name = "jailPrisonCheckBox";
            this.jailPrisonCheckBox.Size = new System.Drawing.Size(163, 20);
            this.jailPrisonCheckBox.TabIndex = 393;
            this.jailPrisonCheckBox.Text = "Jail/Prison";
            this.jailPrisonCheckBox.UseVisualStyleBackColor = true;
            // 
            // courtOrderedTreatmentCheckBox
            // 
            this.courtOrderedTreatmentCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "CourtOrderedTreatment", true));
            this.courtOrderedTreatmentCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.courtOrderedTreatmentCheckBox.Location = new System.Drawing.Point(513, 303);
            this.courtOrderedTreatmentCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.courtOrderedTreatmentCheckBox.Name = "courtOrderedTreatmentCheckBox";
            this.courtOrderedTreatmentCheckBox.Size = new System.Drawing.Size(301, 20);
            this.courtOrderedTreatmentCheckBox.TabIndex = 392;
            this.courtOrderedTreatmentCheckBox.Text = "Court Ordered This Treatment";
            this.courtOrderedTreatmentCheckBox.UseVisualStyleBackColor = true;
            // 
            // arrestSubstanceRelatedCheckBox
            // 
            this.arrestSubstanceRelatedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "ArrestSubstanceRelated", true));
            this.arrestSubstanceRelatedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arrestSubstanceRelatedCheckBox.Location = new System.Drawing.Point(513, 279);
            this.arrestSubstanceRelatedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.arrestSubstanceRelatedCheckBox.Name = "arrestSubstanceRelatedCheckBox";
            this.arrestSubstanceRelatedCheckBox.Size = new System.Drawing.Size(301, 20);
            this.arrestSubstanceRelatedCheckBox.TabIndex = 391;
            this.arrestSubstanceRelatedCheckBox.Text = "Arrest(s) Substance-related";
            this.arrestSubstanceRelatedCheckBox.UseVisualStyleBackColor = true;
            // 
            // arrestNonSubstanceCheckBox
            // 
            this.arrestNonSubstanceCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "ArrestNonSubstance", true));
            this.arrestNonSubstanceCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arrestNonSubstanceCheckBox.Location = new System.Drawing.Point(513, 255);
            this.arrestNonSubstanceCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.arrestNonSubstanceCheckBox.Name = "arrestNonSubstanceCheckBox";
            this.arrestNonSubstanceCheckBox.Size = new System.Drawing.Size(301, 20);
            this.arrestNonSubstanceCheckBox.TabIndex = 390;
            this.arrestNonSubstanceCheckBox.Text = "Arrest(s) Not Substance-related";
            this.arrestNonSubstanceCheckBox.UseVisualStyleBackColor = true;
            // 
            // onParoleProbationCheckBox
            // 
            this.onParoleProbationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "OnParoleProbation", true));
            this.onParoleProbationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onParoleProbationCheckBox.Location = new System.Drawing.Point(513, 231);
            this.onParoleProbationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.onParoleProbationCheckBox.Name = "onParoleProbationCheckBox";
            this.onParoleProbationCheckBox.Size = new System.Drawing.Size(301, 20);
            this.onParoleProbationCheckBox.TabIndex = 389;
            this.onParoleProbationCheckBox.Text = "Now on Parole/Probation";
            this.onParoleProbationCheckBox.UseVisualStyleBackColor = true;
            // 
            // noLegalProblemsCheckBox
            // 
            this.noLegalProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "NoLegalProblems", true));
            this.noLegalProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noLegalProblemsCheckBox.Location = new System.Drawing.Point(513, 207);
            this.noLegalProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.noLegalProblemsCheckBox.Name = "noLegalProblemsCheckBox";
            this.noLegalProblemsCheckBox.Size = new System.Drawing.Size(301, 20);
            this.noLegalProblemsCheckBox.TabIndex = 388;
            this.noLegalProblemsCheckBox.Text = "No Legal Problems";
            this.noLegalProblemsCheckBox.UseVisualStyleBackColor = true;
            // 
            // fiananceConflictsCheckBox
            // 
            this.fiananceConflictsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "FiananceConflicts", true));
            this.fiananceConflictsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fiananceConflictsCheckBox.Location = new System.Drawing.Point(274, 303);
            this.fiananceConflictsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.fiananceConflictsCheckBox.Name = "fiananceConflictsCheckBox";
            this.fiananceConflictsCheckBox.Size = new System.Drawing.Size(215, 20);
            this.fiananceConflictsCheckBox.TabIndex = 387;
            this.fiananceConflictsCheckBox.Text = "Relationship Conflicts Over Finances";
            this.fiananceConflictsCheckBox.UseVisualStyleBackColor = true;
            // 
            // impulsiveSpendingCheckBox
            // 
            this.impulsiveSpendingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "ImpulsiveSpending", true));
            this.impulsiveSpendingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.impulsiveSpendingCheckBox.Location = new System.Drawing.Point(274, 279);
            this.impulsiveSpendingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.impulsiveSpendingCheckBox.Name = "impulsiveSpendingCheckBox";
            this.impulsiveSpendingCheckBox.Size = new System.Drawing.Size(215, 20);
            this.impulsiveSpendingCheckBox.TabIndex = 386;
            this.impulsiveSpendingCheckBox.Text = "Impulsive Spending";
            this.impulsiveSpendingCheckBox.UseVisualStyleBackColor = true;
            // 
            // povertyIncomeCheckBox
            // 
            this.povertyIncomeCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "PovertyIncome", true));
            this.povertyIncomeCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.povertyIncomeCheckBox.Location = new System.Drawing.Point(274, 255);
            this.povertyIncomeCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.povertyIncomeCheckBox.Name = "povertyIncomeCheckBox";
            this.povertyIncomeCheckBox.Size = new System.Drawing.Size(215, 20);
            this.povertyIncomeCheckBox.TabIndex = 385;
            this.povertyIncomeCheckBox.Text = "Poverty or Below-poverty Income";
            this.povertyIncomeCheckBox.UseVisualStyleBackColor = true;
            // 
            // largeIndebtednessCheckBox
            // 
            this.largeIndebtednessCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "LargeIndebtedness", true));
            this.largeIndebtednessCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.largeIndebtednessCheckBox.Location = new System.Drawing.Point(274, 231);
            this.largeIndebtednessCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.largeIndebtednessCheckBox.Name = "largeIndebtednessCheckBox";
            this.largeIndebtednessCheckBox.Size = new System.Drawing.Size(215, 20);
            this.largeIndebtednessCheckBox.TabIndex = 384;
            this.largeIndebtednessCheckBox.Text = "Large Indebtedness";
            this.largeIndebtednessCheckBox.UseVisualStyleBackColor = true;
            // 
            // noFinancialProblemsCheckBox
            // 
            this.noFinancialProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "NoFinancialProblems", true));
            this.noFinancialProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noFinancialProblemsCheckBox.Location = new System.Drawing.Point(274, 207);
            this.noFinancialProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.noFinancialProblemsCheckBox.Name = "noFinancialProblemsCheckBox";
            this.noFinancialProblemsCheckBox.Size = new System.Drawing.Size(215, 20);
            this.noFinancialProblemsCheckBox.TabIndex = 383;
            this.noFinancialProblemsCheckBox.Text = "No Current Financial Problems";
            this.noFinancialProblemsCheckBox.UseVisualStyleBackColor = true;
            // 
            // militaryWithIncidentCheckBox
            // 
            this.militaryWithIncidentCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "MilitaryWithIncident", true));
            this.militaryWithIncidentCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.militaryWithIncidentCheckBox.Location = new System.Drawing.Point(513, 76);
            this.militaryWithIncidentCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.militaryWithIncidentCheckBox.Name = "militaryWithIncidentCheckBox";
            this.militaryWithIncidentCheckBox.Size = new System.Drawing.Size(301, 20);
            this.militaryWithIncidentCheckBox.TabIndex = 381;
            this.militaryWithIncidentCheckBox.Text = "Served in Military With Incident";
            this.militaryWithIncidentCheckBox.UseVisualStyleBackColor = true;
            // 
            // militaryNoIncidentCheckBox
            // 
            this.militaryNoIncidentCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "MilitaryNoIncident", true));
            this.militaryNoIncidentCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.militaryNoIncidentCheckBox.Location = new System.Drawing.Point(513, 52);
            this.militaryNoIncidentCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.militaryNoIncidentCheckBox.Name = "militaryNoIncidentCheckBox";
            this.militaryNoIncidentCheckBox.Size = new System.Drawing.Size(301, 20);
            this.militaryNoIncidentCheckBox.TabIndex = 380;
            this.militaryNoIncidentCheckBox.Text = "Served in Military - No Incident";
            this.militaryNoIncidentCheckBox.UseVisualStyleBackColor = true;
            // 
            // militaryNeverCheckBox
            // 
            this.militaryNeverCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "MilitaryNever", true));
            this.militaryNeverCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.militaryNeverCheckBox.Location = new System.Drawing.Point(513, 28);
            this.militaryNeverCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.militaryNeverCheckBox.Name = "militaryNeverCheckBox";
            this.militaryNeverCheckBox.Size = new System.Drawing.Size(301, 20);
            this.militaryNeverCheckBox.TabIndex = 379;
            this.militaryNeverCheckBox.Text = "Never in Military";
            this.militaryNeverCheckBox.UseVisualStyleBackColor = true;
            // 
            // disabledDetailTextBox
            // 
            this.disabledDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "DisabledDetail", true));
            this.disabledDetailTextBox.Location = new System.Drawing.Point(116, 351);
            this.disabledDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.disabledDetailTextBox.Name = "disabledDetailTextBox";
            this.disabledDetailTextBox.Size = new System.Drawing.Size(134, 20);
            this.disabledDetailTextBox.TabIndex = 378;
            // 
            // disabledCheckBox
            // 
            this.disabledCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "Disabled", true));
            this.disabledCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disabledCheckBox.Location = new System.Drawing.Point(14, 351);
            this.disabledCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.disabledCheckBox.Name = "disabledCheckBox";
            this.disabledCheckBox.Size = new System.Drawing.Size(98, 20);
            this.disabledCheckBox.TabIndex = 377;
            this.disabledCheckBox.Text = "Disabled";
            this.disabledCheckBox.UseVisualStyleBackColor = true;
            // 
            // unstableWorkHistoryCheckBox
            // 
            this.unstableWorkHistoryCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "UnstableWorkHistory", true));
            this.unstableWorkHistoryCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unstableWorkHistoryCheckBox.Location = new System.Drawing.Point(14, 327);
            this.unstableWorkHistoryCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.unstableWorkHistoryCheckBox.Name = "unstableWorkHistoryCheckBox";
            this.unstableWorkHistoryCheckBox.Size = new System.Drawing.Size(236, 20);
            this.unstableWorkHistoryCheckBox.TabIndex = 376;
            this.unstableWorkHistoryCheckBox.Text = "Unstable Work History";
            this.unstableWorkHistoryCheckBox.UseVisualStyleBackColor = true;
            // 
            // supervisorConflictsCheckBox
            // 
            this.supervisorConflictsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "SupervisorConflicts", true));
            this.supervisorConflictsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supervisorConflictsCheckBox.Location = new System.Drawing.Point(14, 303);
            this.supervisorConflictsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.supervisorConflictsCheckBox.Name = "supervisorConflictsCheckBox";
            this.supervisorConflictsCheckBox.Size = new System.Drawing.Size(236, 20);
            this.supervisorConflictsCheckBox.TabIndex = 375;
            this.supervisorConflictsCheckBox.Text = "Supervisor  Conflicts";
            this.supervisorConflictsCheckBox.UseVisualStyleBackColor = true;
            // 
            // coworkerConflictsCheckBox
            // 
            this.coworkerConflictsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "CoworkerConflicts", true));
            this.coworkerConflictsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coworkerConflictsCheckBox.Location = new System.Drawing.Point(14, 279);
            this.coworkerConflictsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.coworkerConflictsCheckBox.Name = "coworkerConflictsCheckBox";
            this.coworkerConflictsCheckBox.Size = new System.Drawing.Size(236, 20);
            this.coworkerConflictsCheckBox.TabIndex = 374;
            this.coworkerConflictsCheckBox.Text = "Coworker Conflicts";
            this.coworkerConflictsCheckBox.UseVisualStyleBackColor = true;
            // 
            // unemployedCheckBox
            // 
            this.unemployedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "Unemployed", true));
            this.unemployedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unemployedCheckBox.Location = new System.Drawing.Point(14, 255);
            this.unemployedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.unemployedCheckBox.Name = "unemployedCheckBox";
            this.unemployedCheckBox.Size = new System.Drawing.Size(236, 20);
            this.unemployedCheckBox.TabIndex = 373;
            this.unemployedCheckBox.Text = "Unemployed";
            this.unemployedCheckBox.UseVisualStyleBackColor = true;
            // 
            // employedDissatisfiedCheckBox
            // 
            this.employedDissatisfiedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "EmployedDissatisfied", true));
            this.employedDissatisfiedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.employedDissatisfiedCheckBox.Location = new System.Drawing.Point(14, 231);
            this.employedDissatisfiedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.employedDissatisfiedCheckBox.Name = "employedDissatisfiedCheckBox";
            this.employedDissatisfiedCheckBox.Size = new System.Drawing.Size(236, 20);
            this.employedDissatisfiedCheckBox.TabIndex = 372;
            this.employedDissatisfiedCheckBox.Text = "Employed but Dissatisfied";
            this.employedDissatisfiedCheckBox.UseVisualStyleBackColor = true;
            // 
            // employedSatisfiedCheckBox
            // 
            this.employedSatisfiedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "EmployedSatisfied", true));
            this.employedSatisfiedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.employedSatisfiedCheckBox.Location = new System.Drawing.Point(14, 207);
            this.employedSatisfiedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.employedSatisfiedCheckBox.Name = "employedSatisfiedCheckBox";
            this.employedSatisfiedCheckBox.Size = new System.Drawing.Size(236, 20);
            this.employedSatisfiedCheckBox.TabIndex = 371;
            this.employedSatisfiedCheckBox.Text = "Employed and Satisfied";
            this.employedSatisfiedCheckBox.UseVisualStyleBackColor = true;
            // 
            // sexualAdditionalInformationTextBox
            // 
            this.sexualAdditionalInformationTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "SexualAdditionalInformation", true));
            this.sexualAdditionalInformationTextBox.Location = new System.Drawing.Point(14, 698);
            this.sexualAdditionalInformationTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.sexualAdditionalInformationTextBox.Name = "sexualAdditionalInformationTextBox";
            this.sexualAdditionalInformationTextBox.Size = new System.Drawing.Size(800, 20);
            this.sexualAdditionalInformationTextBox.TabIndex = 370;
            // 
            // unsafeSexAgeEndTextBox
            // 
            this.unsafeSexAgeEndTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "UnsafeSexAgeEnd", true));
            this.unsafeSexAgeEndTextBox.Location = new System.Drawing.Point(272, 656);
            this.unsafeSexAgeEndTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.unsafeSexAgeEndTextBox.MaxLength = 50;
            this.unsafeSexAgeEndTextBox.Name = "unsafeSexAgeEndTextBox";
            this.unsafeSexAgeEndTextBox.Size = new System.Drawing.Size(67, 20);
            this.unsafeSexAgeEndTextBox.TabIndex = 369;
            // 
            // unsafeSexAgeStartTextBox
            // 
            this.unsafeSexAgeStartTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "UnsafeSexAgeStart", true));
            this.unsafeSexAgeStartTextBox.Location = new System.Drawing.Point(187, 656);
            this.unsafeSexAgeStartTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.unsafeSexAgeStartTextBox.MaxLength = 50;
            this.unsafeSexAgeStartTextBox.Name = "unsafeSexAgeStartTextBox";
            this.unsafeSexAgeStartTextBox.Size = new System.Drawing.Size(64, 20);
            this.unsafeSexAgeStartTextBox.TabIndex = 368;
            // 
            // promiscuityAgeEndTextBox
            // 
            this.promiscuityAgeEndTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "PromiscuityAgeEnd", true));
            this.promiscuityAgeEndTextBox.Location = new System.Drawing.Point(272, 632);
            this.promiscuityAgeEndTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.promiscuityAgeEndTextBox.MaxLength = 50;
            this.promiscuityAgeEndTextBox.Name = "promiscuityAgeEndTextBox";
            this.promiscuityAgeEndTextBox.Size = new System.Drawing.Size(67, 20);
            this.promiscuityAgeEndTextBox.TabIndex = 366;
            // 
            // promiscuityAgeStartTextBox
            // 
            this.promiscuityAgeStartTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "PromiscuityAgeStart", true));
            this.promiscuityAgeStartTextBox.Location = new System.Drawing.Point(187, 632);
            this.promiscuityAgeStartTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.promiscuityAgeStartTextBox.MaxLength = 50;
            this.promiscuityAgeStartTextBox.Name = "promiscuityAgeStartTextBox";
            this.promiscuityAgeStartTextBox.Size = new System.Drawing.Size(64, 20);
            this.promiscuityAgeStartTextBox.TabIndex = 365;
            // 
            // firstPregnancyFatherhoodAgeTextBox
            // 
            this.firstPregnancyFatherhoodAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "FirstPregnancyFatherhoodAge", true));
            this.firstPregnancyFatherhoodAgeTextBox.Location = new System.Drawing.Point(187, 608);
            this.firstPregnancyFatherhoodAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.firstPregnancyFatherhoodAgeTextBox.MaxLength = 50;
            this.firstPregnancyFatherhoodAgeTextBox.Name = "firstPregnancyFatherhoodAgeTextBox";
            this.firstPregnancyFatherhoodAgeTextBox.Size = new System.Drawing.Size(64, 20);
            this.firstPregnancyFatherhoodAgeTextBox.TabIndex = 363;
            // 
            // firstSexExperienceAgeTextBox
            // 
            this.firstSexExperienceAgeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.biopsychosocialSocioEconomicHistoryBindingSource, "FirstSexExperienceAge", true));
            this.firstSexExperienceAgeTextBox.Location = new System.Drawing.Point(187, 584);
            this.firstSexExperienceAgeTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.firstSexExperienceAgeTextBox.MaxLength = 50;
            this.firstSexExperienceAgeTextBox.Name = "firstSexExperienceAgeTextBox";
            this.firstSexExperienceAgeTextBox.Size = new System.Drawing.Size(64, 20);
            this.firstSexExperienceAgeTextBox.TabIndex = 361;
            // 
            // sexuallyDisatisfiedCheckBox
            // 
            this.sexuallyDisatisfiedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "SexuallyDisatisfied", true));
            this.sexuallyDisatisfiedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sexuallyDisatisfiedCheckBox.Location = new System.Drawing.Point(273, 560);
            this.sexuallyDisatisfiedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sexuallyDisatisfiedCheckBox.Name = "sexuallyDisatisfiedCheckBox";
            this.sexuallyDisatisfiedCheckBox.Size = new System.Drawing.Size(541, 20);
            this.sexuallyDisatisfiedCheckBox.TabIndex = 359;
            this.sexuallyDisatisfiedCheckBox.Text = "Currently Sexually Dissatisfied";
            this.sexuallyDisatisfiedCheckBox.UseVisualStyleBackColor = true;
            // 
            // sexuallySatisfiedCheckBox
            // 
            this.sexuallySatisfiedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "SexuallySatisfied", true));
            this.sexuallySatisfiedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sexuallySatisfiedCheckBox.Location = new System.Drawing.Point(273, 536);
            this.sexuallySatisfiedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sexuallySatisfiedCheckBox.Name = "sexuallySatisfiedCheckBox";
            this.sexuallySatisfiedCheckBox.Size = new System.Drawing.Size(541, 20);
            this.sexuallySatisfiedCheckBox.TabIndex = 358;
            this.sexuallySatisfiedCheckBox.Text = "Currently Sexually  Satisfied";
            this.sexuallySatisfiedCheckBox.UseVisualStyleBackColor = true;
            // 
            // sexuallyActiveCheckBox
            // 
            this.sexuallyActiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "SexuallyActive", true));
            this.sexuallyActiveCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sexuallyActiveCheckBox.Location = new System.Drawing.Point(273, 512);
            this.sexuallyActiveCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.sexuallyActiveCheckBox.Name = "sexuallyActiveCheckBox";
            this.sexuallyActiveCheckBox.Size = new System.Drawing.Size(541, 20);
            this.sexuallyActiveCheckBox.TabIndex = 357;
            this.sexuallyActiveCheckBox.Text = "Currently Sexually Active";
            this.sexuallyActiveCheckBox.UseVisualStyleBackColor = true;
            // 
            // bisexualCheckBox
            // 
            this.bisexualCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "Bisexual", true));
            this.bisexualCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bisexualCheckBox.Location = new System.Drawing.Point(14, 560);
            this.bisexualCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.bisexualCheckBox.Name = "bisexualCheckBox";
            this.bisexualCheckBox.Size = new System.Drawing.Size(255, 20);
            this.bisexualCheckBox.TabIndex = 356;
            this.bisexualCheckBox.Text = "Bisexual Orientation";
            this.bisexualCheckBox.UseVisualStyleBackColor = true;
            // 
            // homosexualCheckBox
            // 
            this.homosexualCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "Homosexual", true));
            this.homosexualCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homosexualCheckBox.Location = new System.Drawing.Point(14, 536);
            this.homosexualCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.homosexualCheckBox.Name = "homosexualCheckBox";
            this.homosexualCheckBox.Size = new System.Drawing.Size(255, 20);
            this.homosexualCheckBox.TabIndex = 355;
            this.homosexualCheckBox.Text = "Homosexual Orientation";
            this.homosexualCheckBox.UseVisualStyleBackColor = true;
            // 
            // heterosexualCheckBox
            // 
            this.heterosexualCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "Heterosexual", true));
            this.heterosexualCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.heterosexualCheckBox.Location = new System.Drawing.Point(14, 512);
            this.heterosexualCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.heterosexualCheckBox.Name = "heterosexualCheckBox";
            this.heterosexualCheckBox.Size = new System.Drawing.Size(255, 20);
            this.heterosexualCheckBox.TabIndex = 354;
            this.heterosexualCheckBox.Text = "Heterosexual Orientation";
            this.heterosexualCheckBox.UseVisualStyleBackColor = true;
            // 
            // distantFromFamilyCheckBox
            // 
            this.distantFromFamilyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "DistantFromFamily", true));
            this.distantFromFamilyCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distantFromFamilyCheckBox.Location = new System.Drawing.Point(274, 122);
            this.distantFromFamilyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.distantFromFamilyCheckBox.Name = "distantFromFamilyCheckBox";
            this.distantFromFamilyCheckBox.Size = new System.Drawing.Size(215, 20);
            this.distantFromFamilyCheckBox.TabIndex = 353;
            this.distantFromFamilyCheckBox.Text = "Distant From Family of Origin";
            this.distantFromFamilyCheckBox.UseVisualStyleBackColor = true;
            // 
            // noFriendsCheckBox
            // 
            this.noFriendsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "NoFriends", true));
            this.noFriendsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noFriendsCheckBox.Location = new System.Drawing.Point(274, 98);
            this.noFriendsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.noFriendsCheckBox.Name = "noFriendsCheckBox";
            this.noFriendsCheckBox.Size = new System.Drawing.Size(215, 20);
            this.noFriendsCheckBox.TabIndex = 352;
            this.noFriendsCheckBox.Text = "No Friends";
            this.noFriendsCheckBox.UseVisualStyleBackColor = true;
            // 
            // substanceUseBasedFriendsCheckBox
            // 
            this.substanceUseBasedFriendsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "SubstanceUseBasedFriends", true));
            this.substanceUseBasedFriendsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.substanceUseBasedFriendsCheckBox.Location = new System.Drawing.Point(274, 74);
            this.substanceUseBasedFriendsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.substanceUseBasedFriendsCheckBox.Name = "substanceUseBasedFriendsCheckBox";
            this.substanceUseBasedFriendsCheckBox.Size = new System.Drawing.Size(215, 20);
            this.substanceUseBasedFriendsCheckBox.TabIndex = 351;
            this.substanceUseBasedFriendsCheckBox.Text = "Substance-use-based  Friends";
            this.substanceUseBasedFriendsCheckBox.UseVisualStyleBackColor = true;
            // 
            // fewFriendsCheckBox
            // 
            this.fewFriendsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "FewFriends", true));
            this.fewFriendsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fewFriendsCheckBox.Location = new System.Drawing.Point(274, 50);
            this.fewFriendsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.fewFriendsCheckBox.Name = "fewFriendsCheckBox";
            this.fewFriendsCheckBox.Size = new System.Drawing.Size(215, 20);
            this.fewFriendsCheckBox.TabIndex = 350;
            this.fewFriendsCheckBox.Text = "Few Friends";
            this.fewFriendsCheckBox.UseVisualStyleBackColor = true;
            // 
            // supportiveNetworkCheckBox
            // 
            this.supportiveNetworkCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "SupportiveNetwork", true));
            this.supportiveNetworkCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supportiveNetworkCheckBox.Location = new System.Drawing.Point(274, 26);
            this.supportiveNetworkCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.supportiveNetworkCheckBox.Name = "supportiveNetworkCheckBox";
            this.supportiveNetworkCheckBox.Size = new System.Drawing.Size(215, 20);
            this.supportiveNetworkCheckBox.TabIndex = 349;
            this.supportiveNetworkCheckBox.Text = "Supportive  Network";
            this.supportiveNetworkCheckBox.UseVisualStyleBackColor = true;
            // 
            // livingCompanionsDysfunctionalCheckBox
            // 
            this.livingCompanionsDysfunctionalCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "LivingCompanionsDysfunctional", true));
            this.livingCompanionsDysfunctionalCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.livingCompanionsDysfunctionalCheckBox.Location = new System.Drawing.Point(14, 146);
            this.livingCompanionsDysfunctionalCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.livingCompanionsDysfunctionalCheckBox.Name = "livingCompanionsDysfunctionalCheckBox";
            this.livingCompanionsDysfunctionalCheckBox.Size = new System.Drawing.Size(236, 20);
            this.livingCompanionsDysfunctionalCheckBox.TabIndex = 348;
            this.livingCompanionsDysfunctionalCheckBox.Text = "Living Companions Dysfunctional";
            this.livingCompanionsDysfunctionalCheckBox.UseVisualStyleBackColor = true;
            // 
            // housingDangerousCheckBox
            // 
            this.housingDangerousCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "HousingDangerous", true));
            this.housingDangerousCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.housingDangerousCheckBox.Location = new System.Drawing.Point(14, 122);
            this.housingDangerousCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.housingDangerousCheckBox.Name = "housingDangerousCheckBox";
            this.housingDangerousCheckBox.Size = new System.Drawing.Size(236, 20);
            this.housingDangerousCheckBox.TabIndex = 347;
            this.housingDangerousCheckBox.Text = "Housing Dangerous/Deteriorating";
            this.housingDangerousCheckBox.UseVisualStyleBackColor = true;
            // 
            // dependentOnOthersHousingCheckBox
            // 
            this.dependentOnOthersHousingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "DependentOnOthersHousing", true));
            this.dependentOnOthersHousingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dependentOnOthersHousingCheckBox.Location = new System.Drawing.Point(14, 98);
            this.dependentOnOthersHousingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.dependentOnOthersHousingCheckBox.Name = "dependentOnOthersHousingCheckBox";
            this.dependentOnOthersHousingCheckBox.Size = new System.Drawing.Size(236, 20);
            this.dependentOnOthersHousingCheckBox.TabIndex = 346;
            this.dependentOnOthersHousingCheckBox.Text = "Dependent on Others for Housing";
            this.dependentOnOthersHousingCheckBox.UseVisualStyleBackColor = true;
            // 
            // housingOvercrowdedCheckBox
            // 
            this.housingOvercrowdedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "HousingOvercrowded", true));
            this.housingOvercrowdedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.housingOvercrowdedCheckBox.Location = new System.Drawing.Point(14, 74);
            this.housingOvercrowdedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.housingOvercrowdedCheckBox.Name = "housingOvercrowdedCheckBox";
            this.housingOvercrowdedCheckBox.Size = new System.Drawing.Size(236, 20);
            this.housingOvercrowdedCheckBox.TabIndex = 345;
            this.housingOvercrowdedCheckBox.Text = "Housing Overcrowded";
            this.housingOvercrowdedCheckBox.UseVisualStyleBackColor = true;
            // 
            // homelessCheckBox
            // 
            this.homelessCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "Homeless", true));
            this.homelessCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.homelessCheckBox.Location = new System.Drawing.Point(14, 50);
            this.homelessCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.homelessCheckBox.Name = "homelessCheckBox";
            this.homelessCheckBox.Size = new System.Drawing.Size(236, 20);
            this.homelessCheckBox.TabIndex = 344;
            this.homelessCheckBox.Text = "Homeless";
            this.homelessCheckBox.UseVisualStyleBackColor = true;
            // 
            // housingAdequateCheckBox
            // 
            this.housingAdequateCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.biopsychosocialSocioEconomicHistoryBindingSource, "HousingAdequate", true));
            this.housingAdequateCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.housingAdequateCheckBox.Location = new System.Drawing.Point(14, 26);
            this.housingAdequateCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.housingAdequateCheckBox.Name = "housingAdequateCheckBox";
            this.housingAdequateCheckBox.Size = new System.Drawing.Size(236, 20);
            this.housingAdequateCheckBox.TabIndex = 343;
            this.housingAdequateCheckBox.Text = "Housing  Adequate";
            this.housingAdequateCheckBox.UseVisualStyleBackColor = true;
            // 
            // layoutControlGroup51
            // 
            this.layoutControlGroup51.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup51.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup51.GroupBordersVisible = false;
            this.layoutControlGroup51.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup61});
            this.layoutControlGroup51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup51.Name = "layoutControlGroup1";
            this.layoutControlGroup51.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup51.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup51.Size = new System.Drawing.Size(824, 1103);
            this.layoutControlGroup51.TextVisible = false;
            // 
            // layoutControlGroup61
            // 
            this.layoutControlGroup61.CustomizationFormText = "SOCIO-ECONOMIC HISTORY";
            this.layoutControlGroup61.GroupBordersVisible = false;
            this.layoutControlGroup61.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup62,
            this.layoutControlGroup63,
            this.layoutControlGroup65,
            this.layoutControlGroup67,
            this.layoutControlGroup68,
            this.socioEconomicMilitaryGroup,
            this.layoutControlGroup64,
            this.layoutControlGroup69});
            this.layoutControlGroup61.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup61.Name = "layoutControlGroup61";
            this.layoutControlGroup61.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup61.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup61.Size = new System.Drawing.Size(824, 1103);
            this.layoutControlGroup61.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 9, 2);
            this.layoutControlGroup61.Text = "SOCIO-ECONOMIC HISTORY";
            // 
            // layoutControlGroup62
            // 
            this.layoutControlGroup62.CustomizationFormText = "Living Situation";
            this.layoutControlGroup62.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem327,
            this.layoutControlItem329,
            this.layoutControlItem328,
            this.layoutControlItem330,
            this.layoutControlItem331,
            this.layoutControlItem332});
            this.layoutControlGroup62.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup62.Name = "layoutControlGroup62";
            this.layoutControlGroup62.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup62.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup62.Size = new System.Drawing.Size(260, 176);
            this.layoutControlGroup62.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layoutControlGroup62.Text = "Living Situation";
            // 
            // layoutControlItem327
            // 
            this.layoutControlItem327.Control = this.housingAdequateCheckBox;
            this.layoutControlItem327.CustomizationFormText = "Housing Adequate";
            this.layoutControlItem327.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem327.Name = "layoutControlItem327";
            this.layoutControlItem327.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem327.Text = "Housing Adequate";
            this.layoutControlItem327.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem327.TextVisible = false;
            // 
            // layoutControlItem329
            // 
            this.layoutControlItem329.Control = this.housingOvercrowdedCheckBox;
            this.layoutControlItem329.CustomizationFormText = "Housing Overcrowded";
            this.layoutControlItem329.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem329.Name = "layoutControlItem329";
            this.layoutControlItem329.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem329.Text = "Housing Overcrowded";
            this.layoutControlItem329.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem329.TextVisible = false;
            // 
            // layoutControlItem328
            // 
            this.layoutControlItem328.Control = this.homelessCheckBox;
            this.layoutControlItem328.CustomizationFormText = "Homeless";
            this.layoutControlItem328.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem328.Name = "layoutControlItem328";
            this.layoutControlItem328.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem328.Text = "Homeless";
            this.layoutControlItem328.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem328.TextVisible = false;
            // 
            // layoutControlItem330
            // 
            this.layoutControlItem330.Control = this.dependentOnOthersHousingCheckBox;
            this.layoutControlItem330.CustomizationFormText = "Dependent On Others Housing";
            this.layoutControlItem330.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem330.Name = "layoutControlItem330";
            this.layoutControlItem330.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem330.Text = "Dependent On Others Housing";
            this.layoutControlItem330.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem330.TextVisible = false;
            // 
            // layoutControlItem331
            // 
            this.layoutControlItem331.Control = this.housingDangerousCheckBox;
            this.layoutControlItem331.CustomizationFormText = "Housing Dangerous";
            this.layoutControlItem331.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem331.Name = "layoutControlItem331";
            this.layoutControlItem331.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem331.Text = "Housing Dangerous";
            this.layoutControlItem331.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem331.TextVisible = false;
            // 
            // layoutControlItem332
            // 
            this.layoutControlItem332.Control = this.livingCompanionsDysfunctionalCheckBox;
            this.layoutControlItem332.CustomizationFormText = "Living Companions Dysfunctional";
            this.layoutControlItem332.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem332.Name = "layoutControlItem332";
            this.layoutControlItem332.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem332.Text = "Living Companions Dysfunctional";
            this.layoutControlItem332.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem332.TextVisible = false;
            // 
            // layoutControlGroup63
            // 
            this.layoutControlGroup63.CustomizationFormText = "Social Support System";
            this.layoutControlGroup63.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem337,
            this.layoutControlItem336,
            this.layoutControlItem335,
            this.layoutControlItem334,
            this.layoutControlItem333,
            this.emptySpaceItem49});
            this.layoutControlGroup63.Location = new System.Drawing.Point(260, 0);
            this.layoutControlGroup63.Name = "layoutControlGroup63";
            this.layoutControlGroup63.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup63.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup63.Size = new System.Drawing.Size(239, 176);
            this.layoutControlGroup63.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layoutControlGroup63.Text = "Social Support System";
            // 
            // layoutControlItem337
            // 
            this.layoutControlItem337.Control = this.distantFromFamilyCheckBox;
            this.layoutControlItem337.CustomizationFormText = "Distant From Family";
            this.layoutControlItem337.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem337.Name = "layoutControlItem337";
            this.layoutControlItem337.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem337.Text = "Distant From Family";
            this.layoutControlItem337.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem337.TextVisible = false;
        }
    }
}
