namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
    {
#region Initialize Controls

        private void InitializeComponentPart13()
        {
            developmentalLayoutControl.Controls.Add(kidneyInfectionCheckBox);
            developmentalLayoutControl.Controls.Add(highBloodPressureCheckBox);
            developmentalLayoutControl.Controls.Add(pregnancyProblemNoneCheckBox);
            developmentalLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
            developmentalLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            developmentalLayoutControl.Location = new System.Drawing.Point(4, 4);
            developmentalLayoutControl.Name = "developmentalLayoutControl";
            developmentalLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            developmentalLayoutControl.Root = layoutControlGroup27;
            developmentalLayoutControl.Size = new System.Drawing.Size(824, 446);
            developmentalLayoutControl.TabIndex = 2;
            developmentalLayoutControl.Text = "layoutControl6";

            checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "NoInfancyProblems", true));
            checkBox3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkBox3.Location = new System.Drawing.Point(557, 26);
            checkBox3.Margin = new System.Windows.Forms.Padding(2);
            checkBox3.Name = "checkBox3";
            checkBox3.Size = new System.Drawing.Size(215, 20);
            checkBox3.TabIndex = 271;
            checkBox3.Text = "None";
            checkBox3.UseVisualStyleBackColor = true;

            checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "NoEmotionalProblems", true));
            checkBox2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkBox2.Location = new System.Drawing.Point(14, 723);
            checkBox2.Margin = new System.Windows.Forms.Padding(2);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(758, 20);
            checkBox2.TabIndex = 526;
            checkBox2.Text = "None   Or check all that apply";
            checkBox2.UseVisualStyleBackColor = true;

            describeOtherProblemsMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", biopsychosocialDevelopmentalHistoryBindingSource, "DescribeOtherProblems", true));
            describeOtherProblemsMemoEdit.Location = new System.Drawing.Point(2, 1317);
            describeOtherProblemsMemoEdit.Margin = new System.Windows.Forms.Padding(2);
            describeOtherProblemsMemoEdit.Name = "describeOtherProblemsMemoEdit";
            describeOtherProblemsMemoEdit.Size = new System.Drawing.Size(778, 68);
            describeOtherProblemsMemoEdit.StyleController = developmentalLayoutControl;
            describeOtherProblemsMemoEdit.TabIndex = 525;

            birthWeightOzTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", biopsychosocialDevelopmentalHistoryBindingSource, "BirthWeightOz", true));
            birthWeightOzTextBox.Location = new System.Drawing.Point(429, 182);
            birthWeightOzTextBox.Margin = new System.Windows.Forms.Padding(2);
            birthWeightOzTextBox.Name = "birthWeightOzTextBox";
            birthWeightOzTextBox.Size = new System.Drawing.Size(29, 20);
            birthWeightOzTextBox.TabIndex = 454;

            birthWeightLbsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", biopsychosocialDevelopmentalHistoryBindingSource, "BirthWeightLbs", true));
            birthWeightLbsTextBox.Location = new System.Drawing.Point(366, 182);
            birthWeightLbsTextBox.Margin = new System.Windows.Forms.Padding(2);
            birthWeightLbsTextBox.Name = "birthWeightLbsTextBox";
            birthWeightLbsTextBox.Size = new System.Drawing.Size(32, 20);
            birthWeightLbsTextBox.TabIndex = 453;


            otherPregnancyProblemDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", biopsychosocialDevelopmentalHistoryBindingSource, "OtherPregnancyProblemDetail", true));
            otherPregnancyProblemDetailTextBox.Location = new System.Drawing.Point(88, 242);
            otherPregnancyProblemDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            otherPregnancyProblemDetailTextBox.Name = "otherPregnancyProblemDetailTextBox";
            otherPregnancyProblemDetailTextBox.Size = new System.Drawing.Size(167, 20);
            otherPregnancyProblemDetailTextBox.TabIndex = 449;

            currentHighestEducationLevelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", biopsychosocialDevelopmentalHistoryBindingSource, "CurrentHighestEducationLevel", true));
            currentHighestEducationLevelTextBox.Location = new System.Drawing.Point(186, 1257);
            currentHighestEducationLevelTextBox.Margin = new System.Windows.Forms.Padding(2);
            currentHighestEducationLevelTextBox.Name = "currentHighestEducationLevelTextBox";
            currentHighestEducationLevelTextBox.Size = new System.Drawing.Size(368, 20);
            currentHighestEducationLevelTextBox.TabIndex = 341;

            severeRetardationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "SevereRetardation", true));
            severeRetardationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            severeRetardationCheckBox.Location = new System.Drawing.Point(565, 1233);
            severeRetardationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            severeRetardationCheckBox.Name = "severeRetardationCheckBox";
            severeRetardationCheckBox.Size = new System.Drawing.Size(207, 20);
            severeRetardationCheckBox.TabIndex = 340;
            severeRetardationCheckBox.Text = "Severe Retardation";
            severeRetardationCheckBox.UseVisualStyleBackColor = true;

            mildRetardationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "MildRetardation", true));
            mildRetardationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            mildRetardationCheckBox.Location = new System.Drawing.Point(565, 1185);
            mildRetardationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            mildRetardationCheckBox.Name = "mildRetardationCheckBox";
            mildRetardationCheckBox.Size = new System.Drawing.Size(207, 20);
            mildRetardationCheckBox.TabIndex = 338;
            mildRetardationCheckBox.Text = "Mild Retardation";
            mildRetardationCheckBox.UseVisualStyleBackColor = true;

            underachievingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Underachieving", true));
            underachievingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            underachievingCheckBox.Location = new System.Drawing.Point(308, 1233);
            underachievingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            underachievingCheckBox.Name = "underachievingCheckBox";
            underachievingCheckBox.Size = new System.Drawing.Size(253, 20);
            underachievingCheckBox.TabIndex = 337;
            underachievingCheckBox.Text = "Underachieving";
            underachievingCheckBox.UseVisualStyleBackColor = true;

            attentionProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "AttentionProblems", true));
            attentionProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            attentionProblemsCheckBox.Location = new System.Drawing.Point(308, 1209);
            attentionProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            attentionProblemsCheckBox.Name = "attentionProblemsCheckBox";
            attentionProblemsCheckBox.Size = new System.Drawing.Size(253, 20);
            attentionProblemsCheckBox.TabIndex = 336;
            attentionProblemsCheckBox.Text = "Attention Problems";
            attentionProblemsCheckBox.UseVisualStyleBackColor = true;

            authorityConflictsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "AuthorityConflicts", true));
            authorityConflictsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            authorityConflictsCheckBox.Location = new System.Drawing.Point(308, 1185);
            authorityConflictsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            authorityConflictsCheckBox.Name = "authorityConflictsCheckBox";
            authorityConflictsCheckBox.Size = new System.Drawing.Size(253, 20);
            authorityConflictsCheckBox.TabIndex = 335;
            authorityConflictsCheckBox.Text = "Authority Conflicts";
            authorityConflictsCheckBox.UseVisualStyleBackColor = true;

            moderateRetardationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "ModerateRetardation", true));
            moderateRetardationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            moderateRetardationCheckBox.Location = new System.Drawing.Point(565, 1209);
            moderateRetardationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            moderateRetardationCheckBox.Name = "moderateRetardationCheckBox";
            moderateRetardationCheckBox.Size = new System.Drawing.Size(207, 20);
            moderateRetardationCheckBox.TabIndex = 339;
            moderateRetardationCheckBox.Text = "Moderate Retardation";
            moderateRetardationCheckBox.UseVisualStyleBackColor = true;

            learningProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "LearningProblems", true));
            learningProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            learningProblemsCheckBox.Location = new System.Drawing.Point(14, 1233);
            learningProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            learningProblemsCheckBox.Name = "learningProblemsCheckBox";
            learningProblemsCheckBox.Size = new System.Drawing.Size(285, 20);
            learningProblemsCheckBox.TabIndex = 334;
            learningProblemsCheckBox.Text = "Learning Problems";
            learningProblemsCheckBox.UseVisualStyleBackColor = true;

            highIntelligenceCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "HighIntelligence", true));
            highIntelligenceCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            highIntelligenceCheckBox.Location = new System.Drawing.Point(14, 1209);
            highIntelligenceCheckBox.Margin = new System.Windows.Forms.Padding(2);
            highIntelligenceCheckBox.Name = "highIntelligenceCheckBox";
            highIntelligenceCheckBox.Size = new System.Drawing.Size(285, 20);
            highIntelligenceCheckBox.TabIndex = 333;
            highIntelligenceCheckBox.Text = "High Intelligence";
            highIntelligenceCheckBox.UseVisualStyleBackColor = true;

            normalIntelligenceCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "NormalIntelligence", true));
            normalIntelligenceCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            normalIntelligenceCheckBox.Location = new System.Drawing.Point(14, 1185);
            normalIntelligenceCheckBox.Margin = new System.Windows.Forms.Padding(2);
            normalIntelligenceCheckBox.Name = "normalIntelligenceCheckBox";
            normalIntelligenceCheckBox.Size = new System.Drawing.Size(285, 20);
            normalIntelligenceCheckBox.TabIndex = 332;
            normalIntelligenceCheckBox.Text = "Normal Intelligence";
            normalIntelligenceCheckBox.UseVisualStyleBackColor = true;

            otherEmotionalProblemsDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", biopsychosocialDevelopmentalHistoryBindingSource, "OtherEmotionalProblemsDetail", true));
            otherEmotionalProblemsDetailTextBox.Location = new System.Drawing.Point(371, 967);
            otherEmotionalProblemsDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            otherEmotionalProblemsDetailTextBox.Name = "otherEmotionalProblemsDetailTextBox";
            otherEmotionalProblemsDetailTextBox.Size = new System.Drawing.Size(401, 20);
            otherEmotionalProblemsDetailTextBox.TabIndex = 331;

            otherEmotionalProblemsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "OtherEmotionalProblems", true));
            otherEmotionalProblemsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            otherEmotionalProblemsCheckBox.Location = new System.Drawing.Point(288, 967);
            otherEmotionalProblemsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            otherEmotionalProblemsCheckBox.Name = "otherEmotionalProblemsCheckBox";
            otherEmotionalProblemsCheckBox.Size = new System.Drawing.Size(79, 20);
            otherEmotionalProblemsCheckBox.TabIndex = 330;
            otherEmotionalProblemsCheckBox.Text = "Other";
            otherEmotionalProblemsCheckBox.UseVisualStyleBackColor = true;

            breakThingsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "BreakThings", true));
            breakThingsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            breakThingsCheckBox.Location = new System.Drawing.Point(554, 821);
            breakThingsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            breakThingsCheckBox.Name = "breakThingsCheckBox";
            breakThingsCheckBox.Size = new System.Drawing.Size(216, 20);
            breakThingsCheckBox.TabIndex = 329;
            breakThingsCheckBox.Text = "Breaks Things in Anger";
            breakThingsCheckBox.UseVisualStyleBackColor = true;

            oftenSadCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "OftenSad", true));
            oftenSadCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            oftenSadCheckBox.Location = new System.Drawing.Point(554, 917);
            oftenSadCheckBox.Margin = new System.Windows.Forms.Padding(2);
            oftenSadCheckBox.Name = "oftenSadCheckBox";
            oftenSadCheckBox.Size = new System.Drawing.Size(216, 20);
            oftenSadCheckBox.TabIndex = 328;
            oftenSadCheckBox.Text = "Often Sad";
            oftenSadCheckBox.UseVisualStyleBackColor = true;

            poorConcentrationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "PoorConcentration", true));
            poorConcentrationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            poorConcentrationCheckBox.Location = new System.Drawing.Point(554, 797);
            poorConcentrationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            poorConcentrationCheckBox.Name = "poorConcentrationCheckBox";
            poorConcentrationCheckBox.Size = new System.Drawing.Size(216, 20);
            poorConcentrationCheckBox.TabIndex = 327;
            poorConcentrationCheckBox.Text = "Poor Concentration";
            poorConcentrationCheckBox.UseVisualStyleBackColor = true;

            easilyDistractedCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "EasilyDistracted", true));
            easilyDistractedCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            easilyDistractedCheckBox.Location = new System.Drawing.Point(554, 893);
            easilyDistractedCheckBox.Margin = new System.Windows.Forms.Padding(2);
            easilyDistractedCheckBox.Name = "easilyDistractedCheckBox";
            easilyDistractedCheckBox.Size = new System.Drawing.Size(216, 20);
            easilyDistractedCheckBox.TabIndex = 326;
            easilyDistractedCheckBox.Text = "Easily Distracted";
            easilyDistractedCheckBox.UseVisualStyleBackColor = true;

            impulsiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Impulsive", true));
            impulsiveCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            impulsiveCheckBox.Location = new System.Drawing.Point(554, 773);
            impulsiveCheckBox.Margin = new System.Windows.Forms.Padding(2);
            impulsiveCheckBox.Name = "impulsiveCheckBox";
            impulsiveCheckBox.Size = new System.Drawing.Size(216, 20);
            impulsiveCheckBox.TabIndex = 325;
            impulsiveCheckBox.Text = "Impulsive";
            impulsiveCheckBox.UseVisualStyleBackColor = true;

            selfInjuriousActsCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "SelfInjuriousActs", true));
            selfInjuriousActsCheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            selfInjuriousActsCheckBox1.Location = new System.Drawing.Point(554, 869);
            selfInjuriousActsCheckBox1.Margin = new System.Windows.Forms.Padding(2);
            selfInjuriousActsCheckBox1.Name = "selfInjuriousActsCheckBox1";
            selfInjuriousActsCheckBox1.Size = new System.Drawing.Size(216, 20);
            selfInjuriousActsCheckBox1.TabIndex = 324;
            selfInjuriousActsCheckBox1.Text = "Self-injurious Acts";
            selfInjuriousActsCheckBox1.UseVisualStyleBackColor = true;

            extremeWorrierCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "ExtremeWorrier", true));
            extremeWorrierCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            extremeWorrierCheckBox.Location = new System.Drawing.Point(554, 749);
            extremeWorrierCheckBox.Margin = new System.Windows.Forms.Padding(2);
            extremeWorrierCheckBox.Name = "extremeWorrierCheckBox";
            extremeWorrierCheckBox.Size = new System.Drawing.Size(216, 20);
            extremeWorrierCheckBox.TabIndex = 323;
            extremeWorrierCheckBox.Text = "Extreme Worrier";
            extremeWorrierCheckBox.UseVisualStyleBackColor = true;

            distrustfulCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Distrustful", true));
            distrustfulCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            distrustfulCheckBox.Location = new System.Drawing.Point(554, 845);
            distrustfulCheckBox.Margin = new System.Windows.Forms.Padding(2);
            distrustfulCheckBox.Name = "distrustfulCheckBox";
            distrustfulCheckBox.Size = new System.Drawing.Size(216, 20);
            distrustfulCheckBox.TabIndex = 322;
            distrustfulCheckBox.Text = "Distrustful";
            distrustfulCheckBox.UseVisualStyleBackColor = true;

            lackOfAttachmentCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "LackOfAttachment", true));
            lackOfAttachmentCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lackOfAttachmentCheckBox.Location = new System.Drawing.Point(288, 941);
            lackOfAttachmentCheckBox.Margin = new System.Windows.Forms.Padding(2);
            lackOfAttachmentCheckBox.Name = "lackOfAttachmentCheckBox";
            lackOfAttachmentCheckBox.Size = new System.Drawing.Size(253, 20);
            lackOfAttachmentCheckBox.TabIndex = 321;
            lackOfAttachmentCheckBox.Text = "Lack of Attachment";
            lackOfAttachmentCheckBox.UseVisualStyleBackColor = true;

            frequentlyDaydreamsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "FrequentlyDaydreams", true));
            frequentlyDaydreamsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            frequentlyDaydreamsCheckBox.Location = new System.Drawing.Point(554, 941);
            frequentlyDaydreamsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            frequentlyDaydreamsCheckBox.Name = "frequentlyDaydreamsCheckBox";
            frequentlyDaydreamsCheckBox.Size = new System.Drawing.Size(216, 20);
            frequentlyDaydreamsCheckBox.TabIndex = 320;
            frequentlyDaydreamsCheckBox.Text = "Frequently Daydreams";
            frequentlyDaydreamsCheckBox.UseVisualStyleBackColor = true;

            frequentlyTearfulCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "FrequentlyTearful", true));
            frequentlyTearfulCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            frequentlyTearfulCheckBox.Location = new System.Drawing.Point(288, 917);
            frequentlyTearfulCheckBox.Margin = new System.Windows.Forms.Padding(2);
            frequentlyTearfulCheckBox.Name = "frequentlyTearfulCheckBox";
            frequentlyTearfulCheckBox.Size = new System.Drawing.Size(253, 20);
            frequentlyTearfulCheckBox.TabIndex = 319;
            frequentlyTearfulCheckBox.Text = "Frequently Tearful";
            frequentlyTearfulCheckBox.UseVisualStyleBackColor = true;

            selfInjuriousActsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "SelfInjuriousThreats", true));
            selfInjuriousActsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            selfInjuriousActsCheckBox.Location = new System.Drawing.Point(288, 893);
            selfInjuriousActsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            selfInjuriousActsCheckBox.Name = "selfInjuriousActsCheckBox";
            selfInjuriousActsCheckBox.Size = new System.Drawing.Size(253, 20);
            selfInjuriousActsCheckBox.TabIndex = 318;
            selfInjuriousActsCheckBox.Text = "Self-injurious Threats";
            selfInjuriousActsCheckBox.UseVisualStyleBackColor = true;

            bizarreBehaviorCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "BizarreBehavior", true));
            bizarreBehaviorCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            bizarreBehaviorCheckBox.Location = new System.Drawing.Point(288, 869);
            bizarreBehaviorCheckBox.Margin = new System.Windows.Forms.Padding(2);
            bizarreBehaviorCheckBox.Name = "bizarreBehaviorCheckBox";
            bizarreBehaviorCheckBox.Size = new System.Drawing.Size(253, 20);
            bizarreBehaviorCheckBox.TabIndex = 317;
            bizarreBehaviorCheckBox.Text = "Bizarre Behavior";
            bizarreBehaviorCheckBox.UseVisualStyleBackColor = true;

            immatureCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Immature", true));
            immatureCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            immatureCheckBox.Location = new System.Drawing.Point(288, 845);
            immatureCheckBox.Margin = new System.Windows.Forms.Padding(2);
            immatureCheckBox.Name = "immatureCheckBox";
            immatureCheckBox.Size = new System.Drawing.Size(253, 20);
            immatureCheckBox.TabIndex = 316;
            immatureCheckBox.Text = "Immature";
            immatureCheckBox.UseVisualStyleBackColor = true;

            indecisiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Indecisive", true));
            indecisiveCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            indecisiveCheckBox.Location = new System.Drawing.Point(288, 821);
            indecisiveCheckBox.Margin = new System.Windows.Forms.Padding(2);
            indecisiveCheckBox.Name = "indecisiveCheckBox";
            indecisiveCheckBox.Size = new System.Drawing.Size(253, 20);
            indecisiveCheckBox.TabIndex = 315;
            indecisiveCheckBox.Text = "Indecisive";
            indecisiveCheckBox.UseVisualStyleBackColor = true;

            hostileAngryCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "HostileAngry", true));
            hostileAngryCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            hostileAngryCheckBox.Location = new System.Drawing.Point(288, 797);
            hostileAngryCheckBox.Margin = new System.Windows.Forms.Padding(2);
            hostileAngryCheckBox.Name = "hostileAngryCheckBox";
            hostileAngryCheckBox.Size = new System.Drawing.Size(253, 20);
            hostileAngryCheckBox.TabIndex = 314;
            hostileAngryCheckBox.Text = "Hostile/Angry Mood";
            hostileAngryCheckBox.UseVisualStyleBackColor = true;

            notTrustworthyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "NotTrustworthy", true));
            notTrustworthyCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            notTrustworthyCheckBox.Location = new System.Drawing.Point(288, 773);
            notTrustworthyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            notTrustworthyCheckBox.Name = "notTrustworthyCheckBox";
            notTrustworthyCheckBox.Size = new System.Drawing.Size(253, 20);
            notTrustworthyCheckBox.TabIndex = 313;
            notTrustworthyCheckBox.Text = "Not Trustworthy";
            notTrustworthyCheckBox.UseVisualStyleBackColor = true;

            repeatsWordsOfOthersCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "RepeatsWordsOfOthers", true));
            repeatsWordsOfOthersCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            repeatsWordsOfOthersCheckBox.Location = new System.Drawing.Point(288, 749);
            repeatsWordsOfOthersCheckBox.Margin = new System.Windows.Forms.Padding(2);
            repeatsWordsOfOthersCheckBox.Name = "repeatsWordsOfOthersCheckBox";
            repeatsWordsOfOthersCheckBox.Size = new System.Drawing.Size(253, 20);
            repeatsWordsOfOthersCheckBox.TabIndex = 312;
            repeatsWordsOfOthersCheckBox.Text = "Repeats Words of Others";
            repeatsWordsOfOthersCheckBox.UseVisualStyleBackColor = true;

            disobediantCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Disobediant", true));
            disobediantCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            disobediantCheckBox.Location = new System.Drawing.Point(14, 965);
            disobediantCheckBox.Margin = new System.Windows.Forms.Padding(2);
            disobediantCheckBox.Name = "disobediantCheckBox";
            disobediantCheckBox.Size = new System.Drawing.Size(261, 20);
            disobediantCheckBox.TabIndex = 310;
            disobediantCheckBox.Text = "Disobedient";
            disobediantCheckBox.UseVisualStyleBackColor = true;

            assaultsOthersCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "AssaultsOthers", true));
            assaultsOthersCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            assaultsOthersCheckBox.Location = new System.Drawing.Point(14, 941);
            assaultsOthersCheckBox.Margin = new System.Windows.Forms.Padding(2);
            assaultsOthersCheckBox.Name = "assaultsOthersCheckBox";
            assaultsOthersCheckBox.Size = new System.Drawing.Size(261, 20);
            assaultsOthersCheckBox.TabIndex = 309;
            assaultsOthersCheckBox.Text = "Assaults Others";
            assaultsOthersCheckBox.UseVisualStyleBackColor = true;

            animalCrueltyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "AnimalCruelty", true));
            animalCrueltyCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            animalCrueltyCheckBox.Location = new System.Drawing.Point(14, 917);
            animalCrueltyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            animalCrueltyCheckBox.Name = "animalCrueltyCheckBox";
            animalCrueltyCheckBox.Size = new System.Drawing.Size(261, 20);
            animalCrueltyCheckBox.TabIndex = 308;
            animalCrueltyCheckBox.Text = "Animal Cruelty";
            animalCrueltyCheckBox.UseVisualStyleBackColor = true;

            hyperactiveCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Hyperactive", true));
            hyperactiveCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            hyperactiveCheckBox.Location = new System.Drawing.Point(14, 893);
            hyperactiveCheckBox.Margin = new System.Windows.Forms.Padding(2);
            hyperactiveCheckBox.Name = "hyperactiveCheckBox";
            hyperactiveCheckBox.Size = new System.Drawing.Size(261, 20);
            hyperactiveCheckBox.TabIndex = 307;
            hyperactiveCheckBox.Text = "Hyperactive";
            hyperactiveCheckBox.UseVisualStyleBackColor = true;

            fireSettingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "FireSetting", true));
            fireSettingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            fireSettingCheckBox.Location = new System.Drawing.Point(14, 869);
            fireSettingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            fireSettingCheckBox.Name = "fireSettingCheckBox";
            fireSettingCheckBox.Size = new System.Drawing.Size(261, 20);
            fireSettingCheckBox.TabIndex = 306;
            fireSettingCheckBox.Text = "Fire-Setting";
            fireSettingCheckBox.UseVisualStyleBackColor = true;

            violentTemperCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "ViolentTemper", true));
            violentTemperCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            violentTemperCheckBox.Location = new System.Drawing.Point(14, 845);
            violentTemperCheckBox.Margin = new System.Windows.Forms.Padding(2);
            violentTemperCheckBox.Name = "violentTemperCheckBox";
            violentTemperCheckBox.Size = new System.Drawing.Size(261, 20);
            violentTemperCheckBox.TabIndex = 305;
            violentTemperCheckBox.Text = "Violent Temper";
            violentTemperCheckBox.UseVisualStyleBackColor = true;

            stealingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Stealing", true));
            stealingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            stealingCheckBox.Location = new System.Drawing.Point(14, 821);
            stealingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            stealingCheckBox.Name = "stealingCheckBox";
            stealingCheckBox.Size = new System.Drawing.Size(261, 20);
            stealingCheckBox.TabIndex = 304;
            stealingCheckBox.Text = "Stealing";
            stealingCheckBox.UseVisualStyleBackColor = true;

            chronicLyingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "ChronicLying", true));
            chronicLyingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            chronicLyingCheckBox.Location = new System.Drawing.Point(14, 797);
            chronicLyingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            chronicLyingCheckBox.Name = "chronicLyingCheckBox";
            chronicLyingCheckBox.Size = new System.Drawing.Size(261, 20);
            chronicLyingCheckBox.TabIndex = 303;
            chronicLyingCheckBox.Text = "Chronic Lying";
            chronicLyingCheckBox.UseVisualStyleBackColor = true;

            alchoholAbuseCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "AlchoholAbuse", true));
            alchoholAbuseCheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            alchoholAbuseCheckBox1.Location = new System.Drawing.Point(14, 773);
            alchoholAbuseCheckBox1.Margin = new System.Windows.Forms.Padding(2);
            alchoholAbuseCheckBox1.Name = "alchoholAbuseCheckBox1";
            alchoholAbuseCheckBox1.Size = new System.Drawing.Size(261, 20);
            alchoholAbuseCheckBox1.TabIndex = 302;
            alchoholAbuseCheckBox1.Text = "Alcohol Abuse";
            alchoholAbuseCheckBox1.UseVisualStyleBackColor = true;

            drugUseCheckBox1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "DrugUse", true));
            drugUseCheckBox1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            drugUseCheckBox1.Location = new System.Drawing.Point(14, 749);
            drugUseCheckBox1.Margin = new System.Windows.Forms.Padding(2);
            drugUseCheckBox1.Name = "drugUseCheckBox1";
            drugUseCheckBox1.Size = new System.Drawing.Size(261, 20);
            drugUseCheckBox1.TabIndex = 301;
            drugUseCheckBox1.Text = "Drug Use";
            drugUseCheckBox1.UseVisualStyleBackColor = true;

            otherSocialInteractionDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", biopsychosocialDevelopmentalHistoryBindingSource, "OtherSocialInteractionDetail", true));
            otherSocialInteractionDetailTextBox.Location = new System.Drawing.Point(154, 1124);
            otherSocialInteractionDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            otherSocialInteractionDetailTextBox.Name = "otherSocialInteractionDetailTextBox";
            otherSocialInteractionDetailTextBox.Size = new System.Drawing.Size(424, 20);
            otherSocialInteractionDetailTextBox.TabIndex = 300;

            otherSocialInteractionCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "OtherSocialInteraction", true));
            otherSocialInteractionCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            otherSocialInteractionCheckBox.Location = new System.Drawing.Point(14, 1124);
            otherSocialInteractionCheckBox.Margin = new System.Windows.Forms.Padding(2);
            otherSocialInteractionCheckBox.Name = "otherSocialInteractionCheckBox";
            otherSocialInteractionCheckBox.Size = new System.Drawing.Size(136, 20);
            otherSocialInteractionCheckBox.TabIndex = 299;
            otherSocialInteractionCheckBox.Text = "Other";
            otherSocialInteractionCheckBox.UseVisualStyleBackColor = true;

            associatesWIthActingOutPeersCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "AssociatesWIthActingOutPeers", true));
            associatesWIthActingOutPeersCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            associatesWIthActingOutPeersCheckBox.Location = new System.Drawing.Point(14, 1100);
            associatesWIthActingOutPeersCheckBox.Margin = new System.Windows.Forms.Padding(2);
            associatesWIthActingOutPeersCheckBox.Name = "associatesWIthActingOutPeersCheckBox";
            associatesWIthActingOutPeersCheckBox.Size = new System.Drawing.Size(564, 20);
            associatesWIthActingOutPeersCheckBox.TabIndex = 298;
            associatesWIthActingOutPeersCheckBox.Text = "Associates With Acting-Out Peers";
            associatesWIthActingOutPeersCheckBox.UseVisualStyleBackColor = true;

            dominatesOthersCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "DominatesOthers", true));
            dominatesOthersCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dominatesOthersCheckBox.Location = new System.Drawing.Point(364, 1052);
            dominatesOthersCheckBox.Margin = new System.Windows.Forms.Padding(2);
            dominatesOthersCheckBox.Name = "dominatesOthersCheckBox";
            dominatesOthersCheckBox.Size = new System.Drawing.Size(214, 20);
            dominatesOthersCheckBox.TabIndex = 297;
            dominatesOthersCheckBox.Text = "Dominates Others";
            dominatesOthersCheckBox.UseVisualStyleBackColor = true;

            inappropriateSexPlayCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "InappropriateSexPlay", true));
            inappropriateSexPlayCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            inappropriateSexPlayCheckBox.Location = new System.Drawing.Point(364, 1028);
            inappropriateSexPlayCheckBox.Margin = new System.Windows.Forms.Padding(2);
            inappropriateSexPlayCheckBox.Name = "inappropriateSexPlayCheckBox";
            inappropriateSexPlayCheckBox.Size = new System.Drawing.Size(214, 20);
            inappropriateSexPlayCheckBox.TabIndex = 296;
            inappropriateSexPlayCheckBox.Text = "Inappropriate Sex Play";
            inappropriateSexPlayCheckBox.UseVisualStyleBackColor = true;

            alienatesSelfCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "AlienatesSelf", true));
            alienatesSelfCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            alienatesSelfCheckBox.Location = new System.Drawing.Point(364, 1076);
            alienatesSelfCheckBox.Margin = new System.Windows.Forms.Padding(2);
            alienatesSelfCheckBox.Name = "alienatesSelfCheckBox";
            alienatesSelfCheckBox.Size = new System.Drawing.Size(214, 20);
            alienatesSelfCheckBox.TabIndex = 295;
            alienatesSelfCheckBox.Text = "Alienates Self";
            alienatesSelfCheckBox.UseVisualStyleBackColor = true;

            veryShyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "VeryShy", true));
            veryShyCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            veryShyCheckBox.Location = new System.Drawing.Point(14, 1076);
            veryShyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            veryShyCheckBox.Name = "veryShyCheckBox";
            veryShyCheckBox.Size = new System.Drawing.Size(346, 20);
            veryShyCheckBox.TabIndex = 294;
            veryShyCheckBox.Text = "Very Shy";
            veryShyCheckBox.UseVisualStyleBackColor = true;

            isolatesSelfCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "IsolatesSelf", true));
            isolatesSelfCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            isolatesSelfCheckBox.Location = new System.Drawing.Point(14, 1052);
            isolatesSelfCheckBox.Margin = new System.Windows.Forms.Padding(2);
            isolatesSelfCheckBox.Name = "isolatesSelfCheckBox";
            isolatesSelfCheckBox.Size = new System.Drawing.Size(346, 20);
            isolatesSelfCheckBox.TabIndex = 293;
            isolatesSelfCheckBox.Text = "Isolates Self";
            isolatesSelfCheckBox.UseVisualStyleBackColor = true;

            normalSocialCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "NormalSocial", true));
            normalSocialCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            normalSocialCheckBox.Location = new System.Drawing.Point(14, 1028);
            normalSocialCheckBox.Margin = new System.Windows.Forms.Padding(2);
            normalSocialCheckBox.Name = "normalSocialCheckBox";
            normalSocialCheckBox.Size = new System.Drawing.Size(346, 20);
            normalSocialCheckBox.TabIndex = 292;
            normalSocialCheckBox.Text = "Normal Social Interaction";
            normalSocialCheckBox.UseVisualStyleBackColor = true;

            otherDelayedMilestonesDetailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", biopsychosocialDevelopmentalHistoryBindingSource, "OtherDelayedMilestonesDetail", true));
            otherDelayedMilestonesDetailTextBox.Location = new System.Drawing.Point(172, 667);
            otherDelayedMilestonesDetailTextBox.Margin = new System.Windows.Forms.Padding(2);
            otherDelayedMilestonesDetailTextBox.Name = "otherDelayedMilestonesDetailTextBox";
            otherDelayedMilestonesDetailTextBox.Size = new System.Drawing.Size(600, 20);
            otherDelayedMilestonesDetailTextBox.TabIndex = 291;

            otherDelayedMilestonesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "OtherDelayedMilestones", true));
            otherDelayedMilestonesCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            otherDelayedMilestonesCheckBox.Location = new System.Drawing.Point(14, 667);
            otherDelayedMilestonesCheckBox.Margin = new System.Windows.Forms.Padding(2);
            otherDelayedMilestonesCheckBox.Name = "otherDelayedMilestonesCheckBox";
            otherDelayedMilestonesCheckBox.Size = new System.Drawing.Size(154, 20);
            otherDelayedMilestonesCheckBox.TabIndex = 290;
            otherDelayedMilestonesCheckBox.Text = "Other";
            otherDelayedMilestonesCheckBox.UseVisualStyleBackColor = true;

            ridingBicycleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "RidingBicycle", true));
            ridingBicycleCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ridingBicycleCheckBox.Location = new System.Drawing.Point(172, 595);
            ridingBicycleCheckBox.Margin = new System.Windows.Forms.Padding(2);
            ridingBicycleCheckBox.Name = "ridingBicycleCheckBox";
            ridingBicycleCheckBox.Size = new System.Drawing.Size(193, 20);
            ridingBicycleCheckBox.TabIndex = 289;
            ridingBicycleCheckBox.Text = "Riding Bicycle";
            ridingBicycleCheckBox.UseVisualStyleBackColor = true;

            ridingTricycleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "RidingTricycle", true));
            ridingTricycleCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            ridingTricycleCheckBox.Location = new System.Drawing.Point(369, 595);
            ridingTricycleCheckBox.Margin = new System.Windows.Forms.Padding(2);
            ridingTricycleCheckBox.Name = "ridingTricycleCheckBox";
            ridingTricycleCheckBox.Size = new System.Drawing.Size(205, 20);
            ridingTricycleCheckBox.TabIndex = 288;
            ridingTricycleCheckBox.Text = "Riding Tricycle";
            ridingTricycleCheckBox.UseVisualStyleBackColor = true;

            engagingPeersCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "EngagingPeers", true));
            engagingPeersCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            engagingPeersCheckBox.Location = new System.Drawing.Point(172, 643);
            engagingPeersCheckBox.Margin = new System.Windows.Forms.Padding(2);
            engagingPeersCheckBox.Name = "engagingPeersCheckBox";
            engagingPeersCheckBox.Size = new System.Drawing.Size(193, 20);
            engagingPeersCheckBox.TabIndex = 285;
            engagingPeersCheckBox.Text = "Engaging Peers";
            engagingPeersCheckBox.UseVisualStyleBackColor = true;

            dressingSelfCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "DressingSelf", true));
            dressingSelfCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dressingSelfCheckBox.Location = new System.Drawing.Point(172, 619);
            dressingSelfCheckBox.Margin = new System.Windows.Forms.Padding(2);
            dressingSelfCheckBox.Name = "dressingSelfCheckBox";
            dressingSelfCheckBox.Size = new System.Drawing.Size(193, 20);
            dressingSelfCheckBox.TabIndex = 284;
            dressingSelfCheckBox.Text = "Dressing Self";
            dressingSelfCheckBox.UseVisualStyleBackColor = true;

            sleepingAloneCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "SleepingAlone", true));
            sleepingAloneCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sleepingAloneCheckBox.Location = new System.Drawing.Point(578, 595);
            sleepingAloneCheckBox.Margin = new System.Windows.Forms.Padding(2);
            sleepingAloneCheckBox.Name = "sleepingAloneCheckBox";
            sleepingAloneCheckBox.Size = new System.Drawing.Size(194, 20);
            sleepingAloneCheckBox.TabIndex = 283;
            sleepingAloneCheckBox.Text = "Sleeping Alone";
            sleepingAloneCheckBox.UseVisualStyleBackColor = true;

            controllingBowelsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "ControllingBowels", true));
            controllingBowelsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            controllingBowelsCheckBox.Location = new System.Drawing.Point(369, 571);
            controllingBowelsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            controllingBowelsCheckBox.Name = "controllingBowelsCheckBox";
            controllingBowelsCheckBox.Size = new System.Drawing.Size(205, 20);
            controllingBowelsCheckBox.TabIndex = 282;
            controllingBowelsCheckBox.Text = "Controlling Bowels";
            controllingBowelsCheckBox.UseVisualStyleBackColor = true;

            playingCooperativelyCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "PlayingCooperatively", true));
            playingCooperativelyCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            playingCooperativelyCheckBox.Location = new System.Drawing.Point(578, 571);
            playingCooperativelyCheckBox.Margin = new System.Windows.Forms.Padding(2);
            playingCooperativelyCheckBox.Name = "playingCooperativelyCheckBox";
            playingCooperativelyCheckBox.Size = new System.Drawing.Size(194, 20);
            playingCooperativelyCheckBox.TabIndex = 287;
            playingCooperativelyCheckBox.Text = "Playing Cooperatively";
            playingCooperativelyCheckBox.UseVisualStyleBackColor = true;

            toleratingSeparationCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "ToleratingSeparation", true));
            toleratingSeparationCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            toleratingSeparationCheckBox.Location = new System.Drawing.Point(369, 643);
            toleratingSeparationCheckBox.Margin = new System.Windows.Forms.Padding(2);
            toleratingSeparationCheckBox.Name = "toleratingSeparationCheckBox";
            toleratingSeparationCheckBox.Size = new System.Drawing.Size(205, 20);
            toleratingSeparationCheckBox.TabIndex = 286;
            toleratingSeparationCheckBox.Text = "Tolerating Separation";
            toleratingSeparationCheckBox.UseVisualStyleBackColor = true;

            label3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label3.Location = new System.Drawing.Point(14, 547);
            label3.Margin = new System.Windows.Forms.Padding(0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(758, 20);
            label3.TabIndex = 281;
            label3.Text = "Check only those milestones that did not occur at expected age";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            controllingBladderCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "ControllingBladder", true));
            controllingBladderCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            controllingBladderCheckBox.Location = new System.Drawing.Point(172, 571);
            controllingBladderCheckBox.Margin = new System.Windows.Forms.Padding(2);
            controllingBladderCheckBox.Name = "controllingBladderCheckBox";
            controllingBladderCheckBox.Size = new System.Drawing.Size(193, 20);
            controllingBladderCheckBox.TabIndex = 280;
            controllingBladderCheckBox.Text = "Controlling Bladder";
            controllingBladderCheckBox.UseVisualStyleBackColor = true;

            speakingSentencesCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "SpeakingSentences", true));
            speakingSentencesCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            speakingSentencesCheckBox.Location = new System.Drawing.Point(578, 643);
            speakingSentencesCheckBox.Margin = new System.Windows.Forms.Padding(2);
            speakingSentencesCheckBox.Name = "speakingSentencesCheckBox";
            speakingSentencesCheckBox.Size = new System.Drawing.Size(194, 20);
            speakingSentencesCheckBox.TabIndex = 279;
            speakingSentencesCheckBox.Text = "Speaking Sentences";
            speakingSentencesCheckBox.UseVisualStyleBackColor = true;

            speakingWordsCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "SpeakingWords", true));
            speakingWordsCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            speakingWordsCheckBox.Location = new System.Drawing.Point(578, 619);
            speakingWordsCheckBox.Margin = new System.Windows.Forms.Padding(2);
            speakingWordsCheckBox.Name = "speakingWordsCheckBox";
            speakingWordsCheckBox.Size = new System.Drawing.Size(194, 20);
            speakingWordsCheckBox.TabIndex = 278;
            speakingWordsCheckBox.Text = "Speaking Words";
            speakingWordsCheckBox.UseVisualStyleBackColor = true;

            feedingSelfCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "FeedingSelf", true));
            feedingSelfCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            feedingSelfCheckBox.Location = new System.Drawing.Point(369, 619);
            feedingSelfCheckBox.Margin = new System.Windows.Forms.Padding(2);
            feedingSelfCheckBox.Name = "feedingSelfCheckBox";
            feedingSelfCheckBox.Size = new System.Drawing.Size(205, 20);
            feedingSelfCheckBox.TabIndex = 277;
            feedingSelfCheckBox.Text = "Feeding Self";
            feedingSelfCheckBox.UseVisualStyleBackColor = true;

            walkingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Walking", true));
            walkingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            walkingCheckBox.Location = new System.Drawing.Point(14, 643);
            walkingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            walkingCheckBox.Name = "walkingCheckBox";
            walkingCheckBox.Size = new System.Drawing.Size(154, 20);
            walkingCheckBox.TabIndex = 276;
            walkingCheckBox.Text = "Walking";
            walkingCheckBox.UseVisualStyleBackColor = true;

            standingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Standing", true));
            standingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            standingCheckBox.Location = new System.Drawing.Point(14, 619);
            standingCheckBox.Margin = new System.Windows.Forms.Padding(2);
            standingCheckBox.Name = "standingCheckBox";
            standingCheckBox.Size = new System.Drawing.Size(154, 20);
            standingCheckBox.TabIndex = 275;
            standingCheckBox.Text = "Standing";
            standingCheckBox.UseVisualStyleBackColor = true;

            rollingOverCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "RollingOver", true));
            rollingOverCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            rollingOverCheckBox.Location = new System.Drawing.Point(14, 595);
            rollingOverCheckBox.Margin = new System.Windows.Forms.Padding(2);
            rollingOverCheckBox.Name = "rollingOverCheckBox";
            rollingOverCheckBox.Size = new System.Drawing.Size(154, 20);
            rollingOverCheckBox.TabIndex = 274;
            rollingOverCheckBox.Text = "Rolling Over";
            rollingOverCheckBox.UseVisualStyleBackColor = true;

            sittingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", biopsychosocialDevelopmentalHistoryBindingSource, "Sitting", true));
            sittingCheckBox.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            sittingCheckBox.Location = new System.Drawing.Point(14, 571);
    }

#endregion
}
}
