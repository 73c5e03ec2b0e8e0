namespace PeldaRix.Dialogs
{
    partial class DatabaseToolsAzure
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.databaseText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.backupFolderDialog = new System.Windows.Forms.Button();
            this.backupFolderText = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.backupButton = new System.Windows.Forms.Button();
            this.backupNameText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(163, 260);
            this._okButton.Visible = false;
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(244, 260);
            this._cancelButton.TabIndex = 6;
            this._cancelButton.Text = "Close";
            // 
            // databaseText
            // 
            this.databaseText.Location = new System.Drawing.Point(79, 12);
            this.databaseText.Name = "databaseText";
            this.databaseText.Size = new System.Drawing.Size(238, 20);
            this.databaseText.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "&Database:";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(13, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(309, 216);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.backupFolderDialog);
            this.tabPage1.Controls.Add(this.backupFolderText);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.backupButton);
            this.tabPage1.Controls.Add(this.backupNameText);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(301, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Backup";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // backupFolderDialog
            // 
            this.backupFolderDialog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backupFolderDialog.Location = new System.Drawing.Point(257, 28);
            this.backupFolderDialog.Name = "backupFolderDialog";
            this.backupFolderDialog.Size = new System.Drawing.Size(29, 22);
            this.backupFolderDialog.TabIndex = 3;
            this.backupFolderDialog.Text = "...";
            this.backupFolderDialog.UseVisualStyleBackColor = true;
            this.backupFolderDialog.Click += new System.EventHandler(this.backupFolderDialog_Click);
            // 
            // backupFolderText
            // 
            this.backupFolderText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.backupFolderText.BackColor = System.Drawing.SystemColors.Control;
            this.backupFolderText.Enabled = false;
            this.backupFolderText.Location = new System.Drawing.Point(15, 29);
            this.backupFolderText.Name = "backupFolderText";
            this.backupFolderText.Size = new System.Drawing.Size(242, 20);
            this.backupFolderText.TabIndex = 2;
            this.backupFolderText.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Folder location";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(277, 31);
            this.label4.TabIndex = 9;
            this.label4.Text = "Note that any existing file with the same name will be overwritten.";
            // 
            // backupButton
            // 
            this.backupButton.Location = new System.Drawing.Point(15, 153);
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(75, 23);
            this.backupButton.TabIndex = 5;
            this.backupButton.Text = "Backup";
            this.backupButton.UseVisualStyleBackColor = true;
            this.backupButton.Click += new System.EventHandler(this.backupButton_Click);
            // 
            // backupNameText
            // 
            this.backupNameText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.backupNameText.Location = new System.Drawing.Point(15, 77);
            this.backupNameText.Name = "backupNameText";
            this.backupNameText.Size = new System.Drawing.Size(271, 20);
            this.backupNameText.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "File name";
            // 
            // DatabaseToolsAzure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 293);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.databaseText);
            this.Name = "DatabaseToolsAzure";
            this.Text = "Database Tools";
            this.Load += new System.EventHandler(this.DatabaseToolsAzure_Load);
            this.Controls.SetChildIndex(this.databaseText, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox databaseText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button backupButton;
        private System.Windows.Forms.TextBox backupNameText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button backupFolderDialog;
        private System.Windows.Forms.TextBox backupFolderText;
        private System.Windows.Forms.Label label3;
    }
}
