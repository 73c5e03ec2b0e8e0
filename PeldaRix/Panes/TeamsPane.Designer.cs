namespace PeldaRix.Panes
{
    partial class TeamsPane
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label teamLabel;
        private System.Windows.Forms.ListBox teamList;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label memberLabel;
        private System.Windows.Forms.CheckedListBox memberList;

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
            this.teamLabel = new System.Windows.Forms.Label();
            this.teamList = new System.Windows.Forms.ListBox();
            this.addButton = new System.Windows.Forms.Button();
            this.memberLabel = new System.Windows.Forms.Label();
            this.memberList = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // teamLabel
            // 
            this.teamLabel.AutoSize = true;
            this.teamLabel.Location = new System.Drawing.Point(20, 20);
            this.teamLabel.Name = "teamLabel";
            this.teamLabel.TabIndex = 0;
            this.teamLabel.Text = "Teams:";
            // 
            // teamList
            // 
            this.teamList.DisplayMember = "Description";
            this.teamList.Location = new System.Drawing.Point(20, 40);
            this.teamList.Name = "teamList";
            this.teamList.Size = new System.Drawing.Size(240, 290);
            this.teamList.TabIndex = 1;
            this.teamList.SelectedIndexChanged += new System.EventHandler(this.teamList_SelectedIndexChanged);
            this.teamList.DoubleClick += new System.EventHandler(this.teamList_DoubleClick);
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(20, 340);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(110, 23);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "Add Team...";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // memberLabel
            // 
            this.memberLabel.AutoSize = true;
            this.memberLabel.Location = new System.Drawing.Point(280, 20);
            this.memberLabel.Name = "memberLabel";
            this.memberLabel.TabIndex = 3;
            this.memberLabel.Text = "Members:";
            // 
            // memberList
            // 
            this.memberList.CheckOnClick = true;
            this.memberList.DisplayMember = "FullName";
            this.memberList.Location = new System.Drawing.Point(280, 40);
            this.memberList.Name = "memberList";
            this.memberList.Size = new System.Drawing.Size(300, 290);
            this.memberList.TabIndex = 4;
            this.memberList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.memberList_ItemCheck);
            // 
            // TeamsPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.teamLabel);
            this.Controls.Add(this.teamList);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.memberLabel);
            this.Controls.Add(this.memberList);
            this.Name = "TeamsPane";
            this.Size = new System.Drawing.Size(784, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
