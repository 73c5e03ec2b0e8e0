namespace PeldaRix.Dialogs
{
    partial class NewPatient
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
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.lastNameText = new DevExpress.XtraEditors.TextEdit();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.firstNameText = new DevExpress.XtraEditors.TextEdit();
            this.middleInitialLabel = new System.Windows.Forms.Label();
            this.middleInitialText = new DevExpress.XtraEditors.TextEdit();
            this.idNumberLabel = new System.Windows.Forms.Label();
            this.idNumberText = new DevExpress.XtraEditors.TextEdit();
            this.treatmentStartLabel = new System.Windows.Forms.Label();
            this.treatmentStartDate = new DevExpress.XtraEditors.DateEdit();
            this.providerLabel = new System.Windows.Forms.Label();
            this.providerDropdown = new PeldaRix.Controls.ProviderDropdown();
            this.pathwayLabel = new System.Windows.Forms.Label();
            this.pathwayLookup = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lastNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleInitialText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNumberText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treatmentStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerDropdown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathwayLookup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(186, 216);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(267, 216);
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Location = new System.Drawing.Point(12, 15);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.Size = new System.Drawing.Size(61, 13);
            this.lastNameLabel.TabIndex = 0;
            this.lastNameLabel.Text = "Last Name:";
            // 
            // lastNameText
            // 
            this.lastNameText.Location = new System.Drawing.Point(120, 12);
            this.lastNameText.Name = "lastNameText";
            this.lastNameText.Properties.MaxLength = 50;
            this.lastNameText.Size = new System.Drawing.Size(222, 20);
            this.lastNameText.TabIndex = 1;
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Location = new System.Drawing.Point(12, 41);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.Size = new System.Drawing.Size(60, 13);
            this.firstNameLabel.TabIndex = 2;
            this.firstNameLabel.Text = "First Name:";
            // 
            // firstNameText
            // 
            this.firstNameText.Location = new System.Drawing.Point(120, 38);
            this.firstNameText.Name = "firstNameText";
            this.firstNameText.Properties.MaxLength = 50;
            this.firstNameText.Size = new System.Drawing.Size(222, 20);
            this.firstNameText.TabIndex = 3;
            // 
            // middleInitialLabel
            // 
            this.middleInitialLabel.AutoSize = true;
            this.middleInitialLabel.Location = new System.Drawing.Point(12, 67);
            this.middleInitialLabel.Name = "middleInitialLabel";
            this.middleInitialLabel.Size = new System.Drawing.Size(70, 13);
            this.middleInitialLabel.TabIndex = 4;
            this.middleInitialLabel.Text = "Middle Initial:";
            // 
            // middleInitialText
            // 
            this.middleInitialText.Location = new System.Drawing.Point(120, 64);
            this.middleInitialText.Name = "middleInitialText";
            this.middleInitialText.Properties.MaxLength = 1;
            this.middleInitialText.Size = new System.Drawing.Size(30, 20);
            this.middleInitialText.TabIndex = 5;
            // 
            // idNumberLabel
            // 
            this.idNumberLabel.AutoSize = true;
            this.idNumberLabel.Location = new System.Drawing.Point(12, 93);
            this.idNumberLabel.Name = "idNumberLabel";
            this.idNumberLabel.Size = new System.Drawing.Size(61, 13);
            this.idNumberLabel.TabIndex = 6;
            this.idNumberLabel.Text = "ID Number:";
            // 
            // idNumberText
            // 
            this.idNumberText.Location = new System.Drawing.Point(120, 90);
            this.idNumberText.Name = "idNumberText";
            this.idNumberText.Properties.MaxLength = 50;
            this.idNumberText.Size = new System.Drawing.Size(120, 20);
            this.idNumberText.TabIndex = 7;
            // 
            // treatmentStartLabel
            // 
            this.treatmentStartLabel.AutoSize = true;
            this.treatmentStartLabel.Location = new System.Drawing.Point(12, 119);
            this.treatmentStartLabel.Name = "treatmentStartLabel";
            this.treatmentStartLabel.Size = new System.Drawing.Size(105, 13);
            this.treatmentStartLabel.TabIndex = 8;
            this.treatmentStartLabel.Text = "Treatment Start Date:";
            // 
            // treatmentStartDate
            // 
            this.treatmentStartDate.Location = new System.Drawing.Point(120, 116);
            this.treatmentStartDate.Name = "treatmentStartDate";
            this.treatmentStartDate.Size = new System.Drawing.Size(120, 20);
            this.treatmentStartDate.TabIndex = 9;
            // 
            // providerLabel
            // 
            this.providerLabel.AutoSize = true;
            this.providerLabel.Location = new System.Drawing.Point(12, 145);
            this.providerLabel.Name = "providerLabel";
            this.providerLabel.Size = new System.Drawing.Size(49, 13);
            this.providerLabel.TabIndex = 10;
            this.providerLabel.Text = "Provider:";
            // 
            // providerDropdown
            // 
            this.providerDropdown.Location = new System.Drawing.Point(120, 142);
            this.providerDropdown.Name = "providerDropdown";
            this.providerDropdown.Size = new System.Drawing.Size(222, 20);
            this.providerDropdown.TabIndex = 11;
            // 
            // pathwayLabel
            // 
            this.pathwayLabel.AutoSize = true;
            this.pathwayLabel.Location = new System.Drawing.Point(12, 171);
            this.pathwayLabel.Name = "pathwayLabel";
            this.pathwayLabel.Size = new System.Drawing.Size(87, 13);
            this.pathwayLabel.TabIndex = 12;
            this.pathwayLabel.Text = "Clinical Pathway:";
            // 
            // pathwayLookup
            // 
            this.pathwayLookup.Location = new System.Drawing.Point(120, 168);
            this.pathwayLookup.Name = "pathwayLookup";
            this.pathwayLookup.Properties.DisplayMember = "FullName";
            this.pathwayLookup.Properties.NullText = "(none)";
            this.pathwayLookup.Properties.ShowFooter = false;
            this.pathwayLookup.Properties.ShowHeader = false;
            this.pathwayLookup.Properties.ValueMember = "EpisodeID";
            this.pathwayLookup.Size = new System.Drawing.Size(222, 20);
            this.pathwayLookup.TabIndex = 13;
            // 
            // NewPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 251);
            this.Controls.Add(this.lastNameLabel);
            this.Controls.Add(this.lastNameText);
            this.Controls.Add(this.firstNameLabel);
            this.Controls.Add(this.firstNameText);
            this.Controls.Add(this.middleInitialLabel);
            this.Controls.Add(this.middleInitialText);
            this.Controls.Add(this.idNumberLabel);
            this.Controls.Add(this.idNumberText);
            this.Controls.Add(this.treatmentStartLabel);
            this.Controls.Add(this.treatmentStartDate);
            this.Controls.Add(this.providerLabel);
            this.Controls.Add(this.providerDropdown);
            this.Controls.Add(this.pathwayLabel);
            this.Controls.Add(this.pathwayLookup);
            this.Name = "NewPatient";
            this.Text = "Add Patient";
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.lastNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middleInitialText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNumberText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treatmentStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerDropdown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pathwayLookup.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lastNameLabel;
        private DevExpress.XtraEditors.TextEdit lastNameText;
        private System.Windows.Forms.Label firstNameLabel;
        private DevExpress.XtraEditors.TextEdit firstNameText;
        private System.Windows.Forms.Label middleInitialLabel;
        private DevExpress.XtraEditors.TextEdit middleInitialText;
        private System.Windows.Forms.Label idNumberLabel;
        private DevExpress.XtraEditors.TextEdit idNumberText;
        private System.Windows.Forms.Label treatmentStartLabel;
        private DevExpress.XtraEditors.DateEdit treatmentStartDate;
        private System.Windows.Forms.Label providerLabel;
        private PeldaRix.Controls.ProviderDropdown providerDropdown;
        private System.Windows.Forms.Label pathwayLabel;
        private DevExpress.XtraEditors.LookUpEdit pathwayLookup;
    }
}
