using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

namespace PeldaRix.Panes
{
    partial class BiopsychosocialHistoryPane2
    {
        private void InitializeComponentPart15()
        {
            layoutControlItem207.Control = kidneyInfectionCheckBox;
            layoutControlItem207.CustomizationFormText = "Kidney Infection";
            layoutControlItem207.Location = new System.Drawing.Point(0, 48);
            layoutControlItem207.Name = "layoutControlItem207";
            layoutControlItem207.Size = new System.Drawing.Size(245, 24);
            layoutControlItem207.Text = "Kidney Infection";
            layoutControlItem207.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem207.TextVisible = false;
            layoutControlItem206.Control = highBloodPressureCheckBox;
            layoutControlItem206.CustomizationFormText = "High Blood Pressure";
            layoutControlItem206.Location = new System.Drawing.Point(0, 24);
            layoutControlItem206.Name = "layoutControlItem206";
            layoutControlItem206.Size = new System.Drawing.Size(245, 24);
            layoutControlItem206.Text = "High Blood Pressure";
            layoutControlItem206.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem206.TextVisible = false;
            layoutControlItem205.Control = pregnancyProblemNoneCheckBox;
            layoutControlItem205.CustomizationFormText = "Pregnancy Problem None";
            layoutControlItem205.Location = new System.Drawing.Point(0, 0);
            layoutControlItem205.Name = "layoutControlItem205";
            layoutControlItem205.Size = new System.Drawing.Size(245, 24);
            layoutControlItem205.Text = "Pregnancy Problem None";
            layoutControlItem205.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem205.TextVisible = false;
            layoutControlItem427.Control = otherPregnancyProblemDetailTextBox;
            layoutControlItem427.CustomizationFormText = "Other Pregnancy Problem Detail";
            layoutControlItem427.FillControlToClientArea = false;
            layoutControlItem427.Location = new System.Drawing.Point(74, 216);
            layoutControlItem427.Name = "layoutControlItem427";
            layoutControlItem427.Size = new System.Drawing.Size(171, 24);
            layoutControlItem427.Text = "Specify Other";
            layoutControlItem427.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem427.TextVisible = false;
            // 
            // layoutControlGroup44
            // 
            this.layoutControlGroup44.CustomizationFormText = "Birth";
            this.layoutControlGroup44.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem219,
            this.layoutControlItem218,
            this.layoutControlItem217,
            this.layoutControlItem216,
            this.layoutControlItem215,
            this.layoutControlItem112,
            this.emptySpaceItem68,
            this.layoutControlItem113,
            this.emptySpaceItem19});
            this.layoutControlGroup44.Location = new System.Drawing.Point(265, 0);
            this.layoutControlGroup44.Name = "layoutControlGroup44";
            this.layoutControlGroup44.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup44.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup44.Size = new System.Drawing.Size(278, 270);
            this.layoutControlGroup44.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 2);
            this.layoutControlGroup44.Text = "Birth";
            // 
            // layoutControlItem219
            // 
            layoutControlItem219.Control = this.complicationsDetailMemoEdit;
            this.layoutControlItem219.CustomizationFormText = "Complications Detail";
            this.layoutControlItem219.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem219.Name = "layoutControlItem219";
            this.layoutControlItem219.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem219.Size = new System.Drawing.Size(258, 60);
            this.layoutControlItem219.Text = "Complications Detail";
            this.layoutControlItem219.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem219.TextVisible = false;
            // 
            // layoutControlItem218
            // 
            layoutControlItem218.Control = this.complicationsCheckBox;
            this.layoutControlItem218.CustomizationFormText = "Complications";
            this.layoutControlItem218.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem218.Name = "layoutControlItem218";
            this.layoutControlItem218.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem218.Text = "Complications";
            this.layoutControlItem218.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem218.TextVisible = false;
            // 
            // layoutControlItem217
            // 
            this.layoutControlItem217.Control = this.cesareanDeliveryCheckBox;
            this.layoutControlItem217.CustomizationFormText = "Cesarean Delivery";
            this.layoutControlItem217.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem217.Name = "layoutControlItem217";
            this.layoutControlItem217.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem217.Text = "Cesarean Delivery";
            this.layoutControlItem217.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem217.TextVisible = false;
            // 
            // layoutControlItem216
            // 
            this.layoutControlItem216.Control = this.difficultDeliveryCheckBox;
            this.layoutControlItem216.CustomizationFormText = "Difficult Delivery";
            this.layoutControlItem216.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem216.Name = "layoutControlItem216";
            this.layoutControlItem216.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem216.Text = "Difficult Delivery";
            this.layoutControlItem216.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem216.TextVisible = false;
            // 
            // layoutControlItem215
            // 
            this.layoutControlItem215.Control = this.normalDeliveryCheckBox;
            this.layoutControlItem215.CustomizationFormText = "Normal Delivery";
            this.layoutControlItem215.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem215.Name = "layoutControlItem215";
            this.layoutControlItem215.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem215.Text = "Normal Delivery";
            this.layoutControlItem215.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem215.TextVisible = false;
            // 
            // layoutControlItem112
            // 
            this.layoutControlItem112.Control = this.birthWeightLbsTextBox;
            this.layoutControlItem112.CustomizationFormText = "Birth Weight Lbs:";
            this.layoutControlItem112.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(123, 24);
            this.layoutControlItem112.Text = "Birth Weight Lbs:";
            this.layoutControlItem112.TextSize = new System.Drawing.Size(82, 13);
            // 
            // emptySpaceItem68
            // 
            this.emptySpaceItem68.AllowHotTrack = false;
            this.emptySpaceItem68.CustomizationFormText = "emptySpaceItem68";
            this.emptySpaceItem68.Location = new System.Drawing.Point(0, 180);
            this.emptySpaceItem68.Name = "emptySpaceItem68";
            this.emptySpaceItem68.Size = new System.Drawing.Size(258, 58);
            this.emptySpaceItem68.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem113
            // 
            this.layoutControlItem113.Control = this.birthWeightOzTextBox;
            this.layoutControlItem113.CustomizationFormText = "Birth Weight Oz:";
            this.layoutControlItem113.Location = new System.Drawing.Point(123, 156);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem113.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem113.Text = "Oz:";
            this.layoutControlItem113.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem113.TextSize = new System.Drawing.Size(17, 13);
            this.layoutControlItem113.TextToControlDistance = 5;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.CustomizationFormText = "emptySpaceItem19";
            this.emptySpaceItem19.Location = new System.Drawing.Point(183, 156);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(75, 24);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup48
            // 
            this.layoutControlGroup48.CustomizationFormText = "Infancy Problems";
            this.layoutControlGroup48.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem254,
            this.layoutControlItem255,
            this.layoutControlItem256,
            this.emptySpaceItem26,
            this.layoutControlItem9});
            this.layoutControlGroup48.Location = new System.Drawing.Point(543, 0);
            this.layoutControlGroup48.Name = "layoutControlGroup48";
            this.layoutControlGroup48.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup48.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 5, 5);
            this.layoutControlGroup48.Size = new System.Drawing.Size(239, 270);
            this.layoutControlGroup48.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 0, 0);
            this.layoutControlGroup48.Text = "Infancy Problems";
            // 
            // layoutControlItem254
            // 
            this.layoutControlItem254.Control = this.feedingProblemsCheckBox;
            this.layoutControlItem254.CustomizationFormText = "Feeding Problems";
            this.layoutControlItem254.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem254.Name = "layoutControlItem254";
            this.layoutControlItem254.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem254.Text = "Feeding Problems";
            this.layoutControlItem254.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem254.TextVisible = false;
            // 
            // layoutControlItem255
            // 
            this.layoutControlItem255.Control = this.sleepProblemsCheckBox;
            this.layoutControlItem255.CustomizationFormText = "Sleep Problems";
            this.layoutControlItem255.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem255.Name = "layoutControlItem255";
            this.layoutControlItem255.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem255.Text = "Sleep Problems";
            this.layoutControlItem255.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem255.TextVisible = false;
            // 
            // layoutControlItem256
            // 
            this.layoutControlItem256.Control = this.toiletTrainingProblemsCheckBox;
            this.layoutControlItem256.CustomizationFormText = "Toilet Training Problems";
            this.layoutControlItem256.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem256.Name = "layoutControlItem256";
            this.layoutControlItem256.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem256.Text = "Toilet Training Problems";
            this.layoutControlItem256.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem256.TextVisible = false;
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.CustomizationFormText = "emptySpaceItem26";
            this.emptySpaceItem26.FillControlToClientArea = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(219, 144);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkBox3;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlGroup49
            // 
            this.layoutControlGroup49.CustomizationFormText = "Delayed Developmental Milestones";
            this.layoutControlGroup49.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem142,
            this.layoutControlItem274,
            this.layoutControlItem275,
            this.layoutControlItem260,
            this.layoutControlItem259,
            this.layoutControlItem258,
            this.layoutControlItem257,
            this.layoutControlItem268,
            this.layoutControlItem269,
            this.layoutControlItem264,
            this.layoutControlItem273,
            this.layoutControlItem270,
            this.layoutControlItem272,
            this.layoutControlItem261,
            this.layoutControlItem266,
            this.layoutControlItem271,
            this.layoutControlItem267,
            this.layoutControlItem262,
            this.layoutControlItem263});
            this.layoutControlGroup49.Location = new System.Drawing.Point(0, 521);
            this.layoutControlGroup49.Name = "layoutControlGroup49";
            this.layoutControlGroup49.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup49.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 0, 5);
            this.layoutControlGroup49.Size = new System.Drawing.Size(782, 176);
            this.layoutControlGroup49.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup49.Text = "Delayed Developmental Milestones";
            // 
            // layoutControlItem142
            // 
            this.layoutControlItem142.Control = this.label3;
            this.layoutControlItem142.CustomizationFormText = "layoutControlItem142";
            this.layoutControlItem142.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem142.Name = "layoutControlItem142";
            this.layoutControlItem142.Size = new System.Drawing.Size(762, 24);
            this.layoutControlItem142.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem142.TextVisible = false;
            // 
            // layoutControlItem274
            // 
            this.layoutControlItem274.Control = this.otherDelayedMilestonesCheckBox;
            this.layoutControlItem274.CustomizationFormText = "Other Delayed Milestones";
            this.layoutControlItem274.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem274.Name = "layoutControlItem274";
            this.layoutControlItem274.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem274.Text = "Other Delayed Milestones";
            this.layoutControlItem274.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem274.TextVisible = false;
            // 
            // layoutControlItem275
            // 
            this.layoutControlItem275.Control = this.otherDelayedMilestonesDetailTextBox;
            this.layoutControlItem275.CustomizationFormText = "Other Delayed Milestones Detail";
            this.layoutControlItem275.Location = new System.Drawing.Point(158, 120);
            this.layoutControlItem275.Name = "layoutControlItem275";
            this.layoutControlItem275.Size = new System.Drawing.Size(604, 24);
            this.layoutControlItem275.Text = "Specify Other";
            this.layoutControlItem275.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem275.TextVisible = false;
            // 
            // layoutControlItem260
            // 
            this.layoutControlItem260.Control = this.walkingCheckBox;
            this.layoutControlItem260.CustomizationFormText = "Walking";
            this.layoutControlItem260.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem260.Name = "layoutControlItem260";
            this.layoutControlItem260.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem260.Text = "Walking";
            this.layoutControlItem260.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem260.TextVisible = false;
            // 
            // layoutControlItem259
            // 
            this.layoutControlItem259.Control = this.standingCheckBox;
            this.layoutControlItem259.CustomizationFormText = "Standing";
            this.layoutControlItem259.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem259.Name = "layoutControlItem259";
            this.layoutControlItem259.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem259.Text = "Standing";
            this.layoutControlItem259.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem259.TextVisible = false;
            // 
            // layoutControlItem258
            // 
            this.layoutControlItem258.Control = this.rollingOverCheckBox;
            this.layoutControlItem258.CustomizationFormText = "Rolling Over";
            this.layoutControlItem258.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem258.Name = "layoutControlItem258";
            this.layoutControlItem258.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem258.Text = "Rolling Over";
            this.layoutControlItem258.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem258.TextVisible = false;
            // 
            // layoutControlItem257
            // 
            this.layoutControlItem257.Control = this.sittingCheckBox;
            this.layoutControlItem257.CustomizationFormText = "Sitting";
            this.layoutControlItem257.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem257.Name = "layoutControlItem257";
            this.layoutControlItem257.Size = new System.Drawing.Size(158, 24);
            this.layoutControlItem257.Text = "Sitting";
            this.layoutControlItem257.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem257.TextVisible = false;
            // 
            // layoutControlItem268
            // 
            this.layoutControlItem268.Control = this.dressingSelfCheckBox;
            this.layoutControlItem268.CustomizationFormText = "Dressing Self";
            this.layoutControlItem268.Location = new System.Drawing.Point(158, 72);
            this.layoutControlItem268.Name = "layoutControlItem268";
            this.layoutControlItem268.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem268.Text = "Dressing Self";
            this.layoutControlItem268.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem268.TextVisible = false;
            // 
            // layoutControlItem269
            // 
            this.layoutControlItem269.Control = this.engagingPeersCheckBox;
            this.layoutControlItem269.CustomizationFormText = "Engaging Peers";
            this.layoutControlItem269.Location = new System.Drawing.Point(158, 96);
            this.layoutControlItem269.Name = "layoutControlItem269";
            this.layoutControlItem269.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem269.Text = "Engaging Peers";
            this.layoutControlItem269.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem269.TextVisible = false;
            // 
            // layoutControlItem264
            // 
            this.layoutControlItem264.Control = this.controllingBladderCheckBox;
            this.layoutControlItem264.CustomizationFormText = "Controlling Bladder";
            this.layoutControlItem264.Location = new System.Drawing.Point(158, 24);
            this.layoutControlItem264.Name = "layoutControlItem264";
            this.layoutControlItem264.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem264.Text = "Controlling Bladder";
            this.layoutControlItem264.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem264.TextVisible = false;
            // 
            // layoutControlItem273
            // 
            this.layoutControlItem273.Control = this.ridingBicycleCheckBox;
            this.layoutControlItem273.CustomizationFormText = "Riding Bicycle";
            this.layoutControlItem273.Location = new System.Drawing.Point(158, 48);
            this.layoutControlItem273.Name = "layoutControlItem273";
            this.layoutControlItem273.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem273.Text = "Riding Bicycle";
            this.layoutControlItem273.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem273.TextVisible = false;
            // 
            // layoutControlItem270
            // 
            this.layoutControlItem270.Control = this.toleratingSeparationCheckBox;
            this.layoutControlItem270.CustomizationFormText = "Tolerating Separation";
            this.layoutControlItem270.Location = new System.Drawing.Point(355, 96);
            this.layoutControlItem270.Name = "layoutControlItem270";
            this.layoutControlItem270.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem270.Text = "Tolerating Separation";
            this.layoutControlItem270.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem270.TextVisible = false;
            // 
            // layoutControlItem272
            // 
            this.layoutControlItem272.Control = this.ridingTricycleCheckBox;
            this.layoutControlItem272.CustomizationFormText = "Riding Tricycle";
            this.layoutControlItem272.Location = new System.Drawing.Point(355, 48);
            this.layoutControlItem272.Name = "layoutControlItem272";
            this.layoutControlItem272.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem272.Text = "Riding Tricycle";
            this.layoutControlItem272.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem272.TextVisible = false;
            // 
            // layoutControlItem261
            // 
            this.layoutControlItem261.Control = this.feedingSelfCheckBox;
            this.layoutControlItem261.CustomizationFormText = "Feeding Self";
            this.layoutControlItem261.Location = new System.Drawing.Point(355, 72);
            this.layoutControlItem261.Name = "layoutControlItem261";
            this.layoutControlItem261.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem261.Text = "Feeding Self";
            this.layoutControlItem261.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem261.TextVisible = false;
            // 
            // layoutControlItem266
            // 
            this.layoutControlItem266.Control = this.controllingBowelsCheckBox;
            this.layoutControlItem266.CustomizationFormText = "Controlling Bowels";
            this.layoutControlItem266.Location = new System.Drawing.Point(355, 24);
            this.layoutControlItem266.Name = "layoutControlItem266";
            this.layoutControlItem266.Size = new System.Drawing.Size(209, 24);
            this.layoutControlItem266.Text = "Controlling Bowels";
            this.layoutControlItem266.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem266.TextVisible = false;
            // 
            // layoutControlItem271
            // 
            this.layoutControlItem271.Control = this.playingCooperativelyCheckBox;
            this.layoutControlItem271.CustomizationFormText = "Playing Cooperatively";
            this.layoutControlItem271.Location = new System.Drawing.Point(564, 24);
            this.layoutControlItem271.Name = "layoutControlItem271";
            this.layoutControlItem271.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem271.Text = "Playing Cooperatively";
            this.layoutControlItem271.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem271.TextVisible = false;
            // 
            // layoutControlItem267
            // 
            this.layoutControlItem267.Control = this.sleepingAloneCheckBox;
            this.layoutControlItem267.CustomizationFormText = "Sleeping Alone";
            this.layoutControlItem267.Location = new System.Drawing.Point(564, 48);
            this.layoutControlItem267.Name = "layoutControlItem267";
            this.layoutControlItem267.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem267.Text = "Sleeping Alone";
            this.layoutControlItem267.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem267.TextVisible = false;
            // 
            // layoutControlItem262
            // 
            this.layoutControlItem262.Control = this.speakingWordsCheckBox;
            this.layoutControlItem262.CustomizationFormText = "Speaking Words";
            this.layoutControlItem262.Location = new System.Drawing.Point(564, 72);
            this.layoutControlItem262.Name = "layoutControlItem262";
            this.layoutControlItem262.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem262.Text = "Speaking Words";
            this.layoutControlItem262.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem262.TextVisible = false;
            // 
            // layoutControlItem263
            // 
            this.layoutControlItem263.Control = this.speakingSentencesCheckBox;
            this.layoutControlItem263.CustomizationFormText = "Speaking Sentences";
            this.layoutControlItem263.Location = new System.Drawing.Point(564, 96);
            this.layoutControlItem263.Name = "layoutControlItem263";
            this.layoutControlItem263.Size = new System.Drawing.Size(198, 24);
            this.layoutControlItem263.Text = "Speaking Sentences";
            this.layoutControlItem263.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem263.TextVisible = false;
            // 
            // layoutControlGroup55
            // 
            this.layoutControlGroup55.CustomizationFormText = "Emotional / Behavior Problem";
            this.layoutControlGroup55.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup29,
            this.layoutControlGroup37,
            this.layoutControlGroup42,
            this.layoutControlItem314,
            this.layoutControlItem315,
            this.layoutControlItem4});
            this.layoutControlGroup55.Location = new System.Drawing.Point(0, 697);
            this.layoutControlGroup55.Name = "layoutControlGroup55";
            this.layoutControlGroup55.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup55.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 5, 0, 5);
            this.layoutControlGroup55.Size = new System.Drawing.Size(782, 300);
            this.layoutControlGroup55.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlGroup55.Text = "Emotional / Behavior Problems";
            // 
            // layoutControlGroup29
            // 
            this.layoutControlGroup29.CustomizationFormText = "layoutControlGroup15";
            this.layoutControlGroup29.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup29.GroupBordersVisible = false;
            this.layoutControlGroup29.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem286,
            this.layoutControlItem285,
            this.layoutControlItem288,
            this.layoutControlItem287,
            this.layoutControlItem290,
            this.layoutControlItem289,
            this.layoutControlItem291,
            this.layoutControlItem292,
            this.layoutControlItem293,
            this.layoutControlItem294});
            this.layoutControlGroup29.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup29.Name = "layoutControlGroup15";
            this.layoutControlGroup29.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup29.Size = new System.Drawing.Size(267, 244);
            this.layoutControlGroup29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            // 
            // layoutControlItem286
            // 
            this.layoutControlItem286.Control = this.alchoholAbuseCheckBox1;
            this.layoutControlItem286.CustomizationFormText = "Alchohol Abuse";
            this.layoutControlItem286.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem286.Name = "layoutControlItem286";
            this.layoutControlItem286.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem286.Text = "Alchohol Abuse";
            this.layoutControlItem286.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem286.TextVisible = false;
            // 
            // layoutControlItem285
            // 
            this.layoutControlItem285.Control = this.drugUseCheckBox1;
            this.layoutControlItem285.CustomizationFormText = "Drug Use";
            this.layoutControlItem285.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem285.Name = "layoutControlItem285";
            this.layoutControlItem285.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem285.Text = "Drug Use";
            this.layoutControlItem285.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem285.TextVisible = false;
            // 
            // layoutControlItem288
            // 
            this.layoutControlItem288.Control = this.stealingCheckBox;
            this.layoutControlItem288.CustomizationFormText = "Stealing";
            this.layoutControlItem288.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem288.Name = "layoutControlItem288";
            this.layoutControlItem288.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem288.Text = "Stealing";
            this.layoutControlItem288.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem288.TextVisible = false;
            // 
            // layoutControlItem287
            // 
            this.layoutControlItem287.Control = this.chronicLyingCheckBox;
            this.layoutControlItem287.CustomizationFormText = "Chronic Lying";
            this.layoutControlItem287.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem287.Name = "layoutControlItem287";
            this.layoutControlItem287.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem287.Text = "Chronic Lying";
            this.layoutControlItem287.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem287.TextVisible = false;
            // 
            // layoutControlItem290
            // 
            this.layoutControlItem290.Control = this.fireSettingCheckBox;
            this.layoutControlItem290.CustomizationFormText = "Fire Setting";
            this.layoutControlItem290.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem290.Name = "layoutControlItem290";
            this.layoutControlItem290.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem290.Text = "Fire Setting";
            this.layoutControlItem290.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem290.TextVisible = false;
            // 
            // layoutControlItem289
            // 
            this.layoutControlItem289.Control = this.violentTemperCheckBox;
            this.layoutControlItem289.CustomizationFormText = "Violent Temper";
            this.layoutControlItem289.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem289.Name = "layoutControlItem289";
            this.layoutControlItem289.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem289.Text = "Violent Temper";
            this.layoutControlItem289.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem289.TextVisible = false;
            // 
            // layoutControlItem291
            // 
            this.layoutControlItem291.Control = this.hyperactiveCheckBox;
            this.layoutControlItem291.CustomizationFormText = "Hyperactive";
            this.layoutControlItem291.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem291.Name = "layoutControlItem291";
            this.layoutControlItem291.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem291.Text = "Hyperactive";
            this.layoutControlItem291.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem291.TextVisible = false;
            // 
            // layoutControlItem292
            // 
            this.layoutControlItem292.Control = this.animalCrueltyCheckBox;
            this.layoutControlItem292.CustomizationFormText = "Animal Cruelty";
            this.layoutControlItem292.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem292.Name = "layoutControlItem292";
            this.layoutControlItem292.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem292.Text = "Animal Cruelty";
            this.layoutControlItem292.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem292.TextVisible = false;
            // 
            // layoutControlItem293
            // 
            this.layoutControlItem293.Control = this.assaultsOthersCheckBox;
            this.layoutControlItem293.CustomizationFormText = "Assaults Others";
            this.layoutControlItem293.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem293.Name = "layoutControlItem293";
            this.layoutControlItem293.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem293.Text = "Assaults Others";
            this.layoutControlItem293.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem293.TextVisible = false;
            // 
            // layoutControlItem294
            // 
            this.layoutControlItem294.Control = this.disobediantCheckBox;
            this.layoutControlItem294.CustomizationFormText = "Disobediant";
            this.layoutControlItem294.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem294.Name = "layoutControlItem294";
            this.layoutControlItem294.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem294.Text = "Disobediant";
            this.layoutControlItem294.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem294.TextVisible = false;
            // 
            // layoutControlGroup37
            // 
            this.layoutControlGroup37.CustomizationFormText = "layoutControlGroup18";
            this.layoutControlGroup37.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup37.GroupBordersVisible = false;
            this.layoutControlGroup37.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem305,
            this.layoutControlItem303,
            this.layoutControlItem302,
            this.layoutControlItem301,
            this.layoutControlItem300,
            this.layoutControlItem299,
            this.layoutControlItem298,
            this.layoutControlItem297,
            this.layoutControlItem296});
            this.layoutControlGroup37.Location = new System.Drawing.Point(267, 24);
            this.layoutControlGroup37.Name = "layoutControlGroup18";
            this.layoutControlGroup37.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlGroup37.Size = new System.Drawing.Size(266, 220);
            // 
            // layoutControlItem305
            // 
            this.layoutControlItem305.Control = this.lackOfAttachmentCheckBox;
            this.layoutControlItem305.CustomizationFormText = "Lack Of Attachment";
            this.layoutControlItem305.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem305.Name = "layoutControlItem305";
            this.layoutControlItem305.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem305.Text = "Lack Of Attachment";
            this.layoutControlItem305.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem305.TextVisible = false;
            // 
            // layoutControlItem303
            // 
            this.layoutControlItem303.Control = this.frequentlyTearfulCheckBox;
            this.layoutControlItem303.CustomizationFormText = "Frequently Tearful";
            this.layoutControlItem303.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem303.Text = "Frequently Tearful";
            this.layoutControlItem303.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem303.TextVisible = false;
            // 
            // layoutControlItem302
            // 
            this.layoutControlItem302.Control = this.selfInjuriousActsCheckBox;
            this.layoutControlItem302.CustomizationFormText = "Self Injurious Acts";
            this.layoutControlItem302.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem302.Text = "Self Injurious Acts";
            this.layoutControlItem302.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem302.TextVisible = false;
            // 
            // layoutControlItem301
            // 
            this.layoutControlItem301.Control = this.bizarreBehaviorCheckBox;
            this.layoutControlItem301.CustomizationFormText = "Bizarre Behavior";
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem301.Text = "Bizarre Behavior";
            this.layoutControlItem301.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem301.TextVisible = false;
            // 
            // layoutControlItem300
            // 
            this.layoutControlItem300.Control = this.immatureCheckBox;
            this.layoutControlItem300.CustomizationFormText = "Immature";
            this.layoutControlItem300.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem300.Name = "layoutControlItem300";
            this.layoutControlItem300.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem300.Text = "Immature";
            this.layoutControlItem300.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem300.TextVisible = false;
            // 
            // layoutControlItem299
            // 
            this.layoutControlItem299.Control = this.indecisiveCheckBox;
            this.layoutControlItem299.CustomizationFormText = "Indecisive";
            this.layoutControlItem299.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem299.Name = "layoutControlItem299";
            this.layoutControlItem299.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem299.Text = "Indecisive";
            this.layoutControlItem299.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem299.TextVisible = false;
            // 
            // layoutControlItem298
            // 
            this.layoutControlItem298.Control = this.hostileAngryCheckBox;
            this.layoutControlItem298.CustomizationFormText = "Hostile Angry";
            this.layoutControlItem298.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem298.Name = "layoutControlItem298";
            this.layoutControlItem298.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem298.Text = "Hostile Angry";
            this.layoutControlItem298.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem298.TextVisible = false;
            // 
            // layoutControlItem297
            // 
            this.layoutControlItem297.Control = this.notTrustworthyCheckBox;
            this.layoutControlItem297.CustomizationFormText = "Not Trustworthy";
            this.layoutControlItem297.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem297.Name = "layoutControlItem297";
            this.layoutControlItem297.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem297.Text = "Not Trustworthy";
            this.layoutControlItem297.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem297.TextVisible = false;
            // 
            // layoutControlItem296
            // 
            this.layoutControlItem296.Control = this.repeatsWordsOfOthersCheckBox;
            this.layoutControlItem296.CustomizationFormText = "Repeats Words Of Others";
            this.layoutControlItem296.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem296.Name = "layoutControlItem296";
            this.layoutControlItem296.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem296.Text = "Repeats Words Of Others";
            this.layoutControlItem296.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem296.TextVisible = false;
            // 
            // layoutControlGroup42
            // 
            this.layoutControlGroup42.CustomizationFormText = "layoutControlGroup20";
            this.layoutControlGroup42.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup42.GroupBordersVisible = false;
            this.layoutControlGroup42.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem309,
            this.layoutControlItem311,
            this.layoutControlItem306,
            this.layoutControlItem313,
            this.layoutControlItem310,
            this.layoutControlItem308,
            this.layoutControlItem304,
            this.layoutControlItem312,
            this.layoutControlItem307});
            this.layoutControlGroup42.Location = new System.Drawing.Point(533, 24);
            this.layoutControlGroup42.Name = "layoutControlGroup20";
            this.layoutControlGroup42.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlGroup42.Size = new System.Drawing.Size(229, 220);
            // 
            // layoutControlItem309
            // 
            this.layoutControlItem309.Control = this.impulsiveCheckBox;
            this.layoutControlItem309.CustomizationFormText = "Impulsive";
            this.layoutControlItem309.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem309.Name = "layoutControlItem309";
            this.layoutControlItem309.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem309.Text = "Impulsive";
            this.layoutControlItem309.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem309.TextVisible = false;
            // 
            // layoutControlItem311
            // 
            this.layoutControlItem311.Control = this.poorConcentrationCheckBox;
            this.layoutControlItem311.CustomizationFormText = "Poor Concentration";
            this.layoutControlItem311.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem311.Name = "layoutControlItem311";
            this.layoutControlItem311.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem311.Text = "Poor Concentration";
            this.layoutControlItem311.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem311.TextVisible = false;
            // 
            // layoutControlItem306
            // 
            this.layoutControlItem306.Control = this.distrustfulCheckBox;
            this.layoutControlItem306.CustomizationFormText = "Distrustful";
            this.layoutControlItem306.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem306.Name = "layoutControlItem306";
            this.layoutControlItem306.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem306.Text = "Distrustful";
            this.layoutControlItem306.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem306.TextVisible = false;
            // 
            // layoutControlItem313
            // 
            this.layoutControlItem313.Control = this.breakThingsCheckBox;
            this.layoutControlItem313.CustomizationFormText = "Break Things";
            this.layoutControlItem313.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem313.Name = "layoutControlItem313";
            this.layoutControlItem313.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem313.Text = "Break Things";
            this.layoutControlItem313.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem313.TextVisible = false;
            // 
            // layoutControlItem310
            // 
            this.layoutControlItem310.Control = this.easilyDistractedCheckBox;
            this.layoutControlItem310.CustomizationFormText = "Easily Distracted";
            this.layoutControlItem310.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem310.Name = "layoutControlItem310";
            this.layoutControlItem310.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem310.Text = "Easily Distracted";
            this.layoutControlItem310.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem310.TextVisible = false;
            // 
            // layoutControlItem308
            // 
            this.layoutControlItem308.Control = this.selfInjuriousActsCheckBox1;
        }
    }
}
