namespace PeldaRix.Dialogs
{
    partial class SupportTicketDisplay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.companyLabel = new System.Windows.Forms.Label();
            this.companyText = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameText = new System.Windows.Forms.TextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.phoneText = new System.Windows.Forms.TextBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.emailText = new System.Windows.Forms.TextBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.messageText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(224, 256);
            this._okButton.Text = "Send";
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(305, 256);
            // 
            // companyLabel
            // 
            this.companyLabel.AutoSize = true;
            this.companyLabel.Location = new System.Drawing.Point(12, 15);
            this.companyLabel.Name = "companyLabel";
            this.companyLabel.Size = new System.Drawing.Size(60, 13);
            this.companyLabel.TabIndex = 0;
            this.companyLabel.Text = "Company:";
            // 
            // companyText
            // 
            this.companyText.Location = new System.Drawing.Point(80, 12);
            this.companyText.Name = "companyText";
            this.companyText.Size = new System.Drawing.Size(300, 20);
            this.companyText.TabIndex = 1;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(12, 43);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(60, 13);
            this.nameLabel.TabIndex = 2;
            this.nameLabel.Text = "Name:";
            // 
            // nameText
            // 
            this.nameText.Location = new System.Drawing.Point(80, 40);
            this.nameText.Name = "nameText";
            this.nameText.Size = new System.Drawing.Size(300, 20);
            this.nameText.TabIndex = 3;
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(12, 71);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(60, 13);
            this.phoneLabel.TabIndex = 4;
            this.phoneLabel.Text = "Phone:";
            // 
            // phoneText
            // 
            this.phoneText.Location = new System.Drawing.Point(80, 68);
            this.phoneText.Name = "phoneText";
            this.phoneText.Size = new System.Drawing.Size(300, 20);
            this.phoneText.TabIndex = 5;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(12, 99);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(60, 13);
            this.emailLabel.TabIndex = 6;
            this.emailLabel.Text = "E-mail:";
            // 
            // emailText
            // 
            this.emailText.Location = new System.Drawing.Point(80, 96);
            this.emailText.Name = "emailText";
            this.emailText.Size = new System.Drawing.Size(300, 20);
            this.emailText.TabIndex = 7;
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new System.Drawing.Point(12, 127);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(60, 13);
            this.messageLabel.TabIndex = 8;
            this.messageLabel.Text = "Message:";
            // 
            // messageText
            // 
            this.messageText.Location = new System.Drawing.Point(80, 124);
            this.messageText.Multiline = true;
            this.messageText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageText.Name = "messageText";
            this.messageText.Size = new System.Drawing.Size(300, 120);
            this.messageText.TabIndex = 9;
            // 
            // SupportTicketDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 291);
            this.Controls.Add(this.companyLabel);
            this.Controls.Add(this.companyText);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameText);
            this.Controls.Add(this.phoneLabel);
            this.Controls.Add(this.phoneText);
            this.Controls.Add(this.emailLabel);
            this.Controls.Add(this.emailText);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.messageText);
            this.Name = "SupportTicketDisplay";
            this.Text = "Support Ticket";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label companyLabel;
        private System.Windows.Forms.TextBox companyText;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameText;
        private System.Windows.Forms.Label phoneLabel;
        private System.Windows.Forms.TextBox phoneText;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox emailText;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.TextBox messageText;
    }
}
