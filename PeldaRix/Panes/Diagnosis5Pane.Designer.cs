namespace PeldaRix.Panes
{
	partial class Diagnosis5Pane
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			this.layoutControl = new DevExpress.XtraLayout.LayoutControl ();
			this.severityOfImpairmentLookup = new DevExpress.XtraEditors.LookUpEdit ();
			this.levelOfInsightLookup = new DevExpress.XtraEditors.LookUpEdit ();
			this.textEdit2 = new DevExpress.XtraEditors.TextEdit ();
			this.pathogenicIssuesCheckedListBox = new DevExpress.XtraEditors.CheckedListBoxControl ();
			this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit ();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit ();
			this.pickListCombo1 = new PeldaRix.Common.Controls.PickListLookup ();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit ();
			this.stressorsGridContainer = new PeldaRix.Common.Controls.GridContainer ();
			this.axis4Grid = new DevExpress.XtraGrid.GridControl ();
			this.axis4StressorsBindingSource = new System.Windows.Forms.BindingSource (this.components);
			this.axis4GridView = new DevExpress.XtraGrid.Views.Grid.GridView ();
			this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn ();
			this.diagnosisGridContainer = new PeldaRix.Common.Controls.GridContainer ();
			this.diagnosisGrid = new DevExpress.XtraGrid.GridControl ();
			this.planDiagnosesBindingSource = new System.Windows.Forms.BindingSource (this.components);
			this.diagnosisGridView = new DevExpress.XtraGrid.Views.Grid.GridView ();
			this.colLegalCode = new DevExpress.XtraGrid.Columns.GridColumn ();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn ();
			this.correlatedDisordersGridContainer = new PeldaRix.Common.Controls.GridContainer ();
			this.correlatedDisordersGrid = new DevExpress.XtraGrid.GridControl ();
			this.correlatedDisordersBindingSource = new System.Windows.Forms.BindingSource (this.components);
			this.correlatedDisordersGridView = new DevExpress.XtraGrid.Views.Grid.GridView ();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn ();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn ();
			this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit ();
			this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit ();
			this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit ();
			this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit ();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.AxisVGroup = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.Axis5Current = new DevExpress.XtraLayout.LayoutControlItem ();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem ();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.specifiersTabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup ();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.AxisIDiagnosis1 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.AxisIDiagnosis = new DevExpress.XtraLayout.LayoutControlItem ();
			this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup ();
			this.AxisIVStressors = new DevExpress.XtraLayout.LayoutControlItem ();
			((System.ComponentModel.ISupportInitialize) (this.episodeBindingSource)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControl)).BeginInit ();
			this.layoutControl.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.severityOfImpairmentLookup.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.levelOfInsightLookup.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.textEdit2.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.pathogenicIssuesCheckedListBox)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit2.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit1.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.pickListCombo1.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.textEdit1.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.stressorsGridContainer.ButtonPanel)).BeginInit ();
			this.stressorsGridContainer.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.axis4Grid)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.axis4StressorsBindingSource)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.axis4GridView)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.diagnosisGridContainer.ButtonPanel)).BeginInit ();
			this.diagnosisGridContainer.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.diagnosisGrid)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.planDiagnosesBindingSource)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.diagnosisGridView)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersGridContainer.ButtonPanel)).BeginInit ();
			this.correlatedDisordersGridContainer.SuspendLayout ();
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersGrid)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersBindingSource)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersGridView)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit3.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit4.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit5.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit6.Properties)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisVGroup)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.Axis5Current)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.specifiersTabbedControlGroup)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup3)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem6)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem7)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem8)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup5)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem11)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup7)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisIDiagnosis1)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup8)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem4)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup9)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem5)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup4)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem9)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup6)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem10)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup10)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisIDiagnosis)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup11)).BeginInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisIVStressors)).BeginInit ();
			this.SuspendLayout ();
			// 
			// layoutControl
			// 
			this.layoutControl.AllowCustomization = false;
			this.layoutControl.Controls.Add (this.severityOfImpairmentLookup);
			this.layoutControl.Controls.Add (this.levelOfInsightLookup);
			this.layoutControl.Controls.Add (this.textEdit2);
			this.layoutControl.Controls.Add (this.pathogenicIssuesCheckedListBox);
			this.layoutControl.Controls.Add (this.memoEdit2);
			this.layoutControl.Controls.Add (this.memoEdit1);
			this.layoutControl.Controls.Add (this.pickListCombo1);
			this.layoutControl.Controls.Add (this.textEdit1);
			this.layoutControl.Controls.Add (this.stressorsGridContainer);
			this.layoutControl.Controls.Add (this.diagnosisGridContainer);
			this.layoutControl.Controls.Add (this.correlatedDisordersGridContainer);
			this.layoutControl.Controls.Add (this.memoEdit3);
			this.layoutControl.Controls.Add (this.memoEdit4);
			this.layoutControl.Controls.Add (this.memoEdit5);
			this.layoutControl.Controls.Add (this.memoEdit6);
			this.layoutControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.layoutControl.Dock = System.Windows.Forms.DockStyle.Top;
			this.layoutControl.Location = new System.Drawing.Point (5, 5);
			this.layoutControl.Name = "layoutControl";
			this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
			this.layoutControl.Root = this.layoutControlGroup1;
			this.layoutControl.Size = new System.Drawing.Size (919, 699);
			this.layoutControl.TabIndex = 1;
			this.layoutControl.Text = "layoutControl1";
			// 
			// severityOfImpairmentLookup
			// 
			this.severityOfImpairmentLookup.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "SeverityOfImpairment", true));
			this.severityOfImpairmentLookup.Location = new System.Drawing.Point (269, 216);
			this.severityOfImpairmentLookup.Name = "severityOfImpairmentLookup";
			this.severityOfImpairmentLookup.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.severityOfImpairmentLookup.Size = new System.Drawing.Size (624, 20);
			this.severityOfImpairmentLookup.StyleController = this.layoutControl;
			this.severityOfImpairmentLookup.TabIndex = 19;
			// 
			// levelOfInsightLookup
			// 
			this.levelOfInsightLookup.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "LevelOfInsight", true));
			this.levelOfInsightLookup.Location = new System.Drawing.Point (263, 216);
			this.levelOfInsightLookup.Name = "levelOfInsightLookup";
			this.levelOfInsightLookup.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.levelOfInsightLookup.Size = new System.Drawing.Size (630, 20);
			this.levelOfInsightLookup.StyleController = this.layoutControl;
			this.levelOfInsightLookup.TabIndex = 18;
			// 
			// textEdit2
			// 
			this.textEdit2.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "PathogenicCareIssuesOther", true));
			this.textEdit2.Location = new System.Drawing.Point (272, 277);
			this.textEdit2.Name = "textEdit2";
			this.textEdit2.Size = new System.Drawing.Size (621, 20);
			this.textEdit2.StyleController = this.layoutControl;
			this.textEdit2.TabIndex = 17;
			// 
			// pathogenicIssuesCheckedListBox
			// 
			this.pathogenicIssuesCheckedListBox.CheckOnClick = true;
			this.pathogenicIssuesCheckedListBox.ColumnWidth = 175;
			this.pathogenicIssuesCheckedListBox.DataBindings.Add (new System.Windows.Forms.Binding ("Text", this.episodeBindingSource, "PathogenicCareIssues", true));
			this.pathogenicIssuesCheckedListBox.Items.AddRange (new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Emotional Neglect"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Physical Neglect"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Emotional Abuse"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Physical Abuse"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Sexual Abuse"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Caregiver Turnover"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Attachment Barriers"),
				new DevExpress.XtraEditors.Controls.CheckedListBoxItem (null, "Harsh Punishment")});
			this.pathogenicIssuesCheckedListBox.Location = new System.Drawing.Point (272, 216);
			this.pathogenicIssuesCheckedListBox.MultiColumn = true;
			this.pathogenicIssuesCheckedListBox.Name = "pathogenicIssuesCheckedListBox";
			this.pathogenicIssuesCheckedListBox.Size = new System.Drawing.Size (621, 57);
			this.pathogenicIssuesCheckedListBox.StyleController = this.layoutControl;
			this.pathogenicIssuesCheckedListBox.TabIndex = 16;
			// 
			// memoEdit2
			// 
			this.memoEdit2.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "ContributingIssues", true));
			this.memoEdit2.Location = new System.Drawing.Point (26, 232);
			this.memoEdit2.Name = "memoEdit2";
			this.memoEdit2.Size = new System.Drawing.Size (867, 111);
			this.memoEdit2.StyleController = this.layoutControl;
			this.memoEdit2.TabIndex = 15;
			// 
			// memoEdit1
			// 
			this.memoEdit1.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "LevelOfInsightComment", true));
			this.memoEdit1.Location = new System.Drawing.Point (263, 240);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size (630, 103);
			this.memoEdit1.StyleController = this.layoutControl;
			this.memoEdit1.TabIndex = 14;
			// 
			// pickListCombo1
			// 
			this.pickListCombo1.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "CurrentAxis5", true));
			this.pickListCombo1.Location = new System.Drawing.Point (54, 665);
			this.pickListCombo1.Name = "pickListCombo1";
			this.pickListCombo1.PickListName = "Axis V";
			this.pickListCombo1.Properties.Buttons.AddRange (new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton (DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.pickListCombo1.Properties.NullText = "";
			this.pickListCombo1.Properties.ShowFooter = false;
			this.pickListCombo1.Properties.ShowHeader = false;
			this.pickListCombo1.Size = new System.Drawing.Size (283, 20);
			this.pickListCombo1.StyleController = this.layoutControl;
			this.pickListCombo1.TabIndex = 9;
			// 
			// textEdit1
			// 
			this.textEdit1.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "PrimaryProblemName", true));
			this.textEdit1.Location = new System.Drawing.Point (82, 2);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Properties.ReadOnly = true;
			this.textEdit1.Size = new System.Drawing.Size (835, 20);
			this.textEdit1.StyleController = this.layoutControl;
			this.textEdit1.TabIndex = 8;
			// 
			// stressorsGridContainer
			// 
			this.stressorsGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.stressorsGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
			this.stressorsGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.stressorsGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.stressorsGridContainer.ButtonPanel.Location = new System.Drawing.Point (806, 0);
			this.stressorsGridContainer.ButtonPanel.Name = "ButtonPanel";
			this.stressorsGridContainer.ButtonPanel.Size = new System.Drawing.Size (85, 113);
			this.stressorsGridContainer.ButtonPanel.TabIndex = 2;
			this.stressorsGridContainer.Controls.Add (this.axis4Grid);
			this.stressorsGridContainer.Grid = this.axis4Grid;
			this.stressorsGridContainer.Location = new System.Drawing.Point (14, 505);
			this.stressorsGridContainer.Name = "stressorsGridContainer";
			this.stressorsGridContainer.Size = new System.Drawing.Size (891, 113);
			this.stressorsGridContainer.TabIndex = 6;
			this.stressorsGridContainer.ValidateData = true;
			// 
			// axis4Grid
			// 
			this.axis4Grid.DataSource = this.axis4StressorsBindingSource;
			this.axis4Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axis4Grid.Location = new System.Drawing.Point (0, 0);
			this.axis4Grid.MainView = this.axis4GridView;
			this.axis4Grid.Name = "axis4Grid";
			this.axis4Grid.Size = new System.Drawing.Size (806, 113);
			this.axis4Grid.TabIndex = 7;
			this.axis4Grid.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.axis4GridView});
			// 
			// axis4StressorsBindingSource
			// 
			this.axis4StressorsBindingSource.DataMember = "Axis4Stressors";
			this.axis4StressorsBindingSource.DataSource = this.episodeBindingSource;
			// 
			// axis4GridView
			// 
			this.axis4GridView.Columns.AddRange (new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colDescription2});
			this.axis4GridView.GridControl = this.axis4Grid;
			this.axis4GridView.Name = "axis4GridView";
			this.axis4GridView.OptionsCustomization.AllowFilter = false;
			this.axis4GridView.OptionsCustomization.AllowGroup = false;
			this.axis4GridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.axis4GridView.OptionsView.ShowDetailButtons = false;
			this.axis4GridView.OptionsView.ShowGroupPanel = false;
			// 
			// colDescription2
			// 
			this.colDescription2.Caption = "Description";
			this.colDescription2.FieldName = "Description";
			this.colDescription2.Name = "colDescription2";
			this.colDescription2.Visible = true;
			this.colDescription2.VisibleIndex = 0;
			// 
			// diagnosisGridContainer
			// 
			this.diagnosisGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.diagnosisGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
			this.diagnosisGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.diagnosisGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.diagnosisGridContainer.ButtonPanel.Location = new System.Drawing.Point (806, 0);
			this.diagnosisGridContainer.ButtonPanel.Name = "ButtonPanel";
			this.diagnosisGridContainer.ButtonPanel.Size = new System.Drawing.Size (85, 77);
			this.diagnosisGridContainer.ButtonPanel.TabIndex = 2;
			this.diagnosisGridContainer.Controls.Add (this.diagnosisGrid);
			this.diagnosisGridContainer.Grid = this.diagnosisGrid;
			this.diagnosisGridContainer.Location = new System.Drawing.Point (14, 57);
			this.diagnosisGridContainer.Name = "diagnosisGridContainer";
			this.diagnosisGridContainer.Size = new System.Drawing.Size (891, 77);
			this.diagnosisGridContainer.TabIndex = 4;
			this.diagnosisGridContainer.ValidateData = true;
			// 
			// diagnosisGrid
			// 
			this.diagnosisGrid.DataSource = this.planDiagnosesBindingSource;
			this.diagnosisGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.diagnosisGrid.Location = new System.Drawing.Point (0, 0);
			this.diagnosisGrid.MainView = this.diagnosisGridView;
			this.diagnosisGrid.Name = "diagnosisGrid";
			this.diagnosisGrid.Size = new System.Drawing.Size (806, 77);
			this.diagnosisGrid.TabIndex = 6;
			this.diagnosisGrid.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.diagnosisGridView});
			// 
			// planDiagnosesBindingSource
			// 
			this.planDiagnosesBindingSource.DataMember = "PlanDiagnoses";
			this.planDiagnosesBindingSource.DataSource = this.episodeBindingSource;
			// 
			// diagnosisGridView
			// 
			this.diagnosisGridView.Columns.AddRange (new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colLegalCode,
				this.colDescription});
			this.diagnosisGridView.GridControl = this.diagnosisGrid;
			this.diagnosisGridView.Name = "diagnosisGridView";
			this.diagnosisGridView.OptionsCustomization.AllowFilter = false;
			this.diagnosisGridView.OptionsCustomization.AllowGroup = false;
			this.diagnosisGridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.diagnosisGridView.OptionsView.ShowDetailButtons = false;
			this.diagnosisGridView.OptionsView.ShowGroupPanel = false;
			// 
			// colLegalCode
			// 
			this.colLegalCode.Caption = "Code";
			this.colLegalCode.FieldName = "LegalCode";
			this.colLegalCode.Name = "colLegalCode";
			this.colLegalCode.Visible = true;
			this.colLegalCode.VisibleIndex = 0;
			this.colLegalCode.Width = 100;
			// 
			// colDescription
			// 
			this.colDescription.Caption = "Description";
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			this.colDescription.Width = 540;
			// 
			// correlatedDisordersGridContainer
			// 
			this.correlatedDisordersGridContainer.ButtonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.correlatedDisordersGridContainer.ButtonPanel.Appearance.Options.UseBackColor = true;
			this.correlatedDisordersGridContainer.ButtonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.correlatedDisordersGridContainer.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.correlatedDisordersGridContainer.ButtonPanel.Location = new System.Drawing.Point (782, 0);
			this.correlatedDisordersGridContainer.ButtonPanel.Name = "ButtonPanel";
			this.correlatedDisordersGridContainer.ButtonPanel.Size = new System.Drawing.Size (85, 111);
			this.correlatedDisordersGridContainer.ButtonPanel.TabIndex = 2;
			this.correlatedDisordersGridContainer.Controls.Add (this.correlatedDisordersGrid);
			this.correlatedDisordersGridContainer.Grid = this.correlatedDisordersGrid;
			this.correlatedDisordersGridContainer.Location = new System.Drawing.Point (26, 232);
			this.correlatedDisordersGridContainer.Name = "correlatedDisordersGridContainer";
			this.correlatedDisordersGridContainer.Size = new System.Drawing.Size (867, 111);
			this.correlatedDisordersGridContainer.TabIndex = 4;
			this.correlatedDisordersGridContainer.ValidateData = true;
			// 
			// correlatedDisordersGrid
			// 
			this.correlatedDisordersGrid.DataSource = this.correlatedDisordersBindingSource;
			this.correlatedDisordersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.correlatedDisordersGrid.Location = new System.Drawing.Point (0, 0);
			this.correlatedDisordersGrid.MainView = this.correlatedDisordersGridView;
			this.correlatedDisordersGrid.Name = "correlatedDisordersGrid";
			this.correlatedDisordersGrid.Size = new System.Drawing.Size (782, 111);
			this.correlatedDisordersGrid.TabIndex = 6;
			this.correlatedDisordersGrid.ViewCollection.AddRange (new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.correlatedDisordersGridView});
			// 
			// correlatedDisordersBindingSource
			// 
			this.correlatedDisordersBindingSource.DataMember = "PlanCorrelatedDisorderDiagnoses";
			this.correlatedDisordersBindingSource.DataSource = this.episodeBindingSource;
			// 
			// correlatedDisordersGridView
			// 
			this.correlatedDisordersGridView.Columns.AddRange (new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.gridColumn1,
				this.gridColumn2});
			this.correlatedDisordersGridView.GridControl = this.correlatedDisordersGrid;
			this.correlatedDisordersGridView.Name = "correlatedDisordersGridView";
			this.correlatedDisordersGridView.OptionsCustomization.AllowFilter = false;
			this.correlatedDisordersGridView.OptionsCustomization.AllowGroup = false;
			this.correlatedDisordersGridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.correlatedDisordersGridView.OptionsView.ShowDetailButtons = false;
			this.correlatedDisordersGridView.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Code";
			this.gridColumn1.FieldName = "LegalCode";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 100;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Description";
			this.gridColumn2.FieldName = "Description";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 540;
			// 
			// memoEdit3
			// 
			this.memoEdit3.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "SeverityOfImpairmentComment", true));
			this.memoEdit3.Location = new System.Drawing.Point (269, 240);
			this.memoEdit3.Name = "memoEdit3";
			this.memoEdit3.Size = new System.Drawing.Size (624, 103);
			this.memoEdit3.StyleController = this.layoutControl;
			this.memoEdit3.TabIndex = 14;
			// 
			// memoEdit4
			// 
			this.memoEdit4.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "PathogenicCareIssuesComment", true));
			this.memoEdit4.Location = new System.Drawing.Point (272, 301);
			this.memoEdit4.Name = "memoEdit4";
			this.memoEdit4.Size = new System.Drawing.Size (621, 42);
			this.memoEdit4.StyleController = this.layoutControl;
			this.memoEdit4.TabIndex = 14;
			// 
			// memoEdit5
			// 
			this.memoEdit5.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "OtherDiagnosisSpecifiers", true));
			this.memoEdit5.Location = new System.Drawing.Point (74, 216);
			this.memoEdit5.Name = "memoEdit5";
			this.memoEdit5.Size = new System.Drawing.Size (819, 127);
			this.memoEdit5.StyleController = this.layoutControl;
			this.memoEdit5.TabIndex = 14;
			// 
			// memoEdit6
			// 
			this.memoEdit6.DataBindings.Add (new System.Windows.Forms.Binding ("EditValue", this.episodeBindingSource, "PhysicalHealthIssues", true));
			this.memoEdit6.Location = new System.Drawing.Point (62, 402);
			this.memoEdit6.Name = "memoEdit6";
			this.memoEdit6.Size = new System.Drawing.Size (843, 56);
			this.memoEdit6.StyleController = this.layoutControl;
			this.memoEdit6.TabIndex = 14;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "Root";
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem1,
				this.AxisVGroup,
				this.layoutControlGroup2,
				this.layoutControlGroup6,
				this.layoutControlGroup10,
				this.layoutControlGroup11});
			this.layoutControlGroup1.Location = new System.Drawing.Point (0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new System.Drawing.Size (919, 699);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.textEdit1;
			this.layoutControlItem1.CustomizationFormText = "Primary Problem";
			this.layoutControlItem1.Location = new System.Drawing.Point (0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size (919, 24);
			this.layoutControlItem1.Text = "Primary Problem";
			this.layoutControlItem1.TextSize = new System.Drawing.Size (77, 13);
			// 
			// AxisVGroup
			// 
			this.AxisVGroup.CustomizationFormText = "Axis V Functioning Level (GAF Score)";
			this.AxisVGroup.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.Axis5Current,
				this.emptySpaceItem2});
			this.AxisVGroup.Location = new System.Drawing.Point (0, 632);
			this.AxisVGroup.Name = "AxisVGroup";
			this.AxisVGroup.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignWithChildren;
			this.AxisVGroup.Size = new System.Drawing.Size (919, 67);
			this.AxisVGroup.Text = "Current Level of Functioning (GAF Score)";
			// 
			// Axis5Current
			// 
			this.Axis5Current.Control = this.pickListCombo1;
			this.Axis5Current.CustomizationFormText = "Current";
			this.Axis5Current.Location = new System.Drawing.Point (0, 0);
			this.Axis5Current.Name = "Axis5Current";
			this.Axis5Current.Size = new System.Drawing.Size (327, 24);
			this.Axis5Current.Text = "Current";
			this.Axis5Current.TextSize = new System.Drawing.Size (37, 13);
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point (327, 0);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size (568, 24);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size (0, 0);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.specifiersTabbedControlGroup});
			this.layoutControlGroup2.Location = new System.Drawing.Point (0, 148);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size (919, 221);
			this.layoutControlGroup2.Text = "Specifiers";
			// 
			// specifiersTabbedControlGroup
			// 
			this.specifiersTabbedControlGroup.Location = new System.Drawing.Point (0, 0);
			this.specifiersTabbedControlGroup.Name = "specifiersTabbedControlGroup";
			this.specifiersTabbedControlGroup.SelectedTabPage = this.layoutControlGroup4;
			this.specifiersTabbedControlGroup.SelectedTabPageIndex = 5;
			this.specifiersTabbedControlGroup.Size = new System.Drawing.Size (895, 178);
			this.specifiersTabbedControlGroup.TabPages.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlGroup5,
				this.layoutControlGroup7,
				this.layoutControlGroup8,
				this.layoutControlGroup9,
				this.layoutControlGroup3,
				this.layoutControlGroup4});
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem6,
				this.layoutControlItem7,
				this.layoutControlItem8});
			this.layoutControlGroup3.Location = new System.Drawing.Point (0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size (871, 131);
			this.layoutControlGroup3.Text = "Pathogenic Care Issues";
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.pathogenicIssuesCheckedListBox;
			this.layoutControlItem6.Location = new System.Drawing.Point (0, 0);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size (0, 61);
			this.layoutControlItem6.MinSize = new System.Drawing.Size (304, 61);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size (871, 61);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = "For Children/Adolescents - Pathogenic Care Issues";
			this.layoutControlItem6.TextSize = new System.Drawing.Size (243, 13);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.memoEdit4;
			this.layoutControlItem7.CustomizationFormText = "Comment";
			this.layoutControlItem7.Location = new System.Drawing.Point (0, 85);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size (871, 46);
			this.layoutControlItem7.Text = "Comment";
			this.layoutControlItem7.TextSize = new System.Drawing.Size (243, 13);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.textEdit2;
			this.layoutControlItem8.Location = new System.Drawing.Point (0, 61);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size (871, 24);
			this.layoutControlItem8.Text = "Other";
			this.layoutControlItem8.TextSize = new System.Drawing.Size (243, 13);
			// 
			// layoutControlGroup5
			// 
			this.layoutControlGroup5.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem2,
				this.layoutControlItem11});
			this.layoutControlGroup5.Location = new System.Drawing.Point (0, 0);
			this.layoutControlGroup5.Name = "layoutControlGroup5";
			this.layoutControlGroup5.Size = new System.Drawing.Size (871, 131);
			this.layoutControlGroup5.Text = "Level of Insight";
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.memoEdit1;
			this.layoutControlItem2.Location = new System.Drawing.Point (0, 24);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size (871, 107);
			this.layoutControlItem2.Text = "Comment";
			this.layoutControlItem2.TextSize = new System.Drawing.Size (234, 13);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.levelOfInsightLookup;
			this.layoutControlItem11.Location = new System.Drawing.Point (0, 0);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size (871, 24);
			this.layoutControlItem11.Text = "Level of Insight Regarding Presenting Problem(s)";
			this.layoutControlItem11.TextSize = new System.Drawing.Size (234, 13);
			// 
			// layoutControlGroup7
			// 
			this.layoutControlGroup7.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.AxisIDiagnosis1});
			this.layoutControlGroup7.Location = new System.Drawing.Point (0, 0);
			this.layoutControlGroup7.Name = "layoutControlGroup7";
			this.layoutControlGroup7.Size = new System.Drawing.Size (871, 131);
			this.layoutControlGroup7.Text = "Correlated Disorders";
			// 
			// AxisIDiagnosis1
			// 
			this.AxisIDiagnosis1.Control = this.correlatedDisordersGridContainer;
			this.AxisIDiagnosis1.CustomizationFormText = "Axis I Diagnosis";
			this.AxisIDiagnosis1.Location = new System.Drawing.Point (0, 0);
			this.AxisIDiagnosis1.Name = "AxisIDiagnosis1";
			this.AxisIDiagnosis1.Size = new System.Drawing.Size (871, 131);
			this.AxisIDiagnosis1.Text = "Correlated Disorders Accompanying Primary Problem";
			this.AxisIDiagnosis1.TextLocation = DevExpress.Utils.Locations.Top;
			this.AxisIDiagnosis1.TextSize = new System.Drawing.Size (251, 13);
			// 
			// layoutControlGroup8
			// 
			this.layoutControlGroup8.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem4});
			this.layoutControlGroup8.Location = new System.Drawing.Point (0, 0);
			this.layoutControlGroup8.Name = "layoutControlGroup8";
			this.layoutControlGroup8.Size = new System.Drawing.Size (871, 131);
			this.layoutControlGroup8.Text = "Contributing Issues";
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.memoEdit2;
			this.layoutControlItem4.Location = new System.Drawing.Point (0, 0);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size (871, 131);
			this.layoutControlItem4.Text = "Age, Gender, or Cultural Issues Contributing to Presenting Problem";
			this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem4.TextSize = new System.Drawing.Size (309, 13);
			// 
			// layoutControlGroup9
			// 
			this.layoutControlGroup9.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem5,
				this.layoutControlItem3});
			this.layoutControlGroup9.Location = new System.Drawing.Point (0, 0);
			this.layoutControlGroup9.Name = "layoutControlGroup9";
			this.layoutControlGroup9.Size = new System.Drawing.Size (871, 131);
			this.layoutControlGroup9.Text = "Severity of Impairment";
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.memoEdit3;
			this.layoutControlItem5.CustomizationFormText = "Comment";
			this.layoutControlItem5.Location = new System.Drawing.Point (0, 24);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size (871, 107);
			this.layoutControlItem5.Text = "Comment";
			this.layoutControlItem5.TextSize = new System.Drawing.Size (240, 13);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.severityOfImpairmentLookup;
			this.layoutControlItem3.Location = new System.Drawing.Point (0, 0);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size (871, 24);
			this.layoutControlItem3.Text = "Severity of Impairment Due to Presenting Problem";
			this.layoutControlItem3.TextSize = new System.Drawing.Size (240, 13);
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem9});
			this.layoutControlGroup4.Location = new System.Drawing.Point (0, 0);
			this.layoutControlGroup4.Name = "layoutControlGroup4";
			this.layoutControlGroup4.Size = new System.Drawing.Size (871, 131);
			this.layoutControlGroup4.Text = "Other Diagnosis Specifiers";
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.memoEdit5;
			this.layoutControlItem9.CustomizationFormText = "Comment";
			this.layoutControlItem9.Location = new System.Drawing.Point (0, 0);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size (871, 131);
			this.layoutControlItem9.Text = "Comment";
			this.layoutControlItem9.TextSize = new System.Drawing.Size (45, 13);
			// 
			// layoutControlGroup6
			// 
			this.layoutControlGroup6.CustomizationFormText = "Other Diagnosis Specifiers";
			this.layoutControlGroup6.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem10});
			this.layoutControlGroup6.Location = new System.Drawing.Point (0, 369);
			this.layoutControlGroup6.Name = "layoutControlGroup6";
			this.layoutControlGroup6.Size = new System.Drawing.Size (919, 103);
			this.layoutControlGroup6.Text = "Physical Health Issues That Complicate the Clinical Picture";
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.memoEdit6;
			this.layoutControlItem10.CustomizationFormText = "Comment";
			this.layoutControlItem10.Location = new System.Drawing.Point (0, 0);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size (895, 60);
			this.layoutControlItem10.Text = "Comment";
			this.layoutControlItem10.TextSize = new System.Drawing.Size (45, 13);
			// 
			// layoutControlGroup10
			// 
			this.layoutControlGroup10.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.AxisIDiagnosis});
			this.layoutControlGroup10.Location = new System.Drawing.Point (0, 24);
			this.layoutControlGroup10.Name = "layoutControlGroup10";
			this.layoutControlGroup10.Size = new System.Drawing.Size (919, 124);
			this.layoutControlGroup10.Text = "Diagnosis";
			// 
			// AxisIDiagnosis
			// 
			this.AxisIDiagnosis.Control = this.diagnosisGridContainer;
			this.AxisIDiagnosis.CustomizationFormText = "Axis I Diagnosis";
			this.AxisIDiagnosis.Location = new System.Drawing.Point (0, 0);
			this.AxisIDiagnosis.Name = "AxisIDiagnosis";
			this.AxisIDiagnosis.Size = new System.Drawing.Size (895, 81);
			this.AxisIDiagnosis.Text = "Diagnosis";
			this.AxisIDiagnosis.TextLocation = DevExpress.Utils.Locations.Top;
			this.AxisIDiagnosis.TextSize = new System.Drawing.Size (0, 0);
			this.AxisIDiagnosis.TextVisible = false;
			// 
			// layoutControlGroup11
			// 
			this.layoutControlGroup11.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.AxisIVStressors});
			this.layoutControlGroup11.Location = new System.Drawing.Point (0, 472);
			this.layoutControlGroup11.Name = "layoutControlGroup11";
			this.layoutControlGroup11.Size = new System.Drawing.Size (919, 160);
			this.layoutControlGroup11.Text = "Stressors Present";
			// 
			// AxisIVStressors
			// 
			this.AxisIVStressors.Control = this.stressorsGridContainer;
			this.AxisIVStressors.CustomizationFormText = "Axis IV Stressors";
			this.AxisIVStressors.Location = new System.Drawing.Point (0, 0);
			this.AxisIVStressors.Name = "AxisIVStressors";
			this.AxisIVStressors.Size = new System.Drawing.Size (895, 117);
			this.AxisIVStressors.Text = "Stressors Present";
			this.AxisIVStressors.TextLocation = DevExpress.Utils.Locations.Top;
			this.AxisIVStressors.TextSize = new System.Drawing.Size (0, 0);
			this.AxisIVStressors.TextVisible = false;
			// 
			// Diagnosis5Pane
			// 
			this.AllowLayoutCustomizing = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add (this.layoutControl);
			this.LayoutControl = this.layoutControl;
			this.Name = "Diagnosis5Pane";
			this.Size = new System.Drawing.Size (929, 741);
			((System.ComponentModel.ISupportInitialize) (this.episodeBindingSource)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControl)).EndInit ();
			this.layoutControl.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.severityOfImpairmentLookup.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.levelOfInsightLookup.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.textEdit2.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.pathogenicIssuesCheckedListBox)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit2.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit1.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.pickListCombo1.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.textEdit1.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.stressorsGridContainer.ButtonPanel)).EndInit ();
			this.stressorsGridContainer.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.axis4Grid)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.axis4StressorsBindingSource)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.axis4GridView)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.diagnosisGridContainer.ButtonPanel)).EndInit ();
			this.diagnosisGridContainer.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.diagnosisGrid)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.planDiagnosesBindingSource)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.diagnosisGridView)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersGridContainer.ButtonPanel)).EndInit ();
			this.correlatedDisordersGridContainer.ResumeLayout (false);
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersGrid)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersBindingSource)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.correlatedDisordersGridView)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit3.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit4.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit5.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.memoEdit6.Properties)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup1)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem1)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisVGroup)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.Axis5Current)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.emptySpaceItem2)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup2)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.specifiersTabbedControlGroup)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup3)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem6)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem7)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem8)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup5)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem2)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem11)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup7)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisIDiagnosis1)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup8)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem4)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup9)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem5)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem3)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup4)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem9)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup6)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlItem10)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup10)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisIDiagnosis)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.layoutControlGroup11)).EndInit ();
			((System.ComponentModel.ISupportInitialize) (this.AxisIVStressors)).EndInit ();
			this.ResumeLayout (false);
		}

		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private PeldaRix.Common.Controls.GridContainer diagnosisGridContainer;
		private DevExpress.XtraLayout.LayoutControlItem AxisIDiagnosis;
		private DevExpress.XtraGrid.GridControl diagnosisGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView diagnosisGridView;
		private PeldaRix.Common.Controls.GridContainer stressorsGridContainer;
		private DevExpress.XtraLayout.LayoutControlItem AxisIVStressors;
		private DevExpress.XtraGrid.GridControl axis4Grid;
		private DevExpress.XtraGrid.Views.Grid.GridView axis4GridView;
		private System.Windows.Forms.BindingSource planDiagnosesBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colLegalCode;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private System.Windows.Forms.BindingSource axis4StressorsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
		private DevExpress.XtraEditors.TextEdit textEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private PeldaRix.Common.Controls.PickListLookup pickListCombo1;
		private DevExpress.XtraLayout.LayoutControlGroup AxisVGroup;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem Axis5Current;
		private DevExpress.XtraEditors.MemoEdit memoEdit1;
		private DevExpress.XtraEditors.MemoEdit memoEdit2;
		private PeldaRix.Common.Controls.GridContainer correlatedDisordersGridContainer;
		private DevExpress.XtraGrid.GridControl correlatedDisordersGrid;
		private System.Windows.Forms.BindingSource correlatedDisordersBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView correlatedDisordersGridView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.MemoEdit memoEdit3;
		private DevExpress.XtraEditors.CheckedListBoxControl pathogenicIssuesCheckedListBox;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraEditors.MemoEdit memoEdit4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraEditors.TextEdit textEdit2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraEditors.MemoEdit memoEdit5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraEditors.MemoEdit memoEdit6;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.TabbedControlGroup specifiersTabbedControlGroup;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
		private DevExpress.XtraLayout.LayoutControlItem AxisIDiagnosis1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
		private DevExpress.XtraEditors.LookUpEdit levelOfInsightLookup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraEditors.LookUpEdit severityOfImpairmentLookup;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
	}
}
