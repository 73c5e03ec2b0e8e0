namespace PeldaRix.Dialogs
{
    partial class DisclosureAuthorizationEdit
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
            this.components = new System.ComponentModel.Container();
            this.disclosureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.disclosureDateLabel = new System.Windows.Forms.Label();
            this.disclosureDateDate = new DevExpress.XtraEditors.DateEdit();
            this.providerLabel = new System.Windows.Forms.Label();
            this.providerDropdown = new PeldaRix.Controls.ProviderDropdown();
            this.toWhomLabel = new System.Windows.Forms.Label();
            this.toWhomText = new DevExpress.XtraEditors.TextEdit();
            this.agencyNameLabel = new System.Windows.Forms.Label();
            this.agencyNameText = new DevExpress.XtraEditors.TextEdit();
            this.addressLabel = new System.Windows.Forms.Label();
            this.addressText = new DevExpress.XtraEditors.TextEdit();
            this.cityLabel = new System.Windows.Forms.Label();
            this.cityText = new DevExpress.XtraEditors.TextEdit();
            this.stateLabel = new System.Windows.Forms.Label();
            this.stateText = new DevExpress.XtraEditors.TextEdit();
            this.zipLabel = new System.Windows.Forms.Label();
            this.zipText = new DevExpress.XtraEditors.TextEdit();
            this.purposeLabel = new System.Windows.Forms.Label();
            this.purposeText = new DevExpress.XtraEditors.TextEdit();
            this.whatDisclosedLabel = new System.Windows.Forms.Label();
            this.whatDisclosedText = new DevExpress.XtraEditors.TextEdit();
            this.authorizationOnFileCheck = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.disclosureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disclosureDateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerDropdown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toWhomText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agencyNameText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.purposeText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.whatDisclosedText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationOnFileCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Location = new System.Drawing.Point(194, 308);
            this._okButton.Click += new System.EventHandler(this._okButton_Click);
            // 
            // _cancelButton
            // 
            this._cancelButton.Location = new System.Drawing.Point(275, 308);
            // 
            // disclosureBindingSource
            // 
            this.disclosureBindingSource.DataSource = typeof(PeldaRix.BLL.EpisodeDisclosure);
            // 
            // disclosureDateLabel
            // 
            this.disclosureDateLabel.AutoSize = true;
            this.disclosureDateLabel.Location = new System.Drawing.Point(12, 15);
            this.disclosureDateLabel.Name = "disclosureDateLabel";
            this.disclosureDateLabel.TabIndex = 0;
            this.disclosureDateLabel.Text = "Date:";
            // 
            // disclosureDateDate
            // 
            this.disclosureDateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "DisclosureDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.disclosureDateDate.Location = new System.Drawing.Point(110, 12);
            this.disclosureDateDate.Name = "disclosureDateDate";
            this.disclosureDateDate.Size = new System.Drawing.Size(120, 20);
            this.disclosureDateDate.TabIndex = 1;
            // 
            // providerLabel
            // 
            this.providerLabel.AutoSize = true;
            this.providerLabel.Location = new System.Drawing.Point(12, 41);
            this.providerLabel.Name = "providerLabel";
            this.providerLabel.TabIndex = 2;
            this.providerLabel.Text = "Provider:";
            // 
            // providerDropdown
            // 
            this.providerDropdown.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "Provider", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.providerDropdown.Location = new System.Drawing.Point(110, 38);
            this.providerDropdown.Name = "providerDropdown";
            this.providerDropdown.Size = new System.Drawing.Size(240, 20);
            this.providerDropdown.TabIndex = 3;
            // 
            // toWhomLabel
            // 
            this.toWhomLabel.AutoSize = true;
            this.toWhomLabel.Location = new System.Drawing.Point(12, 67);
            this.toWhomLabel.Name = "toWhomLabel";
            this.toWhomLabel.TabIndex = 4;
            this.toWhomLabel.Text = "To Whom:";
            // 
            // toWhomText
            // 
            this.toWhomText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "ToWhom", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.toWhomText.Location = new System.Drawing.Point(110, 64);
            this.toWhomText.Name = "toWhomText";
            this.toWhomText.Properties.MaxLength = 50;
            this.toWhomText.Size = new System.Drawing.Size(240, 20);
            this.toWhomText.TabIndex = 5;
            // 
            // agencyNameLabel
            // 
            this.agencyNameLabel.AutoSize = true;
            this.agencyNameLabel.Location = new System.Drawing.Point(12, 93);
            this.agencyNameLabel.Name = "agencyNameLabel";
            this.agencyNameLabel.TabIndex = 6;
            this.agencyNameLabel.Text = "Agency Name:";
            // 
            // agencyNameText
            // 
            this.agencyNameText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "AgencyName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.agencyNameText.Location = new System.Drawing.Point(110, 90);
            this.agencyNameText.Name = "agencyNameText";
            this.agencyNameText.Properties.MaxLength = 100;
            this.agencyNameText.Size = new System.Drawing.Size(240, 20);
            this.agencyNameText.TabIndex = 7;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(12, 119);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.TabIndex = 8;
            this.addressLabel.Text = "Address:";
            // 
            // addressText
            // 
            this.addressText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "Address", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.addressText.Location = new System.Drawing.Point(110, 116);
            this.addressText.Name = "addressText";
            this.addressText.Properties.MaxLength = 150;
            this.addressText.Size = new System.Drawing.Size(240, 20);
            this.addressText.TabIndex = 9;
            // 
            // cityLabel
            // 
            this.cityLabel.AutoSize = true;
            this.cityLabel.Location = new System.Drawing.Point(12, 145);
            this.cityLabel.Name = "cityLabel";
            this.cityLabel.TabIndex = 10;
            this.cityLabel.Text = "City:";
            // 
            // cityText
            // 
            this.cityText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "City", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cityText.Location = new System.Drawing.Point(110, 142);
            this.cityText.Name = "cityText";
            this.cityText.Properties.MaxLength = 50;
            this.cityText.Size = new System.Drawing.Size(240, 20);
            this.cityText.TabIndex = 11;
            // 
            // stateLabel
            // 
            this.stateLabel.AutoSize = true;
            this.stateLabel.Location = new System.Drawing.Point(12, 171);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.TabIndex = 12;
            this.stateLabel.Text = "State:";
            // 
            // stateText
            // 
            this.stateText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "State", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.stateText.Location = new System.Drawing.Point(110, 168);
            this.stateText.Name = "stateText";
            this.stateText.Properties.MaxLength = 50;
            this.stateText.Size = new System.Drawing.Size(100, 20);
            this.stateText.TabIndex = 13;
            // 
            // zipLabel
            // 
            this.zipLabel.AutoSize = true;
            this.zipLabel.Location = new System.Drawing.Point(12, 197);
            this.zipLabel.Name = "zipLabel";
            this.zipLabel.TabIndex = 14;
            this.zipLabel.Text = "Zip:";
            // 
            // zipText
            // 
            this.zipText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "Zip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.zipText.Location = new System.Drawing.Point(110, 194);
            this.zipText.Name = "zipText";
            this.zipText.Properties.MaxLength = 50;
            this.zipText.Size = new System.Drawing.Size(100, 20);
            this.zipText.TabIndex = 15;
            // 
            // purposeLabel
            // 
            this.purposeLabel.AutoSize = true;
            this.purposeLabel.Location = new System.Drawing.Point(12, 223);
            this.purposeLabel.Name = "purposeLabel";
            this.purposeLabel.TabIndex = 16;
            this.purposeLabel.Text = "Purpose:";
            // 
            // purposeText
            // 
            this.purposeText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "Purpose", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.purposeText.Location = new System.Drawing.Point(110, 220);
            this.purposeText.Name = "purposeText";
            this.purposeText.Properties.MaxLength = 150;
            this.purposeText.Size = new System.Drawing.Size(240, 20);
            this.purposeText.TabIndex = 17;
            // 
            // whatDisclosedLabel
            // 
            this.whatDisclosedLabel.AutoSize = true;
            this.whatDisclosedLabel.Location = new System.Drawing.Point(12, 249);
            this.whatDisclosedLabel.Name = "whatDisclosedLabel";
            this.whatDisclosedLabel.TabIndex = 18;
            this.whatDisclosedLabel.Text = "What Disclosed:";
            // 
            // whatDisclosedText
            // 
            this.whatDisclosedText.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "WhatDisclosed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.whatDisclosedText.Location = new System.Drawing.Point(110, 246);
            this.whatDisclosedText.Name = "whatDisclosedText";
            this.whatDisclosedText.Properties.MaxLength = 150;
            this.whatDisclosedText.Size = new System.Drawing.Size(240, 20);
            this.whatDisclosedText.TabIndex = 19;
            // 
            // authorizationOnFileCheck
            // 
            this.authorizationOnFileCheck.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.disclosureBindingSource, "IsAuthorizationOnFile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.authorizationOnFileCheck.Location = new System.Drawing.Point(110, 272);
            this.authorizationOnFileCheck.Name = "authorizationOnFileCheck";
            this.authorizationOnFileCheck.Properties.Caption = "Signed authorization on file";
            this.authorizationOnFileCheck.Size = new System.Drawing.Size(240, 20);
            this.authorizationOnFileCheck.TabIndex = 20;
            // 
            // DisclosureAuthorizationEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 343);
            this.Controls.Add(this.disclosureDateLabel);
            this.Controls.Add(this.disclosureDateDate);
            this.Controls.Add(this.providerLabel);
            this.Controls.Add(this.providerDropdown);
            this.Controls.Add(this.toWhomLabel);
            this.Controls.Add(this.toWhomText);
            this.Controls.Add(this.agencyNameLabel);
            this.Controls.Add(this.agencyNameText);
            this.Controls.Add(this.addressLabel);
            this.Controls.Add(this.addressText);
            this.Controls.Add(this.cityLabel);
            this.Controls.Add(this.cityText);
            this.Controls.Add(this.stateLabel);
            this.Controls.Add(this.stateText);
            this.Controls.Add(this.zipLabel);
            this.Controls.Add(this.zipText);
            this.Controls.Add(this.purposeLabel);
            this.Controls.Add(this.purposeText);
            this.Controls.Add(this.whatDisclosedLabel);
            this.Controls.Add(this.whatDisclosedText);
            this.Controls.Add(this.authorizationOnFileCheck);
            this.Name = "DisclosureAuthorizationEdit";
            this.Text = "Disclosure Authorization";
            this.Controls.SetChildIndex(this._okButton, 0);
            this.Controls.SetChildIndex(this._cancelButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this.disclosureBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disclosureDateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerDropdown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toWhomText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agencyNameText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zipText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.purposeText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.whatDisclosedText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authorizationOnFileCheck.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource disclosureBindingSource;
        private System.Windows.Forms.Label disclosureDateLabel;
        private DevExpress.XtraEditors.DateEdit disclosureDateDate;
        private System.Windows.Forms.Label providerLabel;
        private PeldaRix.Controls.ProviderDropdown providerDropdown;
        private System.Windows.Forms.Label toWhomLabel;
        private DevExpress.XtraEditors.TextEdit toWhomText;
        private System.Windows.Forms.Label agencyNameLabel;
        private DevExpress.XtraEditors.TextEdit agencyNameText;
        private System.Windows.Forms.Label addressLabel;
        private DevExpress.XtraEditors.TextEdit addressText;
        private System.Windows.Forms.Label cityLabel;
        private DevExpress.XtraEditors.TextEdit cityText;
        private System.Windows.Forms.Label stateLabel;
        private DevExpress.XtraEditors.TextEdit stateText;
        private System.Windows.Forms.Label zipLabel;
        private DevExpress.XtraEditors.TextEdit zipText;
        private System.Windows.Forms.Label purposeLabel;
        private DevExpress.XtraEditors.TextEdit purposeText;
        private System.Windows.Forms.Label whatDisclosedLabel;
        private DevExpress.XtraEditors.TextEdit whatDisclosedText;
        private DevExpress.XtraEditors.CheckEdit authorizationOnFileCheck;
    }
}
