namespace PeldaRix.Panes {
public partial class BiopsychosocialHistoryPane2 {
    private void InitializeComponentPart11()
    {
        this.layoutControlItem443.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem443.TextVisible = false;
        this.layoutControlItem444.Control = this.crackCocaineFirstUseAgeTextBox;
        this.layoutControlItem444.CustomizationFormText = "Crack Cocaine First Use Age:";
        this.layoutControlItem444.Location = new System.Drawing.Point(15, 133);
        this.layoutControlItem444.Name = "layoutControlItem444";
        this.layoutControlItem444.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem444.Text = "Crack Cocaine First Use Age:";
        this.layoutControlItem444.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem444.TextVisible = false;
        this.layoutControlItem445.Control = this.hallucinogensFirstUseAgeTextBox;
        this.layoutControlItem445.CustomizationFormText = "Hallucinogens First Use Age:";
        this.layoutControlItem445.Location = new System.Drawing.Point(15, 157);
        this.layoutControlItem445.Name = "layoutControlItem445";
        this.layoutControlItem445.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem445.Text = "Hallucinogens First Use Age:";
        this.layoutControlItem445.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem445.TextVisible = false;
        this.layoutControlItem446.Control = this.inhalantsFirstUseAgeTextBox;
        this.layoutControlItem446.CustomizationFormText = "Inhalants First Use Age:";
        this.layoutControlItem446.Location = new System.Drawing.Point(15, 181);
        this.layoutControlItem446.Name = "layoutControlItem446";
        this.layoutControlItem446.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem446.Text = "Inhalants First Use Age:";
        this.layoutControlItem446.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem446.TextVisible = false;
        this.layoutControlItem447.Control = this.marijuanaHashishFirstUseAgeTextBox;
        this.layoutControlItem447.CustomizationFormText = "Marijuana Hashish First Use Age:";
        this.layoutControlItem447.Location = new System.Drawing.Point(15, 205);
        this.layoutControlItem447.Name = "layoutControlItem447";
        this.layoutControlItem447.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem447.Text = "Marijuana Hashish First Use Age:";
        this.layoutControlItem447.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem447.TextVisible = false;
        this.emptySpaceItem23.AllowHotTrack = false;
        this.emptySpaceItem23.CustomizationFormText = "emptySpaceItem23";
        this.emptySpaceItem23.Location = new System.Drawing.Point(0, 37);
        this.emptySpaceItem23.Name = "emptySpaceItem23";
        this.emptySpaceItem23.Size = new System.Drawing.Size(15, 288);
        this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
        this.emptySpaceItem45.AllowHotTrack = false;
        this.emptySpaceItem45.CustomizationFormText = "emptySpaceItem45";
        this.emptySpaceItem45.Location = new System.Drawing.Point(40, 37);
        this.emptySpaceItem45.Name = "emptySpaceItem45";
        this.emptySpaceItem45.Size = new System.Drawing.Size(39, 288);
        this.emptySpaceItem45.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem449.Control = this.pCPFirstUseAgeTextBox;
        this.layoutControlItem449.CustomizationFormText = "PCPFirst Use Age:";
        this.layoutControlItem449.Location = new System.Drawing.Point(15, 253);
        this.layoutControlItem449.Name = "layoutControlItem449";
        this.layoutControlItem449.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem449.Text = "PCPFirst Use Age:";
        this.layoutControlItem449.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem449.TextVisible = false;
        this.layoutControlItem450.Control = this.prescriptionFirstUseAgeTextBox;
        this.layoutControlItem450.CustomizationFormText = "Prescription First Use Age:";
        this.layoutControlItem450.Location = new System.Drawing.Point(15, 277);
        this.layoutControlItem450.Name = "layoutControlItem450";
        this.layoutControlItem450.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem450.Text = "Prescription First Use Age:";
        this.layoutControlItem450.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem450.TextVisible = false;
        this.layoutControlItem451.Control = this.otherFirstUseAgeTextBox;
        this.layoutControlItem451.CustomizationFormText = "Other First Use Age:";
        this.layoutControlItem451.Location = new System.Drawing.Point(15, 301);
        this.layoutControlItem451.Name = "layoutControlItem451";
        this.layoutControlItem451.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem451.Text = "Other First Use Age:";
        this.layoutControlItem451.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem451.TextVisible = false;
        this.layoutControlItem17.Control = this.opioidsFirstUseAgeTextBox;
        this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
        this.layoutControlItem17.Location = new System.Drawing.Point(15, 229);
        this.layoutControlItem17.Name = "layoutControlItem17";
        this.layoutControlItem17.Size = new System.Drawing.Size(25, 24);
        this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem17.TextVisible = false;
        this.layoutControlGroup31.CustomizationFormText = "layoutControlGroup31";
        this.layoutControlGroup31.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup31.GroupBordersVisible = false;
        this.layoutControlGroup31.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem124,
            this.layoutControlItem438,
            this.layoutControlItem453,
            this.layoutControlItem454,
            this.layoutControlItem455,
            this.layoutControlItem456,
            this.layoutControlItem457,
            this.layoutControlItem459,
            this.layoutControlItem460,
            this.layoutControlItem461,
            this.emptySpaceItem24,
            this.emptySpaceItem55,
            this.layoutControlItem120,
            this.layoutControlItem115,
            this.layoutControlItem18});
        this.layoutControlGroup31.Location = new System.Drawing.Point(294, 0);
        this.layoutControlGroup31.Name = "layoutControlGroup31";
        this.layoutControlGroup31.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
        this.layoutControlGroup31.Size = new System.Drawing.Size(84, 325);
        this.layoutControlGroup31.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup31.TextVisible = false;
        this.layoutControlItem124.Control = this.labelControl5;
        this.layoutControlItem124.CustomizationFormText = "layoutControlItem124";
        this.layoutControlItem124.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem124.MaxSize = new System.Drawing.Size(75, 37);
        this.layoutControlItem124.MinSize = new System.Drawing.Size(75, 37);
        this.layoutControlItem124.Name = "layoutControlItem124";
        this.layoutControlItem124.Size = new System.Drawing.Size(75, 37);
        this.layoutControlItem124.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlItem124.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem124.TextVisible = false;
        this.layoutControlItem438.Control = this.barbituratesOwnersLastUseAgeTextBox;
        this.layoutControlItem438.CustomizationFormText = "Barbiturates Owners Last Use Age:";
        this.layoutControlItem438.Location = new System.Drawing.Point(27, 85);
        this.layoutControlItem438.Name = "layoutControlItem438";
        this.layoutControlItem438.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem438.Text = "Barbiturates Owners Last Use Age:";
        this.layoutControlItem438.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem438.TextVisible = false;
        this.layoutControlItem453.Control = this.cocaineLastUseAgeTextBox;
        this.layoutControlItem453.CustomizationFormText = "Cocaine Last Use Age:";
        this.layoutControlItem453.Location = new System.Drawing.Point(27, 109);
        this.layoutControlItem453.Name = "layoutControlItem453";
        this.layoutControlItem453.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem453.Text = "Cocaine Last Use Age:";
        this.layoutControlItem453.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem453.TextVisible = false;
        this.layoutControlItem454.Control = this.crackCocaineLastUseAgeTextBox;
        this.layoutControlItem454.CustomizationFormText = "Crack Cocaine Last Use Age:";
        this.layoutControlItem454.Location = new System.Drawing.Point(27, 133);
        this.layoutControlItem454.Name = "layoutControlItem454";
        this.layoutControlItem454.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem454.Text = "Crack Cocaine Last Use Age:";
        this.layoutControlItem454.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem454.TextVisible = false;
        this.layoutControlItem455.Control = this.hallucinogensLastUseAgeTextBox;
        this.layoutControlItem455.CustomizationFormText = "Hallucinogens Last Use Age:";
        this.layoutControlItem455.Location = new System.Drawing.Point(27, 157);
        this.layoutControlItem455.Name = "layoutControlItem455";
        this.layoutControlItem455.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem455.Text = "Hallucinogens Last Use Age:";
        this.layoutControlItem455.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem455.TextVisible = false;
        this.layoutControlItem456.Control = this.inhalantsLastUseAgeTextBox;
        this.layoutControlItem456.CustomizationFormText = "Inhalants Last Use Age:";
        this.layoutControlItem456.Location = new System.Drawing.Point(27, 181);
        this.layoutControlItem456.Name = "layoutControlItem456";
        this.layoutControlItem456.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem456.Text = "Inhalants Last Use Age:";
        this.layoutControlItem456.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem456.TextVisible = false;
        this.layoutControlItem457.Control = this.marijuanaHashishLastUseAgeTextBox;
        this.layoutControlItem457.CustomizationFormText = "Marijuana Hashish Last Use Age:";
        this.layoutControlItem457.Location = new System.Drawing.Point(27, 205);
        this.layoutControlItem457.Name = "layoutControlItem457";
        this.layoutControlItem457.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem457.Text = "Marijuana Hashish Last Use Age:";
        this.layoutControlItem457.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem457.TextVisible = false;
        this.layoutControlItem459.Control = this.pCPLastUseAgeTextBox;
        this.layoutControlItem459.CustomizationFormText = "PCPLast Use Age:";
        this.layoutControlItem459.Location = new System.Drawing.Point(27, 253);
        this.layoutControlItem459.Name = "layoutControlItem459";
        this.layoutControlItem459.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem459.Text = "PCPLast Use Age:";
        this.layoutControlItem459.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem459.TextVisible = false;
        this.layoutControlItem460.Control = this.prescriptionLastUseAgeTextBox;
        this.layoutControlItem460.CustomizationFormText = "Prescription Last Use Age:";
        this.layoutControlItem460.Location = new System.Drawing.Point(27, 277);
        this.layoutControlItem460.Name = "layoutControlItem460";
        this.layoutControlItem460.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem460.Text = "Prescription Last Use Age:";
        this.layoutControlItem460.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem460.TextVisible = false;
        this.layoutControlItem461.Control = this.otherLastUseAgeTextBox;
        this.layoutControlItem461.CustomizationFormText = "Other Last Use Age:";
        this.layoutControlItem461.Location = new System.Drawing.Point(27, 301);
        this.layoutControlItem461.Name = "layoutControlItem461";
        this.layoutControlItem461.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem461.Text = "Other Last Use Age:";
        this.layoutControlItem461.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem461.TextVisible = false;
        this.emptySpaceItem24.AllowHotTrack = false;
        this.emptySpaceItem24.CustomizationFormText = "emptySpaceItem24";
        this.emptySpaceItem24.Location = new System.Drawing.Point(0, 37);
        this.emptySpaceItem24.Name = "emptySpaceItem24";
        this.emptySpaceItem24.Size = new System.Drawing.Size(27, 288);
        this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
        this.emptySpaceItem55.AllowHotTrack = false;
        this.emptySpaceItem55.CustomizationFormText = "emptySpaceItem55";
        this.emptySpaceItem55.Location = new System.Drawing.Point(51, 37);
        this.emptySpaceItem55.Name = "emptySpaceItem55";
        this.emptySpaceItem55.Size = new System.Drawing.Size(24, 288);
        this.emptySpaceItem55.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem120.Control = this.amphetaminesSpeedLastUseAgeTextBox;
        this.layoutControlItem120.CustomizationFormText = "Amphetamines Speed Last Use Age:";
        this.layoutControlItem120.Location = new System.Drawing.Point(27, 61);
        this.layoutControlItem120.Name = "layoutControlItem120";
        this.layoutControlItem120.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem120.Text = "Amphetamines Speed Last Use Age:";
        this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem120.TextVisible = false;
        this.layoutControlItem115.Control = this.alcoholLastUseAgeTextBox;
        this.layoutControlItem115.CustomizationFormText = "Alcohol Last Use Age:";
        this.layoutControlItem115.Location = new System.Drawing.Point(27, 37);
        this.layoutControlItem115.Name = "layoutControlItem115";
        this.layoutControlItem115.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem115.Text = "Alcohol Last Use Age:";
        this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem115.TextVisible = false;
        this.layoutControlItem18.Control = this.opioidsLastUseAgeTextBox;
        this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
        this.layoutControlItem18.Location = new System.Drawing.Point(27, 229);
        this.layoutControlItem18.Name = "layoutControlItem18";
        this.layoutControlItem18.Size = new System.Drawing.Size(24, 24);
        this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem18.TextVisible = false;
        this.layoutControlGroup32.CustomizationFormText = "layoutControlGroup32";
        this.layoutControlGroup32.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup32.GroupBordersVisible = false;
        this.layoutControlGroup32.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem121,
            this.layoutControlItem116,
            this.layoutControlItem125,
            this.layoutControlItem439,
            this.layoutControlItem463,
            this.layoutControlItem464,
            this.layoutControlItem465,
            this.layoutControlItem466,
            this.layoutControlItem468,
            this.layoutControlItem469,
            this.layoutControlItem470,
            this.layoutControlItem471,
            this.emptySpaceItem15,
            this.layoutControlItem19});
        this.layoutControlGroup32.Location = new System.Drawing.Point(378, 0);
        this.layoutControlGroup32.Name = "layoutControlGroup32";
        this.layoutControlGroup32.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
        this.layoutControlGroup32.Size = new System.Drawing.Size(86, 325);
        this.layoutControlGroup32.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup32.TextVisible = false;
        this.layoutControlItem121.Control = this.amphetaminesSpeedCurrentUseCheckBox;
        this.layoutControlItem121.CustomizationFormText = "Amphetamines Speed Current Use:";
        this.layoutControlItem121.Location = new System.Drawing.Point(22, 61);
        this.layoutControlItem121.Name = "layoutControlItem121";
        this.layoutControlItem121.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem121.Text = "Amphetamines Speed Current Use:";
        this.layoutControlItem121.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem121.TextVisible = false;
        this.layoutControlItem116.Control = this.alcoholCurrentUseCheckBox;
        this.layoutControlItem116.CustomizationFormText = "Alcohol Current Use:";
        this.layoutControlItem116.Location = new System.Drawing.Point(22, 37);
        this.layoutControlItem116.Name = "layoutControlItem116";
        this.layoutControlItem116.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem116.Text = "Alcohol Current Use:";
        this.layoutControlItem116.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem116.TextVisible = false;
        this.layoutControlItem125.Control = this.labelControl6;
        this.layoutControlItem125.CustomizationFormText = "layoutControlItem125";
        this.layoutControlItem125.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem125.MaxSize = new System.Drawing.Size(77, 37);
        this.layoutControlItem125.MinSize = new System.Drawing.Size(77, 37);
        this.layoutControlItem125.Name = "layoutControlItem125";
        this.layoutControlItem125.Size = new System.Drawing.Size(77, 37);
        this.layoutControlItem125.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlItem125.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem125.TextVisible = false;
        this.layoutControlItem439.Control = this.barbituratesOwnersCurrentUseCheckBox;
        this.layoutControlItem439.CustomizationFormText = "Barbiturates Owners Current Use:";
        this.layoutControlItem439.Location = new System.Drawing.Point(22, 85);
        this.layoutControlItem439.Name = "layoutControlItem439";
        this.layoutControlItem439.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem439.Text = "Barbiturates Owners Current Use:";
        this.layoutControlItem439.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem439.TextVisible = false;
        this.layoutControlItem463.Control = this.cocaineCurrentUseCheckBox;
        this.layoutControlItem463.CustomizationFormText = "Cocaine Current Use:";
        this.layoutControlItem463.Location = new System.Drawing.Point(22, 109);
        this.layoutControlItem463.Name = "layoutControlItem463";
        this.layoutControlItem463.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem463.Text = "Cocaine Current Use:";
        this.layoutControlItem463.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem463.TextVisible = false;
        this.layoutControlItem464.Control = this.crackCocaineCurrentUseCheckBox;
        this.layoutControlItem464.CustomizationFormText = "Crack Cocaine Current Use:";
        this.layoutControlItem464.Location = new System.Drawing.Point(22, 133);
        this.layoutControlItem464.Name = "layoutControlItem464";
        this.layoutControlItem464.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem464.Text = "Crack Cocaine Current Use:";
        this.layoutControlItem464.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem464.TextVisible = false;
        this.layoutControlItem465.Control = this.hallucinogensCurrentUseCheckBox;
        this.layoutControlItem465.CustomizationFormText = "Hallucinogens Current Use:";
        this.layoutControlItem465.Location = new System.Drawing.Point(22, 157);
        this.layoutControlItem465.Name = "layoutControlItem465";
        this.layoutControlItem465.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem465.Text = "Hallucinogens Current Use:";
        this.layoutControlItem465.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem465.TextVisible = false;
        this.layoutControlItem466.Control = this.marijuanaHashishCurrentUseCheckBox;
        this.layoutControlItem466.CustomizationFormText = "Marijuana Hashish Current Use:";
        this.layoutControlItem466.Location = new System.Drawing.Point(22, 205);
        this.layoutControlItem466.Name = "layoutControlItem466";
        this.layoutControlItem466.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem466.Text = "Marijuana Hashish Current Use:";
        this.layoutControlItem466.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem466.TextVisible = false;
        this.layoutControlItem468.Control = this.pCPCurrentUseCheckBox;
        this.layoutControlItem468.CustomizationFormText = "PCPCurrent Use:";
        this.layoutControlItem468.Location = new System.Drawing.Point(22, 253);
        this.layoutControlItem468.Name = "layoutControlItem468";
        this.layoutControlItem468.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem468.Text = "PCPCurrent Use:";
        this.layoutControlItem468.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem468.TextVisible = false;
        this.layoutControlItem469.Control = this.prescriptionCurrentUseCheckBox;
        this.layoutControlItem469.CustomizationFormText = "Prescription Current Use:";
        this.layoutControlItem469.Location = new System.Drawing.Point(22, 277);
        this.layoutControlItem469.Name = "layoutControlItem469";
        this.layoutControlItem469.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem469.Text = "Prescription Current Use:";
        this.layoutControlItem469.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem469.TextVisible = false;
        this.layoutControlItem470.Control = this.otherCurrentUseCheckBox;
        this.layoutControlItem470.CustomizationFormText = "Other Current Use:";
        this.layoutControlItem470.Location = new System.Drawing.Point(22, 301);
        this.layoutControlItem470.Name = "layoutControlItem470";
        this.layoutControlItem470.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem470.Text = "Other Current Use:";
        this.layoutControlItem470.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem470.TextVisible = false;
        this.layoutControlItem471.Control = this.inhalantsCurrentUseCheckBox;
        this.layoutControlItem471.CustomizationFormText = "Inhalants Current Use:";
        this.layoutControlItem471.Location = new System.Drawing.Point(22, 181);
        this.layoutControlItem471.Name = "layoutControlItem471";
        this.layoutControlItem471.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem471.Text = "Inhalants Current Use:";
        this.layoutControlItem471.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem471.TextVisible = false;
        this.emptySpaceItem15.AllowHotTrack = false;
        this.emptySpaceItem15.CustomizationFormText = "emptySpaceItem15";
        this.emptySpaceItem15.Location = new System.Drawing.Point(0, 37);
        this.emptySpaceItem15.Name = "emptySpaceItem15";
        this.emptySpaceItem15.Size = new System.Drawing.Size(22, 288);
        this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem19.Control = this.opioidsCurrentUseCheckBox;
        this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
        this.layoutControlItem19.Location = new System.Drawing.Point(22, 229);
        this.layoutControlItem19.Name = "layoutControlItem19";
        this.layoutControlItem19.Size = new System.Drawing.Size(55, 24);
        this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem19.TextVisible = false;
        this.layoutControlGroup35.CustomizationFormText = "layoutControlGroup35";
        this.layoutControlGroup35.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup35.GroupBordersVisible = false;
        this.layoutControlGroup35.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem122,
            this.layoutControlItem117,
            this.layoutControlItem392,
            this.layoutControlItem440,
            this.layoutControlItem473,
            this.layoutControlItem474,
            this.layoutControlItem475,
            this.layoutControlItem476,
            this.layoutControlItem477,
            this.layoutControlItem479,
            this.layoutControlItem480,
            this.layoutControlItem481,
            this.layoutControlItem20});
        this.layoutControlGroup35.Location = new System.Drawing.Point(464, 0);
        this.layoutControlGroup35.Name = "layoutControlGroup35";
        this.layoutControlGroup35.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
        this.layoutControlGroup35.Size = new System.Drawing.Size(129, 325);
        this.layoutControlGroup35.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup35.TextVisible = false;
        this.layoutControlItem122.Control = this.amphetaminesSpeedFrequencyTextBox;
        this.layoutControlItem122.CustomizationFormText = "Amphetamines Speed Frequency:";
        this.layoutControlItem122.Location = new System.Drawing.Point(0, 61);
        this.layoutControlItem122.Name = "layoutControlItem122";
        this.layoutControlItem122.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem122.Text = "Amphetamines Speed Frequency:";
        this.layoutControlItem122.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem122.TextVisible = false;
        this.layoutControlItem117.Control = this.alcoholFrequencyTextBox;
        this.layoutControlItem117.CustomizationFormText = "Alcohol Frequency:";
        this.layoutControlItem117.Location = new System.Drawing.Point(0, 37);
        this.layoutControlItem117.Name = "layoutControlItem117";
        this.layoutControlItem117.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem117.Text = "Alcohol Frequency:";
        this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem117.TextVisible = false;
        this.layoutControlItem392.Control = this.labelControl7;
        this.layoutControlItem392.CustomizationFormText = "layoutControlItem392";
        this.layoutControlItem392.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem392.MaxSize = new System.Drawing.Size(120, 37);
        this.layoutControlItem392.MinSize = new System.Drawing.Size(120, 37);
        this.layoutControlItem392.Name = "layoutControlItem392";
        this.layoutControlItem392.Size = new System.Drawing.Size(120, 37);
        this.layoutControlItem392.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlItem392.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem392.TextVisible = false;
        this.layoutControlItem440.Control = this.barbituratesOwnersFrequencyTextBox;
        this.layoutControlItem440.CustomizationFormText = "Barbiturates Owners Frequency:";
        this.layoutControlItem440.Location = new System.Drawing.Point(0, 85);
        this.layoutControlItem440.Name = "layoutControlItem440";
        this.layoutControlItem440.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem440.Text = "Barbiturates Owners Frequency:";
        this.layoutControlItem440.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem440.TextVisible = false;
        this.layoutControlItem473.Control = this.cocaineFrequencyTextBox;
        this.layoutControlItem473.CustomizationFormText = "Cocaine Frequency:";
        this.layoutControlItem473.Location = new System.Drawing.Point(0, 109);
        this.layoutControlItem473.Name = "layoutControlItem473";
        this.layoutControlItem473.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem473.Text = "Cocaine Frequency:";
        this.layoutControlItem473.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem473.TextVisible = false;
        this.layoutControlItem474.Control = this.crackCocaineFrequencyTextBox;
        this.layoutControlItem474.CustomizationFormText = "Crack Cocaine Frequency:";
        this.layoutControlItem474.Location = new System.Drawing.Point(0, 133);
        this.layoutControlItem474.Name = "layoutControlItem474";
        this.layoutControlItem474.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem474.Text = "Crack Cocaine Frequency:";
        this.layoutControlItem474.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem474.TextVisible = false;
        this.layoutControlItem475.Control = this.hallucinogensFrequencyTextBox;
        this.layoutControlItem475.CustomizationFormText = "Hallucinogens Frequency:";
        this.layoutControlItem475.Location = new System.Drawing.Point(0, 157);
        this.layoutControlItem475.Name = "layoutControlItem475";
        this.layoutControlItem475.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem475.Text = "Hallucinogens Frequency:";
        this.layoutControlItem475.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem475.TextVisible = false;
        this.layoutControlItem476.Control = this.inhalantsFrequencyTextBox;
        this.layoutControlItem476.CustomizationFormText = "Inhalants Frequency:";
        this.layoutControlItem476.Location = new System.Drawing.Point(0, 181);
        this.layoutControlItem476.Name = "layoutControlItem476";
        this.layoutControlItem476.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem476.Text = "Inhalants Frequency:";
        this.layoutControlItem476.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem476.TextVisible = false;
        this.layoutControlItem477.Control = this.marijuanaHashishFrequencyTextBox;
        this.layoutControlItem477.CustomizationFormText = "Marijuana Hashish Frequency:";
        this.layoutControlItem477.Location = new System.Drawing.Point(0, 205);
        this.layoutControlItem477.Name = "layoutControlItem477";
        this.layoutControlItem477.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem477.Text = "Marijuana Hashish Frequency:";
        this.layoutControlItem477.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem477.TextVisible = false;
        this.layoutControlItem479.Control = this.pCPFrequencyTextBox;
        this.layoutControlItem479.CustomizationFormText = "PCPFrequency:";
        this.layoutControlItem479.Location = new System.Drawing.Point(0, 253);
        this.layoutControlItem479.Name = "layoutControlItem479";
        this.layoutControlItem479.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem479.Text = "PCPFrequency:";
        this.layoutControlItem479.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem479.TextVisible = false;
        this.layoutControlItem480.Control = this.prescriptionFrequencyTextBox;
        this.layoutControlItem480.CustomizationFormText = "Prescription Frequency:";
        this.layoutControlItem480.Location = new System.Drawing.Point(0, 277);
        this.layoutControlItem480.Name = "layoutControlItem480";
        this.layoutControlItem480.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem480.Text = "Prescription Frequency:";
        this.layoutControlItem480.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem480.TextVisible = false;
        this.layoutControlItem481.Control = this.otherFrequencyTextBox;
        this.layoutControlItem481.CustomizationFormText = "Other Frequency:";
        this.layoutControlItem481.Location = new System.Drawing.Point(0, 301);
        this.layoutControlItem481.Name = "layoutControlItem481";
        this.layoutControlItem481.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem481.Text = "Other Frequency:";
        this.layoutControlItem481.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem481.TextVisible = false;
        this.layoutControlItem20.Control = this.opioidsFrequencyTextBox;
        this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
        this.layoutControlItem20.Location = new System.Drawing.Point(0, 229);
        this.layoutControlItem20.Name = "layoutControlItem20";
        this.layoutControlItem20.Size = new System.Drawing.Size(120, 24);
        this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem20.TextVisible = false;
        this.layoutControlGroup33.CustomizationFormText = "layoutControlGroup33";
        this.layoutControlGroup33.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup33.GroupBordersVisible = false;
        this.layoutControlGroup33.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem123,
            this.layoutControlItem118,
            this.layoutControlItem393,
            this.layoutControlItem441,
            this.layoutControlItem483,
            this.layoutControlItem484,
            this.layoutControlItem485,
            this.layoutControlItem486,
            this.layoutControlItem487,
            this.layoutControlItem489,
            this.layoutControlItem490,
            this.layoutControlItem491,
            this.layoutControlItem21});
        this.layoutControlGroup33.Location = new System.Drawing.Point(593, 0);
        this.layoutControlGroup33.Name = "layoutControlGroup33";
        this.layoutControlGroup33.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 0, 0, 0);
        this.layoutControlGroup33.Size = new System.Drawing.Size(211, 325);
        this.layoutControlGroup33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup33.TextVisible = false;
        this.layoutControlItem123.Control = this.amphetaminesSpeedAmountTextBox;
        this.layoutControlItem123.CustomizationFormText = "Amphetamines Speed Amount:";
        this.layoutControlItem123.Location = new System.Drawing.Point(0, 61);
        this.layoutControlItem123.Name = "layoutControlItem123";
        this.layoutControlItem123.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem123.Text = "Amphetamines Speed Amount:";
        this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem123.TextVisible = false;
        this.layoutControlItem118.Control = this.alcoholAmountTextBox;
        this.layoutControlItem118.CustomizationFormText = "Alcohol Amount:";
        this.layoutControlItem118.Location = new System.Drawing.Point(0, 37);
        this.layoutControlItem118.Name = "layoutControlItem118";
        this.layoutControlItem118.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem118.Text = "Alcohol Amount:";
        this.layoutControlItem118.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem118.TextVisible = false;
        this.layoutControlItem393.Control = this.labelControl8;
        this.layoutControlItem393.CustomizationFormText = "layoutControlItem393";
        this.layoutControlItem393.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem393.MaxSize = new System.Drawing.Size(124, 37);
        this.layoutControlItem393.MinSize = new System.Drawing.Size(124, 37);
        this.layoutControlItem393.Name = "layoutControlItem393";
        this.layoutControlItem393.Size = new System.Drawing.Size(202, 37);
        this.layoutControlItem393.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlItem393.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem393.TextVisible = false;
        this.layoutControlItem441.Control = this.barbituratesOwnersAmountTextBox;
        this.layoutControlItem441.CustomizationFormText = "Barbiturates Owners Amount:";
        this.layoutControlItem441.Location = new System.Drawing.Point(0, 85);
        this.layoutControlItem441.Name = "layoutControlItem441";
        this.layoutControlItem441.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem441.Text = "Barbiturates Owners Amount:";
        this.layoutControlItem441.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem441.TextVisible = false;
        this.layoutControlItem483.Control = this.cocaineAmountTextBox;
        this.layoutControlItem483.CustomizationFormText = "Cocaine Amount:";
        this.layoutControlItem483.Location = new System.Drawing.Point(0, 109);
        this.layoutControlItem483.Name = "layoutControlItem483";
        this.layoutControlItem483.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem483.Text = "Cocaine Amount:";
        this.layoutControlItem483.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem483.TextVisible = false;
        this.layoutControlItem484.Control = this.crackCocaineAmountTextBox;
        this.layoutControlItem484.CustomizationFormText = "Crack Cocaine Amount:";
        this.layoutControlItem484.Location = new System.Drawing.Point(0, 133);
        this.layoutControlItem484.Name = "layoutControlItem484";
        this.layoutControlItem484.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem484.Text = "Crack Cocaine Amount:";
        this.layoutControlItem484.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem484.TextVisible = false;
        this.layoutControlItem485.Control = this.hallucinogensAmountTextBox;
        this.layoutControlItem485.CustomizationFormText = "Hallucinogens Amount:";
        this.layoutControlItem485.Location = new System.Drawing.Point(0, 157);
        this.layoutControlItem485.Name = "layoutControlItem485";
        this.layoutControlItem485.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem485.Text = "Hallucinogens Amount:";
        this.layoutControlItem485.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem485.TextVisible = false;
        this.layoutControlItem486.Control = this.inhalantsAmountTextBox;
        this.layoutControlItem486.CustomizationFormText = "Inhalants Amount:";
        this.layoutControlItem486.Location = new System.Drawing.Point(0, 181);
        this.layoutControlItem486.Name = "layoutControlItem486";
        this.layoutControlItem486.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem486.Text = "Inhalants Amount:";
        this.layoutControlItem486.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem486.TextVisible = false;
        this.layoutControlItem487.Control = this.marijuanaHashishAmountTextBox;
        this.layoutControlItem487.CustomizationFormText = "Marijuana Hashish Amount:";
        this.layoutControlItem487.Location = new System.Drawing.Point(0, 205);
        this.layoutControlItem487.Name = "layoutControlItem487";
        this.layoutControlItem487.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem487.Text = "Marijuana Hashish Amount:";
        this.layoutControlItem487.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem487.TextVisible = false;
        this.layoutControlItem489.Control = this.pCPAmountTextBox;
        this.layoutControlItem489.CustomizationFormText = "PCPAmount:";
        this.layoutControlItem489.Location = new System.Drawing.Point(0, 253);
        this.layoutControlItem489.Name = "layoutControlItem489";
        this.layoutControlItem489.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem489.Text = "PCPAmount:";
        this.layoutControlItem489.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem489.TextVisible = false;
        this.layoutControlItem490.Control = this.prescriptionAmountTextBox;
        this.layoutControlItem490.CustomizationFormText = "Prescription Amount:";
        this.layoutControlItem490.Location = new System.Drawing.Point(0, 277);
        this.layoutControlItem490.Name = "layoutControlItem490";
        this.layoutControlItem490.Size = new System.Drawing.Size(202, 24);
        this.layoutControlItem490.Text = "Prescription Amount:";
        this.layoutControlItem490.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem490.TextVisible = false;
        this.layoutControlItem491.Control = this.otherAmountTextBox;
    }
}}
