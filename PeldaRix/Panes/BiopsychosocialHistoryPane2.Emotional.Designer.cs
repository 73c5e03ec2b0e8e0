using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;
using PeldaRix.BLL;
using PeldaRix.Common;
using PeldaRix.Common.Helpers;

namespace PeldaRix.Panes
{
    public partial class BiopsychosocialHistoryPane2 : BaseEpisodePane
    {
        #region Designer Code v20_1_21_3
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BiopsychosocialHistoryPane2));
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem132).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem131).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem130).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem128).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem422).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem133).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup80).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem415).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem416).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem417).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem423).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem418).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem419).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup81).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem420).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem421).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem424).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem344).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem425).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem426).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup39).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem184).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem188).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem186).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem182).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem180).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem179).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem183).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem181).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem185).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem187).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem189).BeginInit();
            developmentalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)developmentalLayoutControl).BeginInit();
            developmentalLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)describeOtherProblemsMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)complicationsDetailMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup59).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem316).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem317).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem318).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem295).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem319).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem320).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem325).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem64).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem322).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem323).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem324).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem492).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem214).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem213).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem212).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem211).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem210).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem209).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem208).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem207).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem206).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem205).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem427).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem219).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem218).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem217).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem216).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem215).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem112).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem68).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem113).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup48).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem254).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem255).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem256).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup49).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem142).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem274).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem275).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem260).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem259).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem258).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem257).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem268).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem269).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem264).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem273).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem270).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem272).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem261).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem266).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem271).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem267).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem262).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem263).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup55).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem286).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem285).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem288).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem287).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem290).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem289).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem291).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem292).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem293).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem294).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem305).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem303).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem302).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem301).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem300).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem299).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem298).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem297).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem296).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem309).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem311).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem306).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem313).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem310).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem308).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem304).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem312).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem307).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem314).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem315).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem69).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup52).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem284).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem283).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem281).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem280).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem276).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem278).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem277).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem282).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem279).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup45).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup46).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem220).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem222).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem224).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem232).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem225).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem223).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem221).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem228).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem229).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem245).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup47).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem242).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem243).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem240).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem241).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem226).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem227).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem233).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem246).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem247).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem70).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup50).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem238).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem236).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem244).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem234).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem235).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem237).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem239).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem230).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem231).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem65).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem248).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem249).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem250).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem251).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem252).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem253).BeginInit();
            socioEconomicTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)socioEconomicLayoutControl).BeginInit();
            socioEconomicLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)militaryWithIncidentDetailMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)legalDifficultyDescriptionMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)culturalIssuesToProblemMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)culturalIdentityMemoEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup51).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup61).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup62).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem327).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem329).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem328).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem330).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem331).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem332).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup63).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem337).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem336).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem335).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem334).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem333).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem49).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup65).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem361).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem360).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem359).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem358).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem357).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem356).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem355).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem46).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem362).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup67).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem368).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem367).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem370).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem369).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem371).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem53).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup68).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem379).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem378).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem377).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem376).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem375).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem374).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem373).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem372).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem436).BeginInit();
            ((System.ComponentModel.ISupportInitialize)socioEconomicMilitaryGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem365).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem364).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem363).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem326).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup64).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem354).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem353).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem350).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem352).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem349).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem347).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem345).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem340).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem339).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem338).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem341).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem342).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem343).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup69).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem387).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem386).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem385).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem384).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem383).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem382).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem381).BeginInit();
            sourcesTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sourcesLayoutControl).BeginInit();
            sourcesLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataSourceRadioGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup53).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup71).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem390).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem391).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem389).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem388).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup75).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem409).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem408).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem407).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem406).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup73).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem401).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem400).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem399).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem398).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup72).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem396).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem397).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem395).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem394).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem435).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup76).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem413).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem412).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem411).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem410).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup74).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem405).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem404).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem403).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem402).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem127).BeginInit();
            SuspendLayout();
            // 
            // biopsychosocialHistoryBindingSource
            // 
            biopsychosocialHistoryBindingSource.DataSource = typeof(BLL.BiopsychosocialHistory);
            ((System.ComponentModel.ISupportInitialize)biopsychosocialHistoryBindingSource).EndInit();
            // 
            // biopsychosocialDevelopmentalHistoryBindingSource
            // 
            biopsychosocialDevelopmentalHistoryBindingSource.DataSource = typeof(BLL.BiopsychosocialDevelopmentalHistory);
            // 
            // biopsychosocialSocioEconomicHistoryBindingSource
            // 
            biopsychosocialSocioEconomicHistoryBindingSource.DataSource = typeof(BLL.BiopsychosocialSocioEconomicHistory);
            // 
            // biopsychosocialSubstanceAbuseBindingSource
            // 
            biopsychosocialSubstanceAbuseBindingSource.DataSource = typeof(BLL.BiopsychosocialSubstanceUseHistory);
            // 
            // labTestsBindingSource
            // 
            labTestsBindingSource.DataMember = "LabTests";
            labTestsBindingSource.DataSource = biopsychosocialHistoryBindingSource;
            // 
            // hospitalizationsBindingSource
            // 
            hospitalizationsBindingSource.DataMember = "Hospitalizations";
            hospitalizationsBindingSource.DataSource = biopsychosocialHistoryBindingSource;
            // 
            // familyMembersOutOfHouseholdBindingSource
            // 
            familyMembersOutOfHouseholdBindingSource.DataMember = "FamilyMembersOutOfHousehold";
            familyMembersOutOfHouseholdBindingSource.DataSource = biopsychosocialHistoryBindingSource;
            // 
            // familyMembersInHouseholdBindingSource
            // 
            familyMembersInHouseholdBindingSource.DataMember = "FamilyMembersInHousehold";
            familyMembersInHouseholdBindingSource.DataSource = biopsychosocialHistoryBindingSource;
            // 
            // medicationsBindingSource
            // 
            medicationsBindingSource.DataMember = "Medications";
            medicationsBindingSource.DataSource = episodeBindingSource;
            // 
            // priorInpatientHistoriesBindingSource
            // 
            priorInpatientHistoriesBindingSource.DataMember = "PriorInpatientHistories";
            priorInpatientHistoriesBindingSource.DataSource = biopsychosocialHistoryBindingSource;
            // 
            // priorOutpatientHistoriesBindingSource
            // 
            priorOutpatientHistoriesBindingSource.DataMember = "PriorOutpatientHistories";
            priorOutpatientHistoriesBindingSource.DataSource = biopsychosocialHistoryBindingSource;
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.CustomizationFormText = "layoutControlGroup8";
            layoutControlGroup8.Location = new System.Drawing.Point(0, 490);
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup8.Size = new System.Drawing.Size(856, 224);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            emptySpaceItem9.Location = new System.Drawing.Point(0, 450);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(1352, 272);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem35
            // 
            emptySpaceItem35.AllowHotTrack = false;
            emptySpaceItem35.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            emptySpaceItem35.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem35.CustomizationFormText = "Lisy any abnormal lab test results";
            emptySpaceItem35.Location = new System.Drawing.Point(0, 242);
            emptySpaceItem35.Name = "emptySpaceItem31";
            emptySpaceItem35.Size = new System.Drawing.Size(395, 24);
            emptySpaceItem35.Text = "Lisy any abnormal lab test results";
            emptySpaceItem35.TextSize = new System.Drawing.Size(137, 20);
            emptySpaceItem35.TextVisible = true;
            // 
            // emptySpaceItem36
            // 
            emptySpaceItem36.AllowHotTrack = false;
            emptySpaceItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            emptySpaceItem36.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem36.CustomizationFormText = "Lisy any abnormal lab test results";
            emptySpaceItem36.Location = new System.Drawing.Point(0, 242);
            emptySpaceItem36.Name = "emptySpaceItem31";
            emptySpaceItem36.Size = new System.Drawing.Size(395, 24);
            emptySpaceItem36.Text = "Lisy any abnormal lab test results";
            emptySpaceItem36.TextSize = new System.Drawing.Size(137, 20);
            emptySpaceItem36.TextVisible = true;
            // 
            // emptySpaceItem28
            // 
            emptySpaceItem28.AllowHotTrack = false;
            emptySpaceItem28.CustomizationFormText = "emptySpaceItem28";
            emptySpaceItem28.Location = new System.Drawing.Point(0, 5855);
            emptySpaceItem28.Name = "emptySpaceItem28";
            emptySpaceItem28.Size = new System.Drawing.Size(926, 10);
            emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem37
            // 
            emptySpaceItem37.AllowHotTrack = false;
            emptySpaceItem37.CustomizationFormText = "emptySpaceItem37";
            emptySpaceItem37.Location = new System.Drawing.Point(0, 419);
            emptySpaceItem37.MinSize = new System.Drawing.Size(104, 24);
            emptySpaceItem37.Name = "emptySpaceItem37";
            emptySpaceItem37.Size = new System.Drawing.Size(896, 24);
            emptySpaceItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem37.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem59
            // 
            emptySpaceItem59.AllowHotTrack = false;
            emptySpaceItem59.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            emptySpaceItem59.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem59.CustomizationFormText = "Family of Origin";
            emptySpaceItem59.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem59.MaxSize = new System.Drawing.Size(0, 31);
            emptySpaceItem59.MinSize = new System.Drawing.Size(10, 31);
            emptySpaceItem59.Name = "emptySpaceItem58";
            emptySpaceItem59.Size = new System.Drawing.Size(790, 31);
            emptySpaceItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem59.Text = "Family of Origin";
            emptySpaceItem59.TextSize = new System.Drawing.Size(405, 20);
            emptySpaceItem59.TextVisible = true;
            // 
            // emptySpaceItem60
            // 
            emptySpaceItem60.AllowHotTrack = false;
            emptySpaceItem60.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            emptySpaceItem60.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem60.CustomizationFormText = "Family of Origin";
            emptySpaceItem60.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem60.MaxSize = new System.Drawing.Size(0, 31);
            emptySpaceItem60.MinSize = new System.Drawing.Size(10, 31);
            emptySpaceItem60.Name = "emptySpaceItem58";
            emptySpaceItem60.Size = new System.Drawing.Size(790, 31);
            emptySpaceItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem60.Text = "Family of Origin";
            emptySpaceItem60.TextSize = new System.Drawing.Size(405, 20);
            emptySpaceItem60.TextVisible = true;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.Location = new System.Drawing.Point(9, 7);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = problemTabPage;
            xtraTabControl1.Size = new System.Drawing.Size(838, 482);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { problemTabPage, currentSymptomsTabPage, emotionalTabPage, familyTabPage, medicalTabPage, substanceAbuseTabPage, developmentalTabPage, socioEconomicTabPage, sourcesTabPage });
            // 
            // problemTabPage
            // 
            problemTabPage.AutoScroll = true;
            problemTabPage.Name = "problemTabPage";
            problemTabPage.Size = new System.Drawing.Size(832, 454);
            problemTabPage.Text = "Presenting Problems";
            // 
            // currentSymptomsTabPage
            // 
            currentSymptomsTabPage.AutoScroll = true;
            currentSymptomsTabPage.Controls.Add(programLayoutControl);
            currentSymptomsTabPage.Name = "currentSymptomsTabPage";
            currentSymptomsTabPage.Padding = new System.Windows.Forms.Padding(4);
            currentSymptomsTabPage.Size = new System.Drawing.Size(832, 454);
            currentSymptomsTabPage.Text = "Current Symptoms";
            // 
            // programLayoutControl
            // 
            programLayoutControl.AllowCustomization = false;
            programLayoutControl.Controls.Add(symptomGridContainer);
            programLayoutControl.Controls.Add(label5);
            programLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
            programLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            programLayoutControl.Location = new System.Drawing.Point(4, 4);
            programLayoutControl.Name = "programLayoutControl";
            programLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            programLayoutControl.Root = layoutControlGroup2;
            programLayoutControl.Size = new System.Drawing.Size(824, 446);
            programLayoutControl.TabIndex = 2;
            programLayoutControl.Text = "layoutControl2";
            // 
            // symptomGridContainer
            // 
            symptomGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            symptomGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
            symptomGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            symptomGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
            symptomGridContainer.ButtonPanel.Location = new System.Drawing.Point(756, 0);
            symptomGridContainer.ButtonPanel.Margin = new System.Windows.Forms.Padding(2);
            symptomGridContainer.ButtonPanel.Name = "ButtonPanel";
            symptomGridContainer.ButtonPanel.Size = new System.Drawing.Size(64, 376);
            symptomGridContainer.ButtonPanel.TabIndex = 2;
            symptomGridContainer.Controls.Add(symptomGridControl);
            symptomGridContainer.Grid = symptomGridControl;
            symptomGridContainer.Location = new System.Drawing.Point(2, 68);
            symptomGridContainer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            symptomGridContainer.Name = "symptomGridContainer";
            symptomGridContainer.Size = new System.Drawing.Size(820, 376);
            symptomGridContainer.TabIndex = 6;
            symptomGridContainer.ValidateData = true;
            // 
            // symptomGridControl
            // 
            symptomGridControl.DataSource = symptomBindingSource;
            symptomGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            symptomGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            symptomGridControl.Location = new System.Drawing.Point(0, 0);
            symptomGridControl.MainView = symptomGridView;
            symptomGridControl.Margin = new System.Windows.Forms.Padding(2);
            symptomGridControl.Name = "symptomGridControl";
            symptomGridControl.Size = new System.Drawing.Size(756, 376);
            symptomGridControl.TabIndex = 5;
            symptomGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { symptomGridView });
            // 
            // symptomBindingSource
            // 
            symptomBindingSource.DataMember = "Symptoms";
            symptomBindingSource.DataSource = biopsychosocialHistoryBindingSource;
            // 
            // symptomGridView
            // 
            symptomGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colSymptom, colImpact });
            symptomGridView.GridControl = symptomGridControl;
            symptomGridView.Name = "symptomGridView";
            symptomGridView.OptionsCustomization.AllowFilter = false;
            symptomGridView.OptionsCustomization.AllowGroup = false;
            symptomGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            symptomGridView.OptionsView.ShowDetailButtons = false;
            symptomGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colSymptom
            // 
            colSymptom.FieldName = "Symptom";
            colSymptom.Name = "colSymptom";
            colSymptom.Visible = true;
            colSymptom.VisibleIndex = 0;
            // 
            // colImpact
            // 
            colImpact.FieldName = "Impact";
            colImpact.Name = "colImpact";
            colImpact.Visible = true;
            colImpact.VisibleIndex = 1;
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(2, 26);
            label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(820, 38);
            label5.TabIndex = 7;
            label5.Text = resources.GetString("label5.Text");
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem40, layoutControlItem2, layoutControlItem3 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup1";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new System.Drawing.Size(824, 446);
            layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem40
            // 
            emptySpaceItem40.AllowHotTrack = false;
            emptySpaceItem40.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            emptySpaceItem40.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem40.CustomizationFormText = "emptySpaceItem40";
            emptySpaceItem40.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem40.MinSize = new System.Drawing.Size(177, 24);
            emptySpaceItem40.Name = "emptySpaceItem40";
            emptySpaceItem40.Size = new System.Drawing.Size(824, 24);
            emptySpaceItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem40.Text = "CURRENT SYMPTOM CHECKLIST (Rate intensity of symptoms currently present)";
            emptySpaceItem40.TextSize = new System.Drawing.Size(0, 0);
            emptySpaceItem40.TextVisible = true;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = symptomGridContainer;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 66);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(824, 380);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = label5;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(824, 42);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emotionalTabPage
            // 
            emotionalTabPage.AutoScroll = true;
            emotionalTabPage.Controls.Add(emotionalLayoutControl);
            emotionalTabPage.Name = "emotionalTabPage";
            emotionalTabPage.Padding = new System.Windows.Forms.Padding(4);
            emotionalTabPage.Size = new System.Drawing.Size(832, 454);
            emotionalTabPage.Text = "Emotional/Psychiatric";
            // 
            // emotionalLayoutControl
            // 
            emotionalLayoutControl.AllowCustomization = false;
            emotionalLayoutControl.Controls.Add(radioGroup6);
            emotionalLayoutControl.Controls.Add(radioGroup5);
            emotionalLayoutControl.Controls.Add(radioGroup4);
            emotionalLayoutControl.Controls.Add(radioGroup3);
            emotionalLayoutControl.Controls.Add(radioGroup2);
            emotionalLayoutControl.Controls.Add(radioGroup1);
            emotionalLayoutControl.Controls.Add(dateEdit3);
            emotionalLayoutControl.Controls.Add(dateEdit2);
            emotionalLayoutControl.Controls.Add(dateEdit1);
            emotionalLayoutControl.Controls.Add(treatmentStartDateDateEdit);
            emotionalLayoutControl.Controls.Add(gridContainer1);
            emotionalLayoutControl.Controls.Add(priorInpatientGridContainer);
            emotionalLayoutControl.Controls.Add(priorOutpatientGridContainer);
            emotionalLayoutControl.Controls.Add(priorPsychotropicMedicationFamilyUsageDetailMemoEdit);
            emotionalLayoutControl.Controls.Add(priorOutpatientPsychotherapyFamilyDetailMemoEdit);
            emotionalLayoutControl.Controls.Add(priorInpatientFamilyDetailMemoEdit);
            emotionalLayoutControl.Controls.Add(priorInpatientFacilityNameTextBox);
            emotionalLayoutControl.Controls.Add(priorInpatientOccasionNumberTextBox1);
            emotionalLayoutControl.Controls.Add(priorOutpatientPsychotherapyProviderNameTextBox);
            emotionalLayoutControl.Controls.Add(priorInpatientOccasionNumberTextBox);
            emotionalLayoutControl.Controls.Add(priorOutpatientPsychotherapySessionsTextBox);
            emotionalLayoutControl.Cursor = System.Windows.Forms.Cursors.Default;
            emotionalLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            emotionalLayoutControl.Location = new System.Drawing.Point(4, 4);
            emotionalLayoutControl.Name = "emotionalLayoutControl";
            emotionalLayoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            emotionalLayoutControl.Root = layoutControlGroup6;
            emotionalLayoutControl.Size = new System.Drawing.Size(824, 446);
            emotionalLayoutControl.TabIndex = 2;
            emotionalLayoutControl.Text = "layoutControl3";
            // 
            // radioGroup6
            // 
            radioGroup6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", biopsychosocialHistoryBindingSource, "PriorPsychotropicMedicationFamilyUsage", true));
            radioGroup6.Location = new System.Drawing.Point(275, 846);
            radioGroup6.Margin = new System.Windows.Forms.Padding(2);
            radioGroup6.Name = "radioGroup6";
            radioGroup6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioGroup6.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"), new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No") });
            radioGroup6.Size = new System.Drawing.Size(96, 23);
            radioGroup6.StyleController = emotionalLayoutControl;
            radioGroup6.TabIndex = 83;
            // 
            // radioGroup5
            // 
            radioGroup5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", biopsychosocialHistoryBindingSource, "PriorPsychotropicMedicationUsage", true));
            radioGroup5.Location = new System.Drawing.Point(238, 686);
            radioGroup5.Margin = new System.Windows.Forms.Padding(2);
            radioGroup5.Name = "radioGroup5";
            radioGroup5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioGroup5.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"), new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No") });
            radioGroup5.Size = new System.Drawing.Size(98, 23);
            radioGroup5.StyleController = emotionalLayoutControl;
            radioGroup5.TabIndex = 82;
            // 
            // radioGroup4
            // 
            radioGroup4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", biopsychosocialHistoryBindingSource, "PriorInpatientFamilyMember", true));
            radioGroup4.Location = new System.Drawing.Point(504, 528);
            radioGroup4.Margin = new System.Windows.Forms.Padding(2);
            radioGroup4.Name = "radioGroup4";
            radioGroup4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioGroup4.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"), new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No") });
            radioGroup4.Size = new System.Drawing.Size(96, 23);
            radioGroup4.StyleController = emotionalLayoutControl;
            radioGroup4.TabIndex = 81;
            // 
            // radioGroup3
            // 
            radioGroup3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", biopsychosocialHistoryBindingSource, "PriorInpatientPsychotherapy", true));
            radioGroup3.Location = new System.Drawing.Point(394, 344);
            radioGroup3.Margin = new System.Windows.Forms.Padding(2);
            radioGroup3.Name = "radioGroup3";
            radioGroup3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioGroup3.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"), new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No") });
            radioGroup3.Size = new System.Drawing.Size(102, 23);
            radioGroup3.StyleController = emotionalLayoutControl;
            radioGroup3.TabIndex = 80;
            // 
            // radioGroup2
            // 
            radioGroup2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapyFamilyMember", true));
            radioGroup2.Location = new System.Drawing.Point(275, 186);
            radioGroup2.Margin = new System.Windows.Forms.Padding(2);
            radioGroup2.Name = "radioGroup2";
            radioGroup2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Yes"), new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "No") });
            radioGroup2.Size = new System.Drawing.Size(96, 23);
            radioGroup2.StyleController = emotionalLayoutControl;
            radioGroup2.TabIndex = 79;
            // 
            // radioGroup1
            // 
            radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", biopsychosocialHistoryBindingSource, "PriorOutpatientPsychotherapy", true));
            radioGroup1.Location = new System.Drawing.Point(161, 1);
            radioGroup1.Margin = new System.Windows.Forms.Padding(2);
            radioGroup1.Name = "radioGroup1";
        }
        #endregion
    }
}
