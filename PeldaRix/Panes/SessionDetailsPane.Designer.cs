namespace PeldaRix.Panes
{
    partial class SessionDetailsPane
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.DateTimePicker sessionDate;
        private System.Windows.Forms.DateTimePicker startTime;
        private System.Windows.Forms.DateTimePicker endTime;
        private System.Windows.Forms.CheckBox billableCheck;
        private System.Windows.Forms.CheckBox didNotAttendCheck;
        private System.Windows.Forms.CheckBox countAsAuthorizedCheck;
        private System.Windows.Forms.TextBox appointmentNoteText;
        private System.Windows.Forms.TextBox psychotherapyNotesText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.BindingSource sessionProblemsBindingSource;
        private System.Windows.Forms.BindingSource interventionNotesBindingSource;
        private PeldaRix.Common.Controls.GridContainer sessionProblemGridContainer;
        private DevExpress.XtraGrid.GridControl sessionProblemGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView sessionProblemGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colProblemDescription;
        private PeldaRix.Common.Controls.GridContainer interventionNoteGridContainer;
        private DevExpress.XtraGrid.GridControl interventionNoteGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView interventionNoteGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colInterventionNoteDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.sessionDate = new System.Windows.Forms.DateTimePicker();
            this.startTime = new System.Windows.Forms.DateTimePicker();
            this.endTime = new System.Windows.Forms.DateTimePicker();
            this.billableCheck = new System.Windows.Forms.CheckBox();
            this.didNotAttendCheck = new System.Windows.Forms.CheckBox();
            this.countAsAuthorizedCheck = new System.Windows.Forms.CheckBox();
            this.appointmentNoteText = new System.Windows.Forms.TextBox();
            this.psychotherapyNotesText = new System.Windows.Forms.TextBox();
            this.sessionProblemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.interventionNotesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sessionProblemGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.sessionProblemGrid = new DevExpress.XtraGrid.GridControl();
            this.sessionProblemGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProblemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.interventionNoteGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.interventionNoteGrid = new DevExpress.XtraGrid.GridControl();
            this.interventionNoteGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInterventionNoteDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionProblemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionNotesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionProblemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionProblemGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionNoteGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionNoteGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // detailPanel
            // 
            this.detailPanel.Controls.Add(this.layoutControl);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.sessionDate);
            this.layoutControl.Controls.Add(this.startTime);
            this.layoutControl.Controls.Add(this.endTime);
            this.layoutControl.Controls.Add(this.billableCheck);
            this.layoutControl.Controls.Add(this.didNotAttendCheck);
            this.layoutControl.Controls.Add(this.countAsAuthorizedCheck);
            this.layoutControl.Controls.Add(this.appointmentNoteText);
            this.layoutControl.Controls.Add(this.psychotherapyNotesText);
            this.layoutControl.Controls.Add(this.sessionProblemGridContainer);
            this.layoutControl.Controls.Add(this.interventionNoteGridContainer);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 8);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(784, 587);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "layoutControl";
            // 
            // sessionDate
            // 
            this.sessionDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sessionsBindingSource, "SessionDate", true));
            this.sessionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.sessionDate.Location = new System.Drawing.Point(5, 21);
            this.sessionDate.Name = "sessionDate";
            this.sessionDate.Size = new System.Drawing.Size(120, 20);
            this.sessionDate.TabIndex = 0;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sessionDate;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 5);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(130, 41);
            this.layoutControlItem1.Text = "Date";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(110, 13);
            // 
            // startTime
            // 
            this.startTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sessionsBindingSource, "StartDateTime", true));
            this.startTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.startTime.ShowUpDown = true;
            this.startTime.Location = new System.Drawing.Point(140, 21);
            this.startTime.Name = "startTime";
            this.startTime.Size = new System.Drawing.Size(110, 20);
            this.startTime.TabIndex = 1;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.startTime;
            this.layoutControlItem2.Location = new System.Drawing.Point(135, 5);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 41);
            this.layoutControlItem2.Text = "Start";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(110, 13);
            // 
            // endTime
            // 
            this.endTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.sessionsBindingSource, "EndDateTime", true));
            this.endTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.endTime.ShowUpDown = true;
            this.endTime.Location = new System.Drawing.Point(265, 21);
            this.endTime.Name = "endTime";
            this.endTime.Size = new System.Drawing.Size(110, 20);
            this.endTime.TabIndex = 2;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.endTime;
            this.layoutControlItem3.Location = new System.Drawing.Point(260, 5);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(120, 41);
            this.layoutControlItem3.Text = "End";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(110, 13);
            // 
            // billableCheck
            // 
            this.billableCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sessionsBindingSource, "IsBillableContact", true));
            this.billableCheck.Text = "Billable contact";
            this.billableCheck.Location = new System.Drawing.Point(5, 55);
            this.billableCheck.Name = "billableCheck";
            this.billableCheck.Size = new System.Drawing.Size(140, 20);
            this.billableCheck.TabIndex = 3;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.billableCheck;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem4.TextVisible = false;
            // 
            // didNotAttendCheck
            // 
            this.didNotAttendCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sessionsBindingSource, "DidNotAttend", true));
            this.didNotAttendCheck.Text = "Did not attend";
            this.didNotAttendCheck.Location = new System.Drawing.Point(155, 55);
            this.didNotAttendCheck.Name = "didNotAttendCheck";
            this.didNotAttendCheck.Size = new System.Drawing.Size(140, 20);
            this.didNotAttendCheck.TabIndex = 4;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.didNotAttendCheck;
            this.layoutControlItem5.Location = new System.Drawing.Point(150, 50);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 30);
            this.layoutControlItem5.TextVisible = false;
            // 
            // countAsAuthorizedCheck
            // 
            this.countAsAuthorizedCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.sessionsBindingSource, "CountAsAuthorized", true));
            this.countAsAuthorizedCheck.Text = "Count as authorized";
            this.countAsAuthorizedCheck.Location = new System.Drawing.Point(305, 55);
            this.countAsAuthorizedCheck.Name = "countAsAuthorizedCheck";
            this.countAsAuthorizedCheck.Size = new System.Drawing.Size(160, 20);
            this.countAsAuthorizedCheck.TabIndex = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.countAsAuthorizedCheck;
            this.layoutControlItem6.Location = new System.Drawing.Point(300, 50);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(170, 30);
            this.layoutControlItem6.TextVisible = false;
            // 
            // appointmentNoteText
            // 
            this.appointmentNoteText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sessionsBindingSource, "AppointmentNote", true));
            this.appointmentNoteText.Multiline = true;
            this.appointmentNoteText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.appointmentNoteText.Location = new System.Drawing.Point(5, 106);
            this.appointmentNoteText.Name = "appointmentNoteText";
            this.appointmentNoteText.Size = new System.Drawing.Size(760, 120);
            this.appointmentNoteText.TabIndex = 6;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.appointmentNoteText;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(770, 141);
            this.layoutControlItem7.Text = "Appointment Note";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(110, 13);
            // 
            // psychotherapyNotesText
            // 
            this.psychotherapyNotesText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sessionsBindingSource, "PsychotherapyNotes", true));
            this.psychotherapyNotesText.Multiline = true;
            this.psychotherapyNotesText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.psychotherapyNotesText.Location = new System.Drawing.Point(5, 257);
            this.psychotherapyNotesText.Name = "psychotherapyNotesText";
            this.psychotherapyNotesText.Size = new System.Drawing.Size(760, 200);
            this.psychotherapyNotesText.TabIndex = 7;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.psychotherapyNotesText;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem8.Size = new System.Drawing.Size(770, 221);
            this.layoutControlItem8.Text = "Psychotherapy Notes";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(110, 13);
            // 
            // sessionProblemsBindingSource
            // 
            this.sessionProblemsBindingSource.DataSource = typeof(PeldaRix.BLL.SessionProblem);
            this.sessionProblemsBindingSource.CurrentChanged += new System.EventHandler(this.sessionProblemsBindingSource_CurrentChanged);
            // 
            // interventionNotesBindingSource
            // 
            this.interventionNotesBindingSource.DataSource = typeof(PeldaRix.BLL.SessionInterventionNote);
            // 
            // sessionProblemGridContainer
            // 
            this.sessionProblemGridContainer.Controls.Add(this.sessionProblemGrid);
            this.sessionProblemGridContainer.Grid = this.sessionProblemGrid;
            this.sessionProblemGridContainer.Location = new System.Drawing.Point(5, 478);
            this.sessionProblemGridContainer.Name = "sessionProblemGridContainer";
            this.sessionProblemGridContainer.Size = new System.Drawing.Size(375, 100);
            this.sessionProblemGridContainer.TabIndex = 8;
            this.sessionProblemGridContainer.addButton.Click += new System.EventHandler(this.interventionNoteAddButton_Click);
            // 
            // sessionProblemGrid
            // 
            this.sessionProblemGrid.DataSource = this.sessionProblemsBindingSource;
            this.sessionProblemGrid.MainView = this.sessionProblemGridView;
            this.sessionProblemGrid.Name = "sessionProblemGrid";
            this.sessionProblemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.sessionProblemGridView});
            // 
            // sessionProblemGridView
            // 
            this.sessionProblemGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProblemDescription});
            this.sessionProblemGridView.GridControl = this.sessionProblemGrid;
            this.sessionProblemGridView.Name = "sessionProblemGridView";
            this.sessionProblemGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colProblemDescription
            // 
            this.colProblemDescription.Caption = "Problem";
            this.colProblemDescription.FieldName = "ProblemDescription";
            this.colProblemDescription.Name = "colProblemDescription";
            this.colProblemDescription.OptionsColumn.AllowEdit = false;
            this.colProblemDescription.Visible = true;
            this.colProblemDescription.VisibleIndex = 0;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sessionProblemGridContainer;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 462);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem9.Size = new System.Drawing.Size(385, 121);
            this.layoutControlItem9.Text = "Session Problems";
            this.layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(110, 13);
            // 
            // interventionNoteGridContainer
            // 
            this.interventionNoteGridContainer.Controls.Add(this.interventionNoteGrid);
            this.interventionNoteGridContainer.Grid = this.interventionNoteGrid;
            this.interventionNoteGridContainer.Location = new System.Drawing.Point(390, 478);
            this.interventionNoteGridContainer.Name = "interventionNoteGridContainer";
            this.interventionNoteGridContainer.Size = new System.Drawing.Size(375, 100);
            this.interventionNoteGridContainer.TabIndex = 9;
            this.interventionNoteGridContainer.addButton.Click += new System.EventHandler(this.interventionNoteAddButton_Click);
            // 
            // interventionNoteGrid
            // 
            this.interventionNoteGrid.DataSource = this.interventionNotesBindingSource;
            this.interventionNoteGrid.MainView = this.interventionNoteGridView;
            this.interventionNoteGrid.Name = "interventionNoteGrid";
            this.interventionNoteGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.interventionNoteGridView});
            // 
            // interventionNoteGridView
            // 
            this.interventionNoteGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInterventionNoteDescription});
            this.interventionNoteGridView.GridControl = this.interventionNoteGrid;
            this.interventionNoteGridView.Name = "interventionNoteGridView";
            this.interventionNoteGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colInterventionNoteDescription
            // 
            this.colInterventionNoteDescription.Caption = "Intervention Note";
            this.colInterventionNoteDescription.FieldName = "Description";
            this.colInterventionNoteDescription.Name = "colInterventionNoteDescription";
            this.colInterventionNoteDescription.Visible = true;
            this.colInterventionNoteDescription.VisibleIndex = 0;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.interventionNoteGridContainer;
            this.layoutControlItem10.Location = new System.Drawing.Point(385, 462);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem10.Size = new System.Drawing.Size(385, 121);
            this.layoutControlItem10.Text = "Intervention Notes";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 587);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // SessionDetailsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.LayoutControl = this.layoutControl;
            this.Name = "SessionDetailsPane";
            this.detailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionProblemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionNotesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionProblemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionProblemGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionNoteGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.interventionNoteGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
