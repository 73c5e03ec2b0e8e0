namespace PeldaRix.Panes
{
    partial class DatabasePane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox databaseGroup;
        private System.Windows.Forms.Label databaseLabel;
        private System.Windows.Forms.TextBox databaseText;
        private System.Windows.Forms.Button recentButton;
        private System.Windows.Forms.Button compactButton;
        private System.Windows.Forms.GroupBox backupGroup;
        private System.Windows.Forms.Button backupButton;
        private System.Windows.Forms.Button restoreButton;
        private System.Windows.Forms.Label lastBackupLabel;
        private System.Windows.Forms.GroupBox passwordGroup;
        private System.Windows.Forms.Button adminPasswordButton;
        private System.Windows.Forms.Button databasePasswordButton;
        private System.Windows.Forms.Button myPasswordButton;
        private System.Windows.Forms.GroupBox exportGroup;
        private System.Windows.Forms.Button exportButton;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.GroupBox plannerGroup;
        private System.Windows.Forms.DataGridView plannerGrid;
        private System.Windows.Forms.Button importPlannerButton;
        private System.Windows.Forms.Button deletePlannerButton;
        private System.Windows.Forms.GroupBox sqlServerGroup;
        private System.Windows.Forms.Button transferButton;
        private System.Windows.Forms.Button azureButton;
        private System.Windows.Forms.Label transferLabel;
        private System.Windows.Forms.ProgressBar transferProgress;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.databaseGroup = new System.Windows.Forms.GroupBox();
            this.databaseLabel = new System.Windows.Forms.Label();
            this.databaseText = new System.Windows.Forms.TextBox();
            this.recentButton = new System.Windows.Forms.Button();
            this.compactButton = new System.Windows.Forms.Button();
            this.backupGroup = new System.Windows.Forms.GroupBox();
            this.backupButton = new System.Windows.Forms.Button();
            this.restoreButton = new System.Windows.Forms.Button();
            this.lastBackupLabel = new System.Windows.Forms.Label();
            this.passwordGroup = new System.Windows.Forms.GroupBox();
            this.adminPasswordButton = new System.Windows.Forms.Button();
            this.databasePasswordButton = new System.Windows.Forms.Button();
            this.myPasswordButton = new System.Windows.Forms.Button();
            this.exportGroup = new System.Windows.Forms.GroupBox();
            this.exportButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.plannerGroup = new System.Windows.Forms.GroupBox();
            this.plannerGrid = new System.Windows.Forms.DataGridView();
            this.importPlannerButton = new System.Windows.Forms.Button();
            this.deletePlannerButton = new System.Windows.Forms.Button();
            this.sqlServerGroup = new System.Windows.Forms.GroupBox();
            this.transferButton = new System.Windows.Forms.Button();
            this.azureButton = new System.Windows.Forms.Button();
            this.transferLabel = new System.Windows.Forms.Label();
            this.transferProgress = new System.Windows.Forms.ProgressBar();
            this.databaseGroup.SuspendLayout();
            this.backupGroup.SuspendLayout();
            this.passwordGroup.SuspendLayout();
            this.exportGroup.SuspendLayout();
            this.plannerGroup.SuspendLayout();
            this.sqlServerGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plannerGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // databaseGroup
            // 
            this.databaseGroup.Controls.Add(this.databaseLabel);
            this.databaseGroup.Controls.Add(this.databaseText);
            this.databaseGroup.Controls.Add(this.recentButton);
            this.databaseGroup.Controls.Add(this.compactButton);
            this.databaseGroup.Location = new System.Drawing.Point(12, 12);
            this.databaseGroup.Name = "databaseGroup";
            this.databaseGroup.Size = new System.Drawing.Size(736, 92);
            this.databaseGroup.TabIndex = 0;
            this.databaseGroup.TabStop = false;
            this.databaseGroup.Text = "Database";
            // 
            // databaseLabel
            // 
            this.databaseLabel.AutoSize = true;
            this.databaseLabel.Location = new System.Drawing.Point(15, 25);
            this.databaseLabel.Name = "databaseLabel";
            this.databaseLabel.TabIndex = 0;
            this.databaseLabel.Text = "Current database:";
            // 
            // databaseText
            // 
            this.databaseText.ReadOnly = true;
            this.databaseText.Location = new System.Drawing.Point(120, 22);
            this.databaseText.Name = "databaseText";
            this.databaseText.Size = new System.Drawing.Size(600, 20);
            this.databaseText.TabIndex = 1;
            // 
            // recentButton
            // 
            this.recentButton.Location = new System.Drawing.Point(15, 54);
            this.recentButton.Name = "recentButton";
            this.recentButton.Size = new System.Drawing.Size(150, 26);
            this.recentButton.TabIndex = 2;
            this.recentButton.Text = "Open Recent...";
            this.recentButton.UseVisualStyleBackColor = true;
            this.recentButton.Click += new System.EventHandler(this.recentButton_Click);
            // 
            // compactButton
            // 
            this.compactButton.Location = new System.Drawing.Point(175, 54);
            this.compactButton.Name = "compactButton";
            this.compactButton.Size = new System.Drawing.Size(150, 26);
            this.compactButton.TabIndex = 3;
            this.compactButton.Text = "Compact and Repair";
            this.compactButton.UseVisualStyleBackColor = true;
            this.compactButton.Click += new System.EventHandler(this.compactButton_Click);
            // 
            // backupGroup
            // 
            this.backupGroup.Controls.Add(this.backupButton);
            this.backupGroup.Controls.Add(this.restoreButton);
            this.backupGroup.Controls.Add(this.lastBackupLabel);
            this.backupGroup.Location = new System.Drawing.Point(12, 112);
            this.backupGroup.Name = "backupGroup";
            this.backupGroup.Size = new System.Drawing.Size(736, 62);
            this.backupGroup.TabIndex = 1;
            this.backupGroup.TabStop = false;
            this.backupGroup.Text = "Backup";
            // 
            // backupButton
            // 
            this.backupButton.Location = new System.Drawing.Point(15, 22);
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(150, 26);
            this.backupButton.TabIndex = 0;
            this.backupButton.Text = "Back Up Now...";
            this.backupButton.UseVisualStyleBackColor = true;
            this.backupButton.Click += new System.EventHandler(this.backupButton_Click);
            // 
            // restoreButton
            // 
            this.restoreButton.Location = new System.Drawing.Point(175, 22);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(150, 26);
            this.restoreButton.TabIndex = 1;
            this.restoreButton.Text = "Restore...";
            this.restoreButton.UseVisualStyleBackColor = true;
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // lastBackupLabel
            // 
            this.lastBackupLabel.AutoSize = true;
            this.lastBackupLabel.Location = new System.Drawing.Point(340, 28);
            this.lastBackupLabel.Name = "lastBackupLabel";
            this.lastBackupLabel.TabIndex = 2;
            this.lastBackupLabel.Text = "Last backup:";
            // 
            // passwordGroup
            // 
            this.passwordGroup.Controls.Add(this.adminPasswordButton);
            this.passwordGroup.Controls.Add(this.databasePasswordButton);
            this.passwordGroup.Controls.Add(this.myPasswordButton);
            this.passwordGroup.Location = new System.Drawing.Point(12, 182);
            this.passwordGroup.Name = "passwordGroup";
            this.passwordGroup.Size = new System.Drawing.Size(736, 62);
            this.passwordGroup.TabIndex = 2;
            this.passwordGroup.TabStop = false;
            this.passwordGroup.Text = "Passwords";
            // 
            // adminPasswordButton
            // 
            this.adminPasswordButton.Location = new System.Drawing.Point(15, 22);
            this.adminPasswordButton.Name = "adminPasswordButton";
            this.adminPasswordButton.Size = new System.Drawing.Size(180, 26);
            this.adminPasswordButton.TabIndex = 0;
            this.adminPasswordButton.Text = "Administrator Password...";
            this.adminPasswordButton.UseVisualStyleBackColor = true;
            this.adminPasswordButton.Click += new System.EventHandler(this.adminPasswordButton_Click);
            // 
            // databasePasswordButton
            // 
            this.databasePasswordButton.Location = new System.Drawing.Point(205, 22);
            this.databasePasswordButton.Name = "databasePasswordButton";
            this.databasePasswordButton.Size = new System.Drawing.Size(180, 26);
            this.databasePasswordButton.TabIndex = 1;
            this.databasePasswordButton.Text = "Database File Password...";
            this.databasePasswordButton.UseVisualStyleBackColor = true;
            this.databasePasswordButton.Click += new System.EventHandler(this.databasePasswordButton_Click);
            // 
            // myPasswordButton
            // 
            this.myPasswordButton.Location = new System.Drawing.Point(395, 22);
            this.myPasswordButton.Name = "myPasswordButton";
            this.myPasswordButton.Size = new System.Drawing.Size(180, 26);
            this.myPasswordButton.TabIndex = 2;
            this.myPasswordButton.Text = "My Password...";
            this.myPasswordButton.UseVisualStyleBackColor = true;
            this.myPasswordButton.Click += new System.EventHandler(this.myPasswordButton_Click);
            // 
            // exportGroup
            // 
            this.exportGroup.Controls.Add(this.exportButton);
            this.exportGroup.Controls.Add(this.importButton);
            this.exportGroup.Location = new System.Drawing.Point(12, 252);
            this.exportGroup.Name = "exportGroup";
            this.exportGroup.Size = new System.Drawing.Size(736, 62);
            this.exportGroup.TabIndex = 3;
            this.exportGroup.TabStop = false;
            this.exportGroup.Text = "Export and Import";
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(15, 22);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(150, 26);
            this.exportButton.TabIndex = 0;
            this.exportButton.Text = "Export Data...";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // importButton
            // 
            this.importButton.Location = new System.Drawing.Point(175, 22);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(150, 26);
            this.importButton.TabIndex = 1;
            this.importButton.Text = "Import Data...";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // plannerGroup
            // 
            this.plannerGroup.Controls.Add(this.plannerGrid);
            this.plannerGroup.Controls.Add(this.importPlannerButton);
            this.plannerGroup.Controls.Add(this.deletePlannerButton);
            this.plannerGroup.Location = new System.Drawing.Point(12, 322);
            this.plannerGroup.Name = "plannerGroup";
            this.plannerGroup.Size = new System.Drawing.Size(736, 190);
            this.plannerGroup.TabIndex = 4;
            this.plannerGroup.TabStop = false;
            this.plannerGroup.Text = "Planner Libraries";
            // 
            // plannerGrid
            // 
            this.plannerGrid.AllowUserToAddRows = false;
            this.plannerGrid.AllowUserToDeleteRows = false;
            this.plannerGrid.AllowUserToResizeRows = false;
            this.plannerGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.plannerGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.plannerGrid.MultiSelect = false;
            this.plannerGrid.ReadOnly = true;
            this.plannerGrid.RowHeadersVisible = false;
            this.plannerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.plannerGrid.Location = new System.Drawing.Point(15, 22);
            this.plannerGrid.Name = "plannerGrid";
            this.plannerGrid.Size = new System.Drawing.Size(560, 155);
            this.plannerGrid.TabIndex = 0;
            // 
            // importPlannerButton
            // 
            this.importPlannerButton.Location = new System.Drawing.Point(590, 22);
            this.importPlannerButton.Name = "importPlannerButton";
            this.importPlannerButton.Size = new System.Drawing.Size(130, 26);
            this.importPlannerButton.TabIndex = 1;
            this.importPlannerButton.Text = "Import Library...";
            this.importPlannerButton.UseVisualStyleBackColor = true;
            this.importPlannerButton.Click += new System.EventHandler(this.importPlannerButton_Click);
            // 
            // deletePlannerButton
            // 
            this.deletePlannerButton.Location = new System.Drawing.Point(590, 54);
            this.deletePlannerButton.Name = "deletePlannerButton";
            this.deletePlannerButton.Size = new System.Drawing.Size(130, 26);
            this.deletePlannerButton.TabIndex = 2;
            this.deletePlannerButton.Text = "Delete";
            this.deletePlannerButton.UseVisualStyleBackColor = true;
            this.deletePlannerButton.Click += new System.EventHandler(this.deletePlannerButton_Click);
            // 
            // sqlServerGroup
            // 
            this.sqlServerGroup.Controls.Add(this.transferButton);
            this.sqlServerGroup.Controls.Add(this.azureButton);
            this.sqlServerGroup.Controls.Add(this.transferLabel);
            this.sqlServerGroup.Controls.Add(this.transferProgress);
            this.sqlServerGroup.Location = new System.Drawing.Point(12, 520);
            this.sqlServerGroup.Name = "sqlServerGroup";
            this.sqlServerGroup.Size = new System.Drawing.Size(736, 90);
            this.sqlServerGroup.TabIndex = 5;
            this.sqlServerGroup.TabStop = false;
            this.sqlServerGroup.Text = "SQL Server";
            // 
            // transferButton
            // 
            this.transferButton.Location = new System.Drawing.Point(15, 22);
            this.transferButton.Name = "transferButton";
            this.transferButton.Size = new System.Drawing.Size(180, 26);
            this.transferButton.TabIndex = 0;
            this.transferButton.Text = "Transfer Access Data...";
            this.transferButton.UseVisualStyleBackColor = true;
            this.transferButton.Click += new System.EventHandler(this.transferButton_Click);
            // 
            // azureButton
            // 
            this.azureButton.Location = new System.Drawing.Point(205, 22);
            this.azureButton.Name = "azureButton";
            this.azureButton.Size = new System.Drawing.Size(200, 26);
            this.azureButton.TabIndex = 1;
            this.azureButton.Text = "Back Up SQL Server Database...";
            this.azureButton.UseVisualStyleBackColor = true;
            this.azureButton.Click += new System.EventHandler(this.azureButton_Click);
            // 
            // transferLabel
            // 
            this.transferLabel.AutoSize = true;
            this.transferLabel.Location = new System.Drawing.Point(15, 60);
            this.transferLabel.Name = "transferLabel";
            this.transferLabel.TabIndex = 2;
            this.transferLabel.Text = "";
            // 
            // transferProgress
            // 
            this.transferProgress.Location = new System.Drawing.Point(315, 56);
            this.transferProgress.Name = "transferProgress";
            this.transferProgress.Size = new System.Drawing.Size(405, 20);
            this.transferProgress.TabIndex = 3;
            // 
            // DatabasePane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.databaseGroup);
            this.Controls.Add(this.backupGroup);
            this.Controls.Add(this.passwordGroup);
            this.Controls.Add(this.exportGroup);
            this.Controls.Add(this.plannerGroup);
            this.Controls.Add(this.sqlServerGroup);
            this.Name = "DatabasePane";
            this.Size = new System.Drawing.Size(760, 625);
            this.databaseGroup.ResumeLayout(false);
            this.databaseGroup.PerformLayout();
            this.backupGroup.ResumeLayout(false);
            this.backupGroup.PerformLayout();
            this.passwordGroup.ResumeLayout(false);
            this.exportGroup.ResumeLayout(false);
            this.plannerGroup.ResumeLayout(false);
            this.sqlServerGroup.ResumeLayout(false);
            this.sqlServerGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plannerGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
