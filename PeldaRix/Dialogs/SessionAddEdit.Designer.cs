namespace PeldaRix.Dialogs
{
    partial class SessionAddEdit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label providerCaption;
        private System.Windows.Forms.Label providerLabel;
        private System.Windows.Forms.Label episodeLabel;
        private System.Windows.Forms.ComboBox episodeCombo;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.DateTimePicker sessionDate;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.DateTimePicker startTime;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker endTime;
        private System.Windows.Forms.CheckBox billableCheck;
        private System.Windows.Forms.Label modalityLabel;
        private System.Windows.Forms.CheckedListBox modalityList;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.TextBox noteText;
        private System.Windows.Forms.GroupBox repeatGroup;
        private System.Windows.Forms.CheckBox repeatCheck;
        private System.Windows.Forms.NumericUpDown weeksUpDown;
        private System.Windows.Forms.Label weeksLabel;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button gotoButton;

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
            this.providerCaption = new System.Windows.Forms.Label();
            this.providerLabel = new System.Windows.Forms.Label();
            this.episodeLabel = new System.Windows.Forms.Label();
            this.episodeCombo = new System.Windows.Forms.ComboBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.sessionDate = new System.Windows.Forms.DateTimePicker();
            this.timeLabel = new System.Windows.Forms.Label();
            this.startTime = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.endTime = new System.Windows.Forms.DateTimePicker();
            this.billableCheck = new System.Windows.Forms.CheckBox();
            this.modalityLabel = new System.Windows.Forms.Label();
            this.modalityList = new System.Windows.Forms.CheckedListBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.noteText = new System.Windows.Forms.TextBox();
            this.repeatGroup = new System.Windows.Forms.GroupBox();
            this.repeatCheck = new System.Windows.Forms.CheckBox();
            this.weeksUpDown = new System.Windows.Forms.NumericUpDown();
            this.weeksLabel = new System.Windows.Forms.Label();
            this.deleteButton = new System.Windows.Forms.Button();
            this.gotoButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.weeksUpDown)).BeginInit();
            this.repeatGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(264, 421);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(345, 421);
            // 
            // providerCaption
            // 
            this.providerCaption.AutoSize = true;
            this.providerCaption.Location = new System.Drawing.Point(12, 12);
            this.providerCaption.Name = "providerCaption";
            this.providerCaption.Size = new System.Drawing.Size(49, 13);
            this.providerCaption.TabIndex = 0;
            this.providerCaption.Text = "Provider:";
            // 
            // providerLabel
            // 
            this.providerLabel.AutoSize = true;
            this.providerLabel.Location = new System.Drawing.Point(80, 12);
            this.providerLabel.Name = "providerLabel";
            this.providerLabel.Size = new System.Drawing.Size(0, 13);
            this.providerLabel.TabIndex = 1;
            // 
            // episodeLabel
            // 
            this.episodeLabel.AutoSize = true;
            this.episodeLabel.Location = new System.Drawing.Point(12, 39);
            this.episodeLabel.Name = "episodeLabel";
            this.episodeLabel.Size = new System.Drawing.Size(43, 13);
            this.episodeLabel.TabIndex = 2;
            this.episodeLabel.Text = "Patient:";
            // 
            // episodeCombo
            // 
            this.episodeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.episodeCombo.Location = new System.Drawing.Point(80, 36);
            this.episodeCombo.Name = "episodeCombo";
            this.episodeCombo.Size = new System.Drawing.Size(340, 21);
            this.episodeCombo.TabIndex = 3;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(12, 67);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(33, 13);
            this.dateLabel.TabIndex = 4;
            this.dateLabel.Text = "Date:";
            // 
            // sessionDate
            // 
            this.sessionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.sessionDate.Location = new System.Drawing.Point(80, 64);
            this.sessionDate.Name = "sessionDate";
            this.sessionDate.Size = new System.Drawing.Size(110, 20);
            this.sessionDate.TabIndex = 5;
            // 
            // timeLabel
            // 
            this.timeLabel.AutoSize = true;
            this.timeLabel.Location = new System.Drawing.Point(12, 94);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(33, 13);
            this.timeLabel.TabIndex = 6;
            this.timeLabel.Text = "Time:";
            // 
            // startTime
            // 
            this.startTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.startTime.Location = new System.Drawing.Point(80, 91);
            this.startTime.Name = "startTime";
            this.startTime.ShowUpDown = true;
            this.startTime.Size = new System.Drawing.Size(110, 20);
            this.startTime.TabIndex = 7;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(198, 94);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(16, 13);
            this.toLabel.TabIndex = 8;
            this.toLabel.Text = "to";
            // 
            // endTime
            // 
            this.endTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.endTime.Location = new System.Drawing.Point(222, 91);
            this.endTime.Name = "endTime";
            this.endTime.ShowUpDown = true;
            this.endTime.Size = new System.Drawing.Size(110, 20);
            this.endTime.TabIndex = 9;
            // 
            // billableCheck
            // 
            this.billableCheck.AutoSize = true;
            this.billableCheck.Location = new System.Drawing.Point(80, 118);
            this.billableCheck.Name = "billableCheck";
            this.billableCheck.Size = new System.Drawing.Size(101, 17);
            this.billableCheck.TabIndex = 10;
            this.billableCheck.Text = "Billable contact";
            // 
            // modalityLabel
            // 
            this.modalityLabel.AutoSize = true;
            this.modalityLabel.Location = new System.Drawing.Point(12, 144);
            this.modalityLabel.Name = "modalityLabel";
            this.modalityLabel.Size = new System.Drawing.Size(60, 13);
            this.modalityLabel.TabIndex = 11;
            this.modalityLabel.Text = "Modalities:";
            // 
            // modalityList
            // 
            this.modalityList.CheckOnClick = true;
            this.modalityList.Location = new System.Drawing.Point(80, 141);
            this.modalityList.Name = "modalityList";
            this.modalityList.Size = new System.Drawing.Size(340, 94);
            this.modalityList.TabIndex = 12;
            // 
            // noteLabel
            // 
            this.noteLabel.AutoSize = true;
            this.noteLabel.Location = new System.Drawing.Point(12, 244);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(33, 13);
            this.noteLabel.TabIndex = 13;
            this.noteLabel.Text = "Note:";
            // 
            // noteText
            // 
            this.noteText.Location = new System.Drawing.Point(80, 241);
            this.noteText.Multiline = true;
            this.noteText.Name = "noteText";
            this.noteText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.noteText.Size = new System.Drawing.Size(340, 100);
            this.noteText.TabIndex = 14;
            // 
            // repeatCheck
            // 
            this.repeatCheck.AutoSize = true;
            this.repeatCheck.Location = new System.Drawing.Point(12, 22);
            this.repeatCheck.Name = "repeatCheck";
            this.repeatCheck.Size = new System.Drawing.Size(131, 17);
            this.repeatCheck.TabIndex = 0;
            this.repeatCheck.Text = "Repeat weekly, for";
            this.repeatCheck.CheckedChanged += new System.EventHandler(this.repeatCheck_CheckedChanged);
            // 
            // weeksUpDown
            // 
            this.weeksUpDown.Enabled = false;
            this.weeksUpDown.Location = new System.Drawing.Point(150, 20);
            this.weeksUpDown.Maximum = new decimal(new int[] { 104, 0, 0, 0 });
            this.weeksUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.weeksUpDown.Name = "weeksUpDown";
            this.weeksUpDown.Size = new System.Drawing.Size(50, 20);
            this.weeksUpDown.TabIndex = 1;
            this.weeksUpDown.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // weeksLabel
            // 
            this.weeksLabel.AutoSize = true;
            this.weeksLabel.Location = new System.Drawing.Point(206, 23);
            this.weeksLabel.Name = "weeksLabel";
            this.weeksLabel.Size = new System.Drawing.Size(38, 13);
            this.weeksLabel.TabIndex = 2;
            this.weeksLabel.Text = "weeks";
            // 
            // repeatGroup
            // 
            this.repeatGroup.Controls.Add(this.repeatCheck);
            this.repeatGroup.Controls.Add(this.weeksUpDown);
            this.repeatGroup.Controls.Add(this.weeksLabel);
            this.repeatGroup.Location = new System.Drawing.Point(80, 350);
            this.repeatGroup.Name = "repeatGroup";
            this.repeatGroup.Size = new System.Drawing.Size(340, 52);
            this.repeatGroup.TabIndex = 15;
            this.repeatGroup.TabStop = false;
            this.repeatGroup.Text = "Recurrence";
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.deleteButton.Location = new System.Drawing.Point(12, 421);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 16;
            this.deleteButton.Text = "Delete";
            // 
            // gotoButton
            // 
            this.gotoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gotoButton.Location = new System.Drawing.Point(93, 421);
            this.gotoButton.Name = "gotoButton";
            this.gotoButton.Size = new System.Drawing.Size(95, 23);
            this.gotoButton.TabIndex = 17;
            this.gotoButton.Text = "Go to Session";
            this.gotoButton.Click += new System.EventHandler(this.gotoButton_Click);
            // 
            // SessionAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 456);
            this.Controls.Add(this.providerCaption);
            this.Controls.Add(this.providerLabel);
            this.Controls.Add(this.episodeLabel);
            this.Controls.Add(this.episodeCombo);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.sessionDate);
            this.Controls.Add(this.timeLabel);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.billableCheck);
            this.Controls.Add(this.modalityLabel);
            this.Controls.Add(this.modalityList);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.noteText);
            this.Controls.Add(this.repeatGroup);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.gotoButton);
            this.Name = "SessionAddEdit";
            this.Text = "Session";
            ((System.ComponentModel.ISupportInitialize)(this.weeksUpDown)).EndInit();
            this.repeatGroup.ResumeLayout(false);
            this.repeatGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
