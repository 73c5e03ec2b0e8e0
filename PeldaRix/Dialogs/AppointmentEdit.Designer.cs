namespace PeldaRix.Dialogs
{
    partial class AppointmentEdit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label subjectLabel;
        private System.Windows.Forms.TextBox subjectText;
        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.DateTimePicker startDate;
        private System.Windows.Forms.DateTimePicker startTime;
        private System.Windows.Forms.Label endLabel;
        private System.Windows.Forms.DateTimePicker endDate;
        private System.Windows.Forms.DateTimePicker endTime;
        private System.Windows.Forms.CheckBox allDayCheck;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.TextBox noteText;
        private System.Windows.Forms.CheckBox repeatCheck;
        private System.Windows.Forms.GroupBox repeatGroup;
        private System.Windows.Forms.ComboBox frequencyCombo;
        private System.Windows.Forms.Label everyLabel;
        private System.Windows.Forms.NumericUpDown everyUpDown;
        private System.Windows.Forms.CheckBox endAfterCheck;
        private System.Windows.Forms.NumericUpDown occurrencesUpDown;
        private System.Windows.Forms.Label occurrencesLabel;
        private System.Windows.Forms.Button deleteButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.subjectLabel = new System.Windows.Forms.Label();
            this.subjectText = new System.Windows.Forms.TextBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.startDate = new System.Windows.Forms.DateTimePicker();
            this.startTime = new System.Windows.Forms.DateTimePicker();
            this.endLabel = new System.Windows.Forms.Label();
            this.endDate = new System.Windows.Forms.DateTimePicker();
            this.endTime = new System.Windows.Forms.DateTimePicker();
            this.allDayCheck = new System.Windows.Forms.CheckBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.noteText = new System.Windows.Forms.TextBox();
            this.repeatGroup = new System.Windows.Forms.GroupBox();
            this.repeatCheck = new System.Windows.Forms.CheckBox();
            this.frequencyCombo = new System.Windows.Forms.ComboBox();
            this.everyLabel = new System.Windows.Forms.Label();
            this.everyUpDown = new System.Windows.Forms.NumericUpDown();
            this.endAfterCheck = new System.Windows.Forms.CheckBox();
            this.occurrencesUpDown = new System.Windows.Forms.NumericUpDown();
            this.occurrencesLabel = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.everyUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.occurrencesUpDown)).BeginInit();
            this.repeatGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(264, 371);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(345, 371);
            // 
            // subjectLabel
            // 
            this.subjectLabel.AutoSize = true;
            this.subjectLabel.Location = new System.Drawing.Point(12, 15);
            this.subjectLabel.Name = "subjectLabel";
            this.subjectLabel.Size = new System.Drawing.Size(46, 13);
            this.subjectLabel.TabIndex = 0;
            this.subjectLabel.Text = "Subject:";
            // 
            // subjectText
            // 
            this.subjectText.Location = new System.Drawing.Point(80, 12);
            this.subjectText.MaxLength = 50;
            this.subjectText.Name = "subjectText";
            this.subjectText.Size = new System.Drawing.Size(340, 20);
            this.subjectText.TabIndex = 1;
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(12, 43);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(32, 13);
            this.startLabel.TabIndex = 2;
            this.startLabel.Text = "Start:";
            // 
            // startDate
            // 
            this.startDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.startDate.Location = new System.Drawing.Point(80, 40);
            this.startDate.Name = "startDate";
            this.startDate.Size = new System.Drawing.Size(110, 20);
            this.startDate.TabIndex = 3;
            // 
            // startTime
            // 
            this.startTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.startTime.Location = new System.Drawing.Point(196, 40);
            this.startTime.Name = "startTime";
            this.startTime.ShowUpDown = true;
            this.startTime.Size = new System.Drawing.Size(110, 20);
            this.startTime.TabIndex = 4;
            // 
            // allDayCheck
            // 
            this.allDayCheck.AutoSize = true;
            this.allDayCheck.Location = new System.Drawing.Point(320, 42);
            this.allDayCheck.Name = "allDayCheck";
            this.allDayCheck.Size = new System.Drawing.Size(85, 17);
            this.allDayCheck.TabIndex = 5;
            this.allDayCheck.Text = "All day event";
            this.allDayCheck.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // endLabel
            // 
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new System.Drawing.Point(12, 69);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(29, 13);
            this.endLabel.TabIndex = 6;
            this.endLabel.Text = "End:";
            // 
            // endDate
            // 
            this.endDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.endDate.Location = new System.Drawing.Point(80, 66);
            this.endDate.Name = "endDate";
            this.endDate.Size = new System.Drawing.Size(110, 20);
            this.endDate.TabIndex = 7;
            // 
            // endTime
            // 
            this.endTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.endTime.Location = new System.Drawing.Point(196, 66);
            this.endTime.Name = "endTime";
            this.endTime.ShowUpDown = true;
            this.endTime.Size = new System.Drawing.Size(110, 20);
            this.endTime.TabIndex = 8;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(12, 96);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(33, 13);
            this.noteLabel.TabIndex = 9;
            this.noteLabel.Text = "Note:";
            // 
            // noteText
            // 
            this.noteText.Location = new System.Drawing.Point(80, 93);
            this.noteText.Multiline = true;
            this.noteText.Name = "noteText";
            this.noteText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteText.Size = new System.Drawing.Size(340, 130);
            this.noteText.TabIndex = 10;
            // 
            // repeatCheck
            // 
            this.repeatCheck.AutoSize = true;
            this.repeatCheck.Location = new System.Drawing.Point(10, 0);
            this.repeatCheck.Name = "repeatCheck";
            this.repeatCheck.Size = new System.Drawing.Size(64, 17);
            this.repeatCheck.TabIndex = 0;
            this.repeatCheck.Text = "Repeats";
            this.repeatCheck.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // frequencyCombo
            // 
            this.frequencyCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frequencyCombo.Location = new System.Drawing.Point(12, 26);
            this.frequencyCombo.Name = "frequencyCombo";
            this.frequencyCombo.Size = new System.Drawing.Size(100, 21);
            this.frequencyCombo.TabIndex = 1;
            // 
            // everyLabel
            // 
            this.everyLabel.AutoSize = true;
            this.everyLabel.Location = new System.Drawing.Point(124, 29);
            this.everyLabel.Name = "everyLabel";
            this.everyLabel.Size = new System.Drawing.Size(36, 13);
            this.everyLabel.TabIndex = 2;
            this.everyLabel.Text = "every";
            // 
            // everyUpDown
            // 
            this.everyUpDown.Location = new System.Drawing.Point(166, 26);
            this.everyUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.everyUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.everyUpDown.Name = "everyUpDown";
            this.everyUpDown.Size = new System.Drawing.Size(50, 20);
            this.everyUpDown.TabIndex = 3;
            this.everyUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // endAfterCheck
            // 
            this.endAfterCheck.AutoSize = true;
            this.endAfterCheck.Checked = true;
            this.endAfterCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.endAfterCheck.Location = new System.Drawing.Point(12, 58);
            this.endAfterCheck.Name = "endAfterCheck";
            this.endAfterCheck.Size = new System.Drawing.Size(70, 17);
            this.endAfterCheck.TabIndex = 4;
            this.endAfterCheck.Text = "End after";
            this.endAfterCheck.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // occurrencesUpDown
            // 
            this.occurrencesUpDown.Location = new System.Drawing.Point(90, 56);
            this.occurrencesUpDown.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.occurrencesUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.occurrencesUpDown.Name = "occurrencesUpDown";
            this.occurrencesUpDown.Size = new System.Drawing.Size(50, 20);
            this.occurrencesUpDown.TabIndex = 5;
            this.occurrencesUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // occurrencesLabel
            // 
            this.occurrencesLabel.AutoSize = true;
            this.occurrencesLabel.Location = new System.Drawing.Point(146, 59);
            this.occurrencesLabel.Name = "occurrencesLabel";
            this.occurrencesLabel.Size = new System.Drawing.Size(65, 13);
            this.occurrencesLabel.TabIndex = 6;
            this.occurrencesLabel.Text = "occurrences";
            // 
            // repeatGroup
            // 
            this.repeatGroup.Controls.Add(this.repeatCheck);
            this.repeatGroup.Controls.Add(this.frequencyCombo);
            this.repeatGroup.Controls.Add(this.everyLabel);
            this.repeatGroup.Controls.Add(this.everyUpDown);
            this.repeatGroup.Controls.Add(this.endAfterCheck);
            this.repeatGroup.Controls.Add(this.occurrencesUpDown);
            this.repeatGroup.Controls.Add(this.occurrencesLabel);
            this.repeatGroup.Location = new System.Drawing.Point(15, 235);
            this.repeatGroup.Name = "repeatGroup";
            this.repeatGroup.Size = new System.Drawing.Size(405, 90);
            this.repeatGroup.TabIndex = 11;
            this.repeatGroup.TabStop = false;
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.deleteButton.Location = new System.Drawing.Point(12, 371);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 12;
            this.deleteButton.Text = "Delete";
            // 
            // AppointmentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 406);
            this.Controls.Add(this.subjectLabel);
            this.Controls.Add(this.subjectText);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.startDate);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.allDayCheck);
            this.Controls.Add(this.endLabel);
            this.Controls.Add(this.endDate);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.noteText);
            this.Controls.Add(this.repeatGroup);
            this.Controls.Add(this.deleteButton);
            this.Name = "AppointmentEdit";
            this.Text = "Event";
            ((System.ComponentModel.ISupportInitialize)(this.everyUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.occurrencesUpDown)).EndInit();
            this.repeatGroup.ResumeLayout(false);
            this.repeatGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
