#pragma warning disable 1591

namespace PeldaRix.Panes {
    partial class BiopsychosocialHistoryPane2 {
        private void InitializeComponentPart12() {
            // 
            // layoutControlItem491
            // 
            this.layoutControlItem491.CustomizationFormText = "Other Amount:";
            this.layoutControlItem491.Location = new System.Drawing.Point(0, 301);
            this.layoutControlItem491.Name = "layoutControlItem491";
            this.layoutControlItem491.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem491.Text = "Other Amount:";
            this.layoutControlItem491.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem491.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.opioidsAmountTextBox;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // emptySpaceItem30
            // 
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.CustomizationFormText = "emptySpaceItem30";
            this.emptySpaceItem30.Location = new System.Drawing.Point(668, 0);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(156, 308);
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup38
            // 
            this.layoutControlGroup38.CustomizationFormText = "Substance Use Status";
            this.layoutControlGroup38.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem173,
            this.layoutControlItem175,
            this.layoutControlItem177,
            this.layoutControlItem174,
            this.layoutControlItem176,
            this.layoutControlItem178});
            this.layoutControlGroup38.Location = new System.Drawing.Point(0, 154);
            this.layoutControlGroup38.Name = "layoutControlGroup38";
            this.layoutControlGroup38.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup38.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 5);
            this.layoutControlGroup38.Size = new System.Drawing.Size(377, 154);
            this.layoutControlGroup38.Text = "Substance Use Status";
            // 
            // layoutControlItem173
            // 
            this.layoutControlItem173.Control = this.substanceUseNoHistoryCheckBox;
            this.layoutControlItem173.CustomizationFormText = "Substance Use No History";
            this.layoutControlItem173.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem173.Name = "layoutControlItem173";
            this.layoutControlItem173.Size = new System.Drawing.Size(176, 24);
            this.layoutControlItem173.Text = "Substance Use No History";
            this.layoutControlItem173.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem173.TextVisible = false;
            // 
            // layoutControlItem175
            // 
            this.layoutControlItem175.Control = this.substanceUseEarlyFullRemissionCheckBox;
            this.layoutControlItem175.CustomizationFormText = "Substance Use Early Full Remission";
            this.layoutControlItem175.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem175.Name = "layoutControlItem175";
            this.layoutControlItem175.Size = new System.Drawing.Size(176, 24);
            this.layoutControlItem175.Text = "Substance Use Early Full Remission";
            this.layoutControlItem175.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem175.TextVisible = false;
            // 
            // layoutControlItem177
            // 
            this.layoutControlItem177.Control = this.substanceUseSustainedFullRemissionCheckBox;
            this.layoutControlItem177.CustomizationFormText = "Substance Use Sustained Full Remission";
            this.layoutControlItem177.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem177.Name = "layoutControlItem177";
            this.layoutControlItem177.Size = new System.Drawing.Size(176, 77);
            this.layoutControlItem177.Text = "Substance Use Sustained Full Remission";
            this.layoutControlItem177.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem177.TextVisible = false;
            // 
            // layoutControlItem174
            // 
            this.layoutControlItem174.Control = this.substanceUseActiveAbuseCheckBox;
            this.layoutControlItem174.CustomizationFormText = "Substance Use Active Abuse";
            this.layoutControlItem174.Location = new System.Drawing.Point(176, 0);
            this.layoutControlItem174.Name = "layoutControlItem174";
            this.layoutControlItem174.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem174.Text = "Substance Use Active Abuse";
            this.layoutControlItem174.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem174.TextVisible = false;
            // 
            // layoutControlItem176
            // 
            this.layoutControlItem176.Control = this.substanceUseEarlyPartialRemissionCheckBox;
            this.layoutControlItem176.CustomizationFormText = "Substance Use Early Partial Remission";
            this.layoutControlItem176.Location = new System.Drawing.Point(176, 24);
            this.layoutControlItem176.Name = "layoutControlItem176";
            this.layoutControlItem176.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem176.Text = "Substance Use Early Partial Remission";
            this.layoutControlItem176.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem176.TextVisible = false;
            // 
            // layoutControlItem178
            // 
            this.layoutControlItem178.Control = this.substanceUseSustainedPartialRemissionCheckBox;
            this.layoutControlItem178.CustomizationFormText = "Substance Use Sustained Partial Remission";
            this.layoutControlItem178.Location = new System.Drawing.Point(176, 48);
            this.layoutControlItem178.Name = "layoutControlItem178";
            this.layoutControlItem178.Size = new System.Drawing.Size(186, 77);
            this.layoutControlItem178.Text = "Substance Use Sustained Partial Remission";
            this.layoutControlItem178.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem178.TextVisible = false;
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.CustomizationFormText = "Consequences of Substance Abuse";
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup23,
            this.layoutControlGroup80,
            this.layoutControlGroup81,
            this.layoutControlItem425,
            this.layoutControlItem426});
            this.layoutControlGroup22.Location = new System.Drawing.Point(0, 670);
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup22.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup22.Size = new System.Drawing.Size(824, 205);
            this.layoutControlGroup22.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup22.Text = "Consequences of Substance Abuse";
            // 
            // layoutControlGroup23
            // 
            this.layoutControlGroup23.CustomizationFormText = "layoutControlGroup23";
            this.layoutControlGroup23.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup23.GroupBordersVisible = false;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem132,
            this.layoutControlItem131,
            this.layoutControlItem130,
            this.layoutControlItem128,
            this.layoutControlItem422,
            this.layoutControlItem133});
            this.layoutControlGroup23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup23.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup23.Size = new System.Drawing.Size(198, 144);
            this.layoutControlGroup23.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem132
            // 
            this.layoutControlItem132.Control = this.substanceUseOverdoseCheckBox;
            this.layoutControlItem132.CustomizationFormText = "Substance Use Overdose";
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem132.Name = "layoutControlItem132";
            this.layoutControlItem132.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem132.Text = "Substance Use Overdose";
            this.layoutControlItem132.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem132.TextVisible = false;
            // 
            // layoutControlItem131
            // 
            this.layoutControlItem131.Control = this.substanceUseBlackoutsCheckBox;
            this.layoutControlItem131.CustomizationFormText = "Substance Use Blackouts";
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem131.Name = "layoutControlItem131";
            this.layoutControlItem131.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem131.Text = "Substance Use Blackouts";
            this.layoutControlItem131.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem131.TextVisible = false;
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.substanceUseSeizuresCheckBox;
            this.layoutControlItem130.CustomizationFormText = "Substance Use Seizures";
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem130.Text = "Substance Use Seizures";
            this.layoutControlItem130.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem130.TextVisible = false;
            // 
            // layoutControlItem128
            // 
            this.layoutControlItem128.Control = this.substanceUseHangoversCheckBox;
            this.layoutControlItem128.CustomizationFormText = "Substance Use Hangovers";
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem128.Text = "Substance Use Hangovers";
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            // 
            // layoutControlItem422
            // 
            this.layoutControlItem422.Control = this.substanceUseBingesCheckBox;
            this.layoutControlItem422.CustomizationFormText = "Substance Use Binges";
            this.layoutControlItem422.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem422.Name = "layoutControlItem422";
            this.layoutControlItem422.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem422.Text = "Substance Use Binges";
            this.layoutControlItem422.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem422.TextVisible = false;
            // 
            // layoutControlItem133
            // 
            this.layoutControlItem133.Control = this.substanceUseWithdrawalCheckBox;
            this.layoutControlItem133.CustomizationFormText = "Substance Use Withdrawal";
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem133.Name = "layoutControlItem133";
            this.layoutControlItem133.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem133.Text = "Substance Use Withdrawal";
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            // 
            // layoutControlGroup80
            // 
            this.layoutControlGroup80.CustomizationFormText = "layoutControlGroup80";
            this.layoutControlGroup80.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup80.GroupBordersVisible = false;
            this.layoutControlGroup80.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem415,
            this.layoutControlItem416,
            this.layoutControlItem417,
            this.layoutControlItem423,
            this.layoutControlItem418,
            this.layoutControlItem419});
            this.layoutControlGroup80.Location = new System.Drawing.Point(198, 0);
            this.layoutControlGroup80.Name = "layoutControlGroup80";
            this.layoutControlGroup80.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup80.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
            this.layoutControlGroup80.Size = new System.Drawing.Size(267, 144);
            this.layoutControlGroup80.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem415
            // 
            this.layoutControlItem415.Control = this.substanceUseMedicalCheckBox;
            this.layoutControlItem415.CustomizationFormText = "Substance Use Medical";
            this.layoutControlItem415.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem415.Name = "layoutControlItem415";
            this.layoutControlItem415.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem415.Text = "Substance Use Medical";
            this.layoutControlItem415.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem415.TextVisible = false;
            // 
            // layoutControlItem416
            // 
            this.layoutControlItem416.Control = this.substanceUseToleranceCheckBox;
            this.layoutControlItem416.CustomizationFormText = "Substance Use Tolerance";
            this.layoutControlItem416.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem416.Name = "layoutControlItem416";
            this.layoutControlItem416.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem416.Text = "Substance Use Tolerance";
            this.layoutControlItem416.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem416.TextVisible = false;
            // 
            // layoutControlItem417
            // 
            this.layoutControlItem417.Control = this.substanceUseLossOfControlCheckBox;
            this.layoutControlItem417.CustomizationFormText = "Substance Use Loss Of Control";
            this.layoutControlItem417.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem417.Name = "layoutControlItem417";
            this.layoutControlItem417.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem417.Text = "Substance Use Loss Of Control";
            this.layoutControlItem417.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem417.TextVisible = false;
            // 
            // layoutControlItem423
            // 
            this.layoutControlItem423.Control = this.substanceUseJobLossCheckBox;
            this.layoutControlItem423.CustomizationFormText = "Substance Use Job Loss";
            this.layoutControlItem423.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem423.Name = "layoutControlItem423";
            this.layoutControlItem423.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem423.Text = "Substance Use Job Loss";
            this.layoutControlItem423.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem423.TextVisible = false;
            // 
            // layoutControlItem418
            // 
            this.layoutControlItem418.Control = this.substanceUseSleepDisturbanceCheckBox;
            this.layoutControlItem418.CustomizationFormText = "Substance Use Sleep Disturbance";
            this.layoutControlItem418.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem418.Name = "layoutControlItem418";
            this.layoutControlItem418.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem418.Text = "Substance Use Sleep Disturbance";
            this.layoutControlItem418.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem418.TextVisible = false;
            // 
            // layoutControlItem419
            // 
            this.layoutControlItem419.Control = this.substanceUseAssultsCheckBox;
            this.layoutControlItem419.CustomizationFormText = "Substance Use Assults";
            this.layoutControlItem419.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem419.Name = "layoutControlItem419";
            this.layoutControlItem419.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem419.Text = "Substance Use Assults";
            this.layoutControlItem419.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem419.TextVisible = false;
            // 
            // layoutControlGroup81
            // 
            this.layoutControlGroup81.CustomizationFormText = "layoutControlGroup81";
            this.layoutControlGroup81.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup81.GroupBordersVisible = false;
            this.layoutControlGroup81.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem420,
            this.layoutControlItem421,
            this.layoutControlItem424,
            this.layoutControlItem344,
            this.emptySpaceItem4});
            this.layoutControlGroup81.Location = new System.Drawing.Point(465, 0);
            this.layoutControlGroup81.Name = "layoutControlGroup81";
            this.layoutControlGroup81.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup81.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
            this.layoutControlGroup81.Size = new System.Drawing.Size(339, 144);
            this.layoutControlGroup81.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem420
            // 
            this.layoutControlItem420.Control = this.substanceUseSuicideImpulseCheckBox;
            this.layoutControlItem420.CustomizationFormText = "Substance Use Suicide Impulse";
            this.layoutControlItem420.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem420.Name = "layoutControlItem420";
            this.layoutControlItem420.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem420.Text = "Substance Use Suicide Impulse";
            this.layoutControlItem420.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem420.TextVisible = false;
            // 
            // layoutControlItem421
            // 
            this.layoutControlItem421.Control = this.substanceUseRelationshipConflictsCheckBox;
            this.layoutControlItem421.CustomizationFormText = "Substance Use Relationship Conflicts";
            this.layoutControlItem421.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem421.Name = "layoutControlItem421";
            this.layoutControlItem421.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem421.Text = "Substance Use Relationship Conflicts";
            this.layoutControlItem421.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem421.TextVisible = false;
            // 
            // layoutControlItem424
            // 
            this.layoutControlItem424.Control = this.substanceUseArrestsCheckBox;
            this.layoutControlItem424.CustomizationFormText = "Substance Use Arrests";
            this.layoutControlItem424.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem424.Name = "layoutControlItem424";
            this.layoutControlItem424.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem424.Text = "Substance Use Arrests";
            this.layoutControlItem424.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem424.TextVisible = false;
            // 
            // layoutControlItem344
            // 
            this.layoutControlItem344.Control = this.checkBox1;
            this.layoutControlItem344.CustomizationFormText = "layoutControlItem344";
            this.layoutControlItem344.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem344.Name = "layoutControlItem344";
            this.layoutControlItem344.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem344.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem344.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(330, 48);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem425
            // 
            this.layoutControlItem425.Control = this.substanceUseOtherConsequenceCheckBox;
            this.layoutControlItem425.CustomizationFormText = "Substance Use Other Consequence";
            this.layoutControlItem425.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem425.Name = "layoutControlItem425";
            this.layoutControlItem425.Size = new System.Drawing.Size(77, 24);
            this.layoutControlItem425.Text = "Substance Use Other Consequence";
            this.layoutControlItem425.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem425.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem425.TextToControlDistance = 0;
            this.layoutControlItem425.TextVisible = false;
            // 
            // layoutControlItem426
            // 
            this.layoutControlItem426.Control = this.substanceUseOtherConsequenceDetailTextBox;
            this.layoutControlItem426.CustomizationFormText = "Substance Use Other Consequence Detail";
            this.layoutControlItem426.FillControlToClientArea = false;
            this.layoutControlItem426.Location = new System.Drawing.Point(77, 144);
            this.layoutControlItem426.Name = "layoutControlItem426";
            this.layoutControlItem426.Size = new System.Drawing.Size(727, 24);
            this.layoutControlItem426.Text = "Specify Other";
            this.layoutControlItem426.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem426.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem13.Location = new System.Drawing.Point(492, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(176, 154);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup39
            // 
            this.layoutControlGroup39.CustomizationFormText = "Treatment History";
            this.layoutControlGroup39.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem184,
            this.layoutControlItem188,
            this.layoutControlItem186,
            this.layoutControlItem182,
            this.layoutControlItem180,
            this.layoutControlItem179,
            this.layoutControlItem183,
            this.layoutControlItem181,
            this.layoutControlItem185,
            this.layoutControlItem187,
            this.layoutControlItem189});
            this.layoutControlGroup39.Location = new System.Drawing.Point(377, 154);
            this.layoutControlGroup39.Name = "layoutControlGroup39";
            this.layoutControlGroup39.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup39.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup39.Size = new System.Drawing.Size(291, 154);
            this.layoutControlGroup39.Text = "Patient Treatment History";
            // 
            // layoutControlItem184
            // 
            this.layoutControlItem184.Control = this.substanceUse12StepAgeTextBox;
            this.layoutControlItem184.CustomizationFormText = " (Age)";
            this.layoutControlItem184.FillControlToClientArea = false;
            this.layoutControlItem184.Location = new System.Drawing.Point(166, 48);
            this.layoutControlItem184.Name = "layoutControlItem184";
            this.layoutControlItem184.Size = new System.Drawing.Size(105, 24);
            this.layoutControlItem184.Text = " (Age[s])";
            this.layoutControlItem184.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem184.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItem184.TextToControlDistance = 5;
            // 
            // layoutControlItem188
            // 
            this.layoutControlItem188.Control = this.substanceUseOtherTreatmentAgeTextBox;
            this.layoutControlItem188.CustomizationFormText = " (Age)";
            this.layoutControlItem188.FillControlToClientArea = false;
            this.layoutControlItem188.Location = new System.Drawing.Point(166, 96);
            this.layoutControlItem188.Name = "layoutControlItem188";
            this.layoutControlItem188.Size = new System.Drawing.Size(105, 24);
            this.layoutControlItem188.Text = " (Age[s])";
            this.layoutControlItem188.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem188.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItem188.TextToControlDistance = 5;
            // 
            // layoutControlItem186
            // 
            this.layoutControlItem186.Control = this.substanceUseStoppedSelfAgeTextBox;
            this.layoutControlItem186.CustomizationFormText = " (Age)";
            this.layoutControlItem186.FillControlToClientArea = false;
            this.layoutControlItem186.Location = new System.Drawing.Point(166, 72);
            this.layoutControlItem186.Name = "layoutControlItem186";
            this.layoutControlItem186.Size = new System.Drawing.Size(105, 24);
            this.layoutControlItem186.Text = " (Age[s])";
            this.layoutControlItem186.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem186.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItem186.TextToControlDistance = 5;
            // 
            // layoutControlItem182
            // 
            this.layoutControlItem182.Control = this.substanceUseInpatientAgeTextBox;
            this.layoutControlItem182.CustomizationFormText = " (Age)";
            this.layoutControlItem182.FillControlToClientArea = false;
            this.layoutControlItem182.Location = new System.Drawing.Point(166, 24);
            this.layoutControlItem182.Name = "layoutControlItem182";
            this.layoutControlItem182.Size = new System.Drawing.Size(105, 24);
            this.layoutControlItem182.Text = " (Age[s])";
            this.layoutControlItem182.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem182.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItem182.TextToControlDistance = 5;
            // 
            // layoutControlItem180
            // 
            this.layoutControlItem180.Control = this.substanceUseOutpatientAgeTextBox;
            this.layoutControlItem180.CustomizationFormText = " (Age)";
            this.layoutControlItem180.FillControlToClientArea = false;
            this.layoutControlItem180.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem180.Name = "layoutControlItem180";
            this.layoutControlItem180.Size = new System.Drawing.Size(105, 24);
            this.layoutControlItem180.Text = " (Age[s])";
            this.layoutControlItem180.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem180.TextSize = new System.Drawing.Size(43, 13);
            this.layoutControlItem180.TextToControlDistance = 5;
            // 
            // layoutControlItem179
            // 
            this.layoutControlItem179.Control = this.substanceUseOutpatientCheckBox;
            this.layoutControlItem179.CustomizationFormText = "Substance Use Outpatient";
            this.layoutControlItem179.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem179.Name = "layoutControlItem179";
            this.layoutControlItem179.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem179.Text = "Substance Use Outpatient";
            this.layoutControlItem179.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem179.TextVisible = false;
            // 
            // layoutControlItem183
            // 
            this.layoutControlItem183.Control = this.substanceUse12StepCheckBox;
            this.layoutControlItem183.CustomizationFormText = "Substance Use12Step";
            this.layoutControlItem183.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem183.Name = "layoutControlItem183";
            this.layoutControlItem183.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem183.Text = "Substance Use12Step";
            this.layoutControlItem183.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem183.TextVisible = false;
            // 
            // layoutControlItem181
            // 
            this.layoutControlItem181.Control = this.substanceUseInpatientCheckBox;
            this.layoutControlItem181.CustomizationFormText = "Substance Use Inpatient";
            this.layoutControlItem181.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem181.Name = "layoutControlItem181";
            this.layoutControlItem181.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem181.Text = "Substance Use Inpatient";
            this.layoutControlItem181.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem181.TextVisible = false;
            // 
            // layoutControlItem185
            // 
            this.layoutControlItem185.Control = this.substanceUseStoppedSelfCheckBox;
            this.layoutControlItem185.CustomizationFormText = "Substance Use Stopped Self";
            this.layoutControlItem185.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem185.Name = "layoutControlItem185";
            this.layoutControlItem185.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem185.Text = "Substance Use Stopped Self";
            this.layoutControlItem185.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem185.TextVisible = false;
            // 
            // layoutControlItem187
            // 
            this.layoutControlItem187.Control = this.substanceUseOtherTreatmentCheckBox;
            this.layoutControlItem187.CustomizationFormText = "Substance Use Other Treatment";
            this.layoutControlItem187.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem187.Name = "layoutControlItem187";
            this.layoutControlItem187.Size = new System.Drawing.Size(25, 24);
            this.layoutControlItem187.Text = "Substance Use Other Treatment";
            this.layoutControlItem187.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem187.TextVisible = false;
            // 
            // layoutControlItem189
            // 
            this.layoutControlItem189.Control = this.substanceUseOtherTreatmentDetailTextBox;
            this.layoutControlItem189.CustomizationFormText = "Substance Use Other Treatment Detail";
            this.layoutControlItem189.FillControlToClientArea = false;
            this.layoutControlItem189.Location = new System.Drawing.Point(25, 96);
            this.layoutControlItem189.Name = "layoutControlItem189";
            this.layoutControlItem189.Size = new System.Drawing.Size(141, 24);
            this.layoutControlItem189.Text = "Substance Use Other Treatment Detail";
            this.layoutControlItem189.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem189.TextVisible = false;
            // 
            // developmentalTabPage
            // 
            this.developmentalTabPage.AutoScroll = true;
            this.developmentalTabPage.Controls.Add(this.developmentalLayoutControl);
            this.developmentalTabPage.Name = "developmentalTabPage";
            this.developmentalTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.developmentalTabPage.Size = new System.Drawing.Size(832, 454);
            this.developmentalTabPage.Text = "Developmental";
            // 
            // developmentalLayoutControl
            // 
            this.developmentalLayoutControl.AllowCustomization = false;
            this.developmentalLayoutControl.Controls.Add(this.checkBox3);
            this.developmentalLayoutControl.Controls.Add(this.checkBox2);
            this.developmentalLayoutControl.Controls.Add(this.describeOtherProblemsMemoEdit);
            this.developmentalLayoutControl.Controls.Add(this.birthWeightOzTextBox);
            this.developmentalLayoutControl.Controls.Add(this.birthWeightLbsTextBox);
            this.developmentalLayoutControl.Controls.Add(this.otherPregnancyProblemDetailTextBox);
            this.developmentalLayoutControl.Controls.Add(this.currentHighestEducationLevelTextBox);
            this.developmentalLayoutControl.Controls.Add(this.severeRetardationCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.mildRetardationCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.underachievingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.attentionProblemsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.authorityConflictsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.moderateRetardationCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.learningProblemsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.highIntelligenceCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.normalIntelligenceCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.otherEmotionalProblemsDetailTextBox);
            this.developmentalLayoutControl.Controls.Add(this.otherEmotionalProblemsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.breakThingsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.oftenSadCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.poorConcentrationCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.easilyDistractedCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.impulsiveCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.selfInjuriousActsCheckBox1);
            this.developmentalLayoutControl.Controls.Add(this.extremeWorrierCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.distrustfulCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.lackOfAttachmentCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.frequentlyDaydreamsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.frequentlyTearfulCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.selfInjuriousActsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.bizarreBehaviorCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.immatureCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.indecisiveCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.hostileAngryCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.notTrustworthyCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.repeatsWordsOfOthersCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.disobediantCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.assaultsOthersCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.animalCrueltyCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.hyperactiveCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.fireSettingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.violentTemperCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.stealingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.chronicLyingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.alchoholAbuseCheckBox1);
            this.developmentalLayoutControl.Controls.Add(this.drugUseCheckBox1);
            this.developmentalLayoutControl.Controls.Add(this.otherSocialInteractionDetailTextBox);
            this.developmentalLayoutControl.Controls.Add(this.otherSocialInteractionCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.associatesWIthActingOutPeersCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.dominatesOthersCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.inappropriateSexPlayCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.alienatesSelfCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.veryShyCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.isolatesSelfCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.normalSocialCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.otherDelayedMilestonesDetailTextBox);
            this.developmentalLayoutControl.Controls.Add(this.otherDelayedMilestonesCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.ridingBicycleCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.ridingTricycleCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.engagingPeersCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.dressingSelfCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.sleepingAloneCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.controllingBowelsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.playingCooperativelyCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.toleratingSeparationCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.label3);
            this.developmentalLayoutControl.Controls.Add(this.controllingBladderCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.speakingSentencesCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.speakingWordsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.feedingSelfCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.walkingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.standingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.rollingOverCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.sittingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.toiletTrainingProblemsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.sleepProblemsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.feedingProblemsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.chronicHealthProblemsDetailTextBox);
            this.developmentalLayoutControl.Controls.Add(this.chronicHealthProblemsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.significantInjuriesDetailTextBox);
            this.developmentalLayoutControl.Controls.Add(this.significantInjuriesCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.allergiesDetailTextBox);
            this.developmentalLayoutControl.Controls.Add(this.allergiesCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.pneumoniaAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.pneumoniaCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.asthmaCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.mentalRetardationCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.tuberculosisAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.tuberculosisCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.poliomyelitisAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.poliomyelitisCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.diphtheriaAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.diphtheriaCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.mumpsAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.mumpsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.leadPoisoningAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.leadPoisoningCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.earInfectionsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.autismCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.scarletFeverAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.scarletFeverCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.whoopingCoughAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.whoopingCoughCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.rheumaticFeverAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.rheumaticFeverCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.redMeaslesAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.redMeaslesCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.germanMeaslesAgeChildhoodTextBox);
            this.developmentalLayoutControl.Controls.Add(this.germanMeaslesChildhoodCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.chickenpoxAgeTextBox);
            this.developmentalLayoutControl.Controls.Add(this.chickenpoxCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.complicationsDetailMemoEdit);
            this.developmentalLayoutControl.Controls.Add(this.complicationsCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.cesareanDeliveryCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.difficultDeliveryCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.normalDeliveryCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.otherPregnancyProblemCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.cigaretteCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.drugUseCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.alchoholAbuseCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.bleedingCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.emotionalStressCheckBox);
            this.developmentalLayoutControl.Controls.Add(this.germanMeaslesCheckBox);
        }
    }
}
