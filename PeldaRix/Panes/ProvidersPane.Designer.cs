namespace PeldaRix.Panes
{
    partial class ProvidersPane
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource providerBindingSource;
        private System.Windows.Forms.ListBox providerList;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.TextBox firstNameText;
        private System.Windows.Forms.Label middleInitialLabel;
        private System.Windows.Forms.TextBox middleInitialText;
        private System.Windows.Forms.Label lastNameLabel;
        private System.Windows.Forms.TextBox lastNameText;
        private System.Windows.Forms.Label degreeLabel;
        private System.Windows.Forms.TextBox degreeText;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.TextBox titleText;
        private System.Windows.Forms.Label licenseLabel;
        private System.Windows.Forms.TextBox licenseText;
        private System.Windows.Forms.Label emailAddressLabel;
        private System.Windows.Forms.TextBox emailAddressText;
        private System.Windows.Forms.Label userIDLabel;
        private System.Windows.Forms.TextBox userIDText;
        private System.Windows.Forms.Label securityLevelLabel;
        private System.Windows.Forms.ComboBox securityLevelCombo;
        private System.Windows.Forms.CheckBox activeCheck;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.Button passwordButton;
        private System.Windows.Forms.Label failedLoginsLabel;
        private System.Windows.Forms.TextBox failedLoginsText;
        private System.Windows.Forms.Button resetLoginsButton;
        private System.Windows.Forms.Label activationLabel;
        private System.Windows.Forms.CheckBox activatedCheck;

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
            this.providerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.providerList = new System.Windows.Forms.ListBox();
            this.addButton = new System.Windows.Forms.Button();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.firstNameText = new System.Windows.Forms.TextBox();
            this.middleInitialLabel = new System.Windows.Forms.Label();
            this.middleInitialText = new System.Windows.Forms.TextBox();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.lastNameText = new System.Windows.Forms.TextBox();
            this.degreeLabel = new System.Windows.Forms.Label();
            this.degreeText = new System.Windows.Forms.TextBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.titleText = new System.Windows.Forms.TextBox();
            this.licenseLabel = new System.Windows.Forms.Label();
            this.licenseText = new System.Windows.Forms.TextBox();
            this.emailAddressLabel = new System.Windows.Forms.Label();
            this.emailAddressText = new System.Windows.Forms.TextBox();
            this.userIDLabel = new System.Windows.Forms.Label();
            this.userIDText = new System.Windows.Forms.TextBox();
            this.securityLevelLabel = new System.Windows.Forms.Label();
            this.securityLevelCombo = new System.Windows.Forms.ComboBox();
            this.activeCheck = new System.Windows.Forms.CheckBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordButton = new System.Windows.Forms.Button();
            this.failedLoginsLabel = new System.Windows.Forms.Label();
            this.failedLoginsText = new System.Windows.Forms.TextBox();
            this.resetLoginsButton = new System.Windows.Forms.Button();
            this.activationLabel = new System.Windows.Forms.Label();
            this.activatedCheck = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // providerBindingSource
            // 
            this.providerBindingSource.DataSource = typeof(PeldaRix.BLL.Provider);
            // 
            // providerList
            // 
            this.providerList.DataSource = this.providerBindingSource;
            this.providerList.DisplayMember = "FullName";
            this.providerList.Location = new System.Drawing.Point(20, 20);
            this.providerList.Name = "providerList";
            this.providerList.Size = new System.Drawing.Size(220, 342);
            this.providerList.TabIndex = 0;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(20, 372);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(110, 23);
            this.addButton.TabIndex = 1;
            this.addButton.Text = "Add Provider";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Location = new System.Drawing.Point(260, 23);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.TabIndex = 2;
            this.firstNameLabel.Text = "First Name:";
            // 
            // firstNameText
            // 
            this.firstNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "FirstName", true));
            this.firstNameText.Location = new System.Drawing.Point(370, 20);
            this.firstNameText.MaxLength = 50;
            this.firstNameText.Name = "firstNameText";
            this.firstNameText.Size = new System.Drawing.Size(260, 20);
            this.firstNameText.TabIndex = 3;
            // 
            // middleInitialLabel
            // 
            this.middleInitialLabel.AutoSize = true;
            this.middleInitialLabel.Location = new System.Drawing.Point(260, 51);
            this.middleInitialLabel.Name = "middleInitialLabel";
            this.middleInitialLabel.TabIndex = 4;
            this.middleInitialLabel.Text = "Middle Initial:";
            // 
            // middleInitialText
            // 
            this.middleInitialText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "MiddleInitial", true));
            this.middleInitialText.Location = new System.Drawing.Point(370, 48);
            this.middleInitialText.MaxLength = 1;
            this.middleInitialText.Name = "middleInitialText";
            this.middleInitialText.Size = new System.Drawing.Size(60, 20);
            this.middleInitialText.TabIndex = 5;
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Location = new System.Drawing.Point(260, 79);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.TabIndex = 6;
            this.lastNameLabel.Text = "Last Name:";
            // 
            // lastNameText
            // 
            this.lastNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "LastName", true));
            this.lastNameText.Location = new System.Drawing.Point(370, 76);
            this.lastNameText.MaxLength = 50;
            this.lastNameText.Name = "lastNameText";
            this.lastNameText.Size = new System.Drawing.Size(260, 20);
            this.lastNameText.TabIndex = 7;
            // 
            // degreeLabel
            // 
            this.degreeLabel.AutoSize = true;
            this.degreeLabel.Location = new System.Drawing.Point(260, 107);
            this.degreeLabel.Name = "degreeLabel";
            this.degreeLabel.TabIndex = 8;
            this.degreeLabel.Text = "Degree:";
            // 
            // degreeText
            // 
            this.degreeText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "Degree", true));
            this.degreeText.Location = new System.Drawing.Point(370, 104);
            this.degreeText.MaxLength = 50;
            this.degreeText.Name = "degreeText";
            this.degreeText.Size = new System.Drawing.Size(260, 20);
            this.degreeText.TabIndex = 9;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(260, 135);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 10;
            this.titleLabel.Text = "Title:";
            // 
            // titleText
            // 
            this.titleText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "Title", true));
            this.titleText.Location = new System.Drawing.Point(370, 132);
            this.titleText.MaxLength = 50;
            this.titleText.Name = "titleText";
            this.titleText.Size = new System.Drawing.Size(260, 20);
            this.titleText.TabIndex = 11;
            // 
            // licenseLabel
            // 
            this.licenseLabel.AutoSize = true;
            this.licenseLabel.Location = new System.Drawing.Point(260, 163);
            this.licenseLabel.Name = "licenseLabel";
            this.licenseLabel.TabIndex = 12;
            this.licenseLabel.Text = "License:";
            // 
            // licenseText
            // 
            this.licenseText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "License", true));
            this.licenseText.Location = new System.Drawing.Point(370, 160);
            this.licenseText.MaxLength = 50;
            this.licenseText.Name = "licenseText";
            this.licenseText.Size = new System.Drawing.Size(260, 20);
            this.licenseText.TabIndex = 13;
            // 
            // emailAddressLabel
            // 
            this.emailAddressLabel.AutoSize = true;
            this.emailAddressLabel.Location = new System.Drawing.Point(260, 191);
            this.emailAddressLabel.Name = "emailAddressLabel";
            this.emailAddressLabel.TabIndex = 14;
            this.emailAddressLabel.Text = "Email Address:";
            // 
            // emailAddressText
            // 
            this.emailAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "EmailAddress", true));
            this.emailAddressText.Location = new System.Drawing.Point(370, 188);
            this.emailAddressText.MaxLength = 200;
            this.emailAddressText.Name = "emailAddressText";
            this.emailAddressText.Size = new System.Drawing.Size(260, 20);
            this.emailAddressText.TabIndex = 15;
            // 
            // userIDLabel
            // 
            this.userIDLabel.AutoSize = true;
            this.userIDLabel.Location = new System.Drawing.Point(260, 219);
            this.userIDLabel.Name = "userIDLabel";
            this.userIDLabel.TabIndex = 16;
            this.userIDLabel.Text = "Login Name:";
            // 
            // userIDText
            // 
            this.userIDText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "UserID", true));
            this.userIDText.Location = new System.Drawing.Point(370, 216);
            this.userIDText.MaxLength = 50;
            this.userIDText.Name = "userIDText";
            this.userIDText.Size = new System.Drawing.Size(260, 20);
            this.userIDText.TabIndex = 17;
            // 
            // securityLevelLabel
            // 
            this.securityLevelLabel.AutoSize = true;
            this.securityLevelLabel.Location = new System.Drawing.Point(260, 247);
            this.securityLevelLabel.Name = "securityLevelLabel";
            this.securityLevelLabel.TabIndex = 18;
            this.securityLevelLabel.Text = "Security Level:";
            // 
            // securityLevelCombo
            // 
            this.securityLevelCombo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.providerBindingSource, "SecurityLevelID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.securityLevelCombo.DisplayMember = "Name";
            this.securityLevelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.securityLevelCombo.Location = new System.Drawing.Point(370, 244);
            this.securityLevelCombo.Name = "securityLevelCombo";
            this.securityLevelCombo.Size = new System.Drawing.Size(160, 21);
            this.securityLevelCombo.TabIndex = 19;
            this.securityLevelCombo.ValueMember = "Code";
            // 
            // activeCheck
            // 
            this.activeCheck.AutoSize = true;
            this.activeCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.providerBindingSource, "IsActive", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.activeCheck.Location = new System.Drawing.Point(370, 272);
            this.activeCheck.Name = "activeCheck";
            this.activeCheck.TabIndex = 20;
            this.activeCheck.Text = "Active";
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new System.Drawing.Point(260, 303);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.TabIndex = 21;
            this.passwordLabel.Text = "Password:";
            // 
            // passwordButton
            // 
            this.passwordButton.Location = new System.Drawing.Point(370, 300);
            this.passwordButton.Name = "passwordButton";
            this.passwordButton.Size = new System.Drawing.Size(110, 23);
            this.passwordButton.TabIndex = 22;
            this.passwordButton.Text = "Set Password...";
            this.passwordButton.Click += new System.EventHandler(this.passwordButton_Click);
            // 
            // failedLoginsLabel
            // 
            this.failedLoginsLabel.AutoSize = true;
            this.failedLoginsLabel.Location = new System.Drawing.Point(260, 331);
            this.failedLoginsLabel.Name = "failedLoginsLabel";
            this.failedLoginsLabel.TabIndex = 23;
            this.failedLoginsLabel.Text = "Failed Logins:";
            // 
            // failedLoginsText
            // 
            this.failedLoginsText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "FailedLogins", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.failedLoginsText.Location = new System.Drawing.Point(370, 328);
            this.failedLoginsText.Name = "failedLoginsText";
            this.failedLoginsText.ReadOnly = true;
            this.failedLoginsText.Size = new System.Drawing.Size(60, 20);
            this.failedLoginsText.TabIndex = 24;
            // 
            // resetLoginsButton
            // 
            this.resetLoginsButton.Location = new System.Drawing.Point(440, 328);
            this.resetLoginsButton.Name = "resetLoginsButton";
            this.resetLoginsButton.Size = new System.Drawing.Size(130, 23);
            this.resetLoginsButton.TabIndex = 25;
            this.resetLoginsButton.Text = "Reset Failed Logins";
            this.resetLoginsButton.Click += new System.EventHandler(this.resetLoginsButton_Click);
            // 
            // activationLabel
            // 
            this.activationLabel.AutoSize = true;
            this.activationLabel.Location = new System.Drawing.Point(260, 359);
            this.activationLabel.Name = "activationLabel";
            this.activationLabel.TabIndex = 26;
            this.activationLabel.Text = "Activation:";
            // 
            // activatedCheck
            // 
            this.activatedCheck.AutoSize = true;
            this.activatedCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.providerBindingSource, "HasValidActivation", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.activatedCheck.Enabled = false;
            this.activatedCheck.Location = new System.Drawing.Point(370, 356);
            this.activatedCheck.Name = "activatedCheck";
            this.activatedCheck.TabIndex = 27;
            this.activatedCheck.Text = "Activated";
            // 
            // ProvidersPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.providerList);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.firstNameLabel);
            this.Controls.Add(this.firstNameText);
            this.Controls.Add(this.middleInitialLabel);
            this.Controls.Add(this.middleInitialText);
            this.Controls.Add(this.lastNameLabel);
            this.Controls.Add(this.lastNameText);
            this.Controls.Add(this.degreeLabel);
            this.Controls.Add(this.degreeText);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.titleText);
            this.Controls.Add(this.licenseLabel);
            this.Controls.Add(this.licenseText);
            this.Controls.Add(this.emailAddressLabel);
            this.Controls.Add(this.emailAddressText);
            this.Controls.Add(this.userIDLabel);
            this.Controls.Add(this.userIDText);
            this.Controls.Add(this.securityLevelLabel);
            this.Controls.Add(this.securityLevelCombo);
            this.Controls.Add(this.activeCheck);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.passwordButton);
            this.Controls.Add(this.failedLoginsLabel);
            this.Controls.Add(this.failedLoginsText);
            this.Controls.Add(this.resetLoginsButton);
            this.Controls.Add(this.activationLabel);
            this.Controls.Add(this.activatedCheck);
            this.Name = "ProvidersPane";
            this.Size = new System.Drawing.Size(784, 420);
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
