namespace PeldaRix.Dialogs
{
    partial class GroupSessionEdit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label providerCaption;
        private System.Windows.Forms.Label providerLabel;
        private System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.DateTimePicker sessionDate;
        private System.Windows.Forms.Label timeLabel;
        private System.Windows.Forms.DateTimePicker startTime;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker endTime;
        private System.Windows.Forms.Label membersLabel;
        private System.Windows.Forms.ListBox memberList;
        private System.Windows.Forms.ComboBox addCombo;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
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
            this.dateLabel = new System.Windows.Forms.Label();
            this.sessionDate = new System.Windows.Forms.DateTimePicker();
            this.timeLabel = new System.Windows.Forms.Label();
            this.startTime = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.endTime = new System.Windows.Forms.DateTimePicker();
            this.membersLabel = new System.Windows.Forms.Label();
            this.memberList = new System.Windows.Forms.ListBox();
            this.addCombo = new System.Windows.Forms.ComboBox();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.gotoButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(264, 331);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(345, 331);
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
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(12, 39);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(33, 13);
            this.dateLabel.TabIndex = 2;
            this.dateLabel.Text = "Date:";
            // 
            // sessionDate
            // 
            this.sessionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.sessionDate.Location = new System.Drawing.Point(80, 36);
            this.sessionDate.Name = "sessionDate";
            this.sessionDate.Size = new System.Drawing.Size(110, 20);
            this.sessionDate.TabIndex = 3;
            // 
            // timeLabel
            // 
            this.timeLabel.AutoSize = true;
            this.timeLabel.Location = new System.Drawing.Point(12, 66);
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Size = new System.Drawing.Size(33, 13);
            this.timeLabel.TabIndex = 4;
            this.timeLabel.Text = "Time:";
            // 
            // startTime
            // 
            this.startTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.startTime.Location = new System.Drawing.Point(80, 63);
            this.startTime.Name = "startTime";
            this.startTime.ShowUpDown = true;
            this.startTime.Size = new System.Drawing.Size(110, 20);
            this.startTime.TabIndex = 5;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(198, 66);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(16, 13);
            this.toLabel.TabIndex = 6;
            this.toLabel.Text = "to";
            // 
            // endTime
            // 
            this.endTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.endTime.Location = new System.Drawing.Point(222, 63);
            this.endTime.Name = "endTime";
            this.endTime.ShowUpDown = true;
            this.endTime.Size = new System.Drawing.Size(110, 20);
            this.endTime.TabIndex = 7;
            // 
            // membersLabel
            // 
            this.membersLabel.AutoSize = true;
            this.membersLabel.Location = new System.Drawing.Point(12, 93);
            this.membersLabel.Name = "membersLabel";
            this.membersLabel.Size = new System.Drawing.Size(53, 13);
            this.membersLabel.TabIndex = 8;
            this.membersLabel.Text = "Members:";
            // 
            // memberList
            // 
            this.memberList.Location = new System.Drawing.Point(80, 90);
            this.memberList.Name = "memberList";
            this.memberList.Size = new System.Drawing.Size(259, 173);
            this.memberList.TabIndex = 9;
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point(345, 90);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(75, 23);
            this.removeButton.TabIndex = 10;
            this.removeButton.Text = "Remove";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // addCombo
            // 
            this.addCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addCombo.Location = new System.Drawing.Point(80, 273);
            this.addCombo.Name = "addCombo";
            this.addCombo.Size = new System.Drawing.Size(259, 21);
            this.addCombo.TabIndex = 11;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(345, 272);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(75, 23);
            this.addButton.TabIndex = 12;
            this.addButton.Text = "Add";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteButton.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.deleteButton.Location = new System.Drawing.Point(12, 331);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.TabIndex = 13;
            this.deleteButton.Text = "Delete";
            // 
            // gotoButton
            // 
            this.gotoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gotoButton.Location = new System.Drawing.Point(93, 331);
            this.gotoButton.Name = "gotoButton";
            this.gotoButton.Size = new System.Drawing.Size(95, 23);
            this.gotoButton.TabIndex = 14;
            this.gotoButton.Text = "Go to Session";
            this.gotoButton.Click += new System.EventHandler(this.gotoButton_Click);
            // 
            // GroupSessionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 366);
            this.Controls.Add(this.providerCaption);
            this.Controls.Add(this.providerLabel);
            this.Controls.Add(this.dateLabel);
            this.Controls.Add(this.sessionDate);
            this.Controls.Add(this.timeLabel);
            this.Controls.Add(this.startTime);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.endTime);
            this.Controls.Add(this.membersLabel);
            this.Controls.Add(this.memberList);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.addCombo);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.gotoButton);
            this.Name = "GroupSessionEdit";
            this.Text = "Group Session";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
