namespace PeldaRix.Panes
{
    partial class SingleProviderPane
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource providerBindingSource;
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
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // providerBindingSource
            // 
            this.providerBindingSource.DataSource = typeof(PeldaRix.BLL.Provider);
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = true;
            this.firstNameLabel.Location = new System.Drawing.Point(20, 23);
            this.firstNameLabel.Name = "firstNameLabel";
            this.firstNameLabel.TabIndex = 0;
            this.firstNameLabel.Text = "First Name:";
            // 
            // firstNameText
            // 
            this.firstNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "FirstName", true));
            this.firstNameText.Location = new System.Drawing.Point(120, 20);
            this.firstNameText.MaxLength = 50;
            this.firstNameText.Name = "firstNameText";
            this.firstNameText.Size = new System.Drawing.Size(260, 20);
            this.firstNameText.TabIndex = 1;
            // 
            // middleInitialLabel
            // 
            this.middleInitialLabel.AutoSize = true;
            this.middleInitialLabel.Location = new System.Drawing.Point(20, 51);
            this.middleInitialLabel.Name = "middleInitialLabel";
            this.middleInitialLabel.TabIndex = 2;
            this.middleInitialLabel.Text = "Middle Initial:";
            // 
            // middleInitialText
            // 
            this.middleInitialText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "MiddleInitial", true));
            this.middleInitialText.Location = new System.Drawing.Point(120, 48);
            this.middleInitialText.MaxLength = 1;
            this.middleInitialText.Name = "middleInitialText";
            this.middleInitialText.Size = new System.Drawing.Size(60, 20);
            this.middleInitialText.TabIndex = 3;
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = true;
            this.lastNameLabel.Location = new System.Drawing.Point(20, 79);
            this.lastNameLabel.Name = "lastNameLabel";
            this.lastNameLabel.TabIndex = 4;
            this.lastNameLabel.Text = "Last Name:";
            // 
            // lastNameText
            // 
            this.lastNameText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "LastName", true));
            this.lastNameText.Location = new System.Drawing.Point(120, 76);
            this.lastNameText.MaxLength = 50;
            this.lastNameText.Name = "lastNameText";
            this.lastNameText.Size = new System.Drawing.Size(260, 20);
            this.lastNameText.TabIndex = 5;
            // 
            // degreeLabel
            // 
            this.degreeLabel.AutoSize = true;
            this.degreeLabel.Location = new System.Drawing.Point(20, 107);
            this.degreeLabel.Name = "degreeLabel";
            this.degreeLabel.TabIndex = 6;
            this.degreeLabel.Text = "Degree:";
            // 
            // degreeText
            // 
            this.degreeText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "Degree", true));
            this.degreeText.Location = new System.Drawing.Point(120, 104);
            this.degreeText.MaxLength = 50;
            this.degreeText.Name = "degreeText";
            this.degreeText.Size = new System.Drawing.Size(260, 20);
            this.degreeText.TabIndex = 7;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Location = new System.Drawing.Point(20, 135);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.TabIndex = 8;
            this.titleLabel.Text = "Title:";
            // 
            // titleText
            // 
            this.titleText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "Title", true));
            this.titleText.Location = new System.Drawing.Point(120, 132);
            this.titleText.MaxLength = 50;
            this.titleText.Name = "titleText";
            this.titleText.Size = new System.Drawing.Size(260, 20);
            this.titleText.TabIndex = 9;
            // 
            // licenseLabel
            // 
            this.licenseLabel.AutoSize = true;
            this.licenseLabel.Location = new System.Drawing.Point(20, 163);
            this.licenseLabel.Name = "licenseLabel";
            this.licenseLabel.TabIndex = 10;
            this.licenseLabel.Text = "License:";
            // 
            // licenseText
            // 
            this.licenseText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "License", true));
            this.licenseText.Location = new System.Drawing.Point(120, 160);
            this.licenseText.MaxLength = 50;
            this.licenseText.Name = "licenseText";
            this.licenseText.Size = new System.Drawing.Size(260, 20);
            this.licenseText.TabIndex = 11;
            // 
            // emailAddressLabel
            // 
            this.emailAddressLabel.AutoSize = true;
            this.emailAddressLabel.Location = new System.Drawing.Point(20, 191);
            this.emailAddressLabel.Name = "emailAddressLabel";
            this.emailAddressLabel.TabIndex = 12;
            this.emailAddressLabel.Text = "Email Address:";
            // 
            // emailAddressText
            // 
            this.emailAddressText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.providerBindingSource, "EmailAddress", true));
            this.emailAddressText.Location = new System.Drawing.Point(120, 188);
            this.emailAddressText.MaxLength = 200;
            this.emailAddressText.Name = "emailAddressText";
            this.emailAddressText.Size = new System.Drawing.Size(260, 20);
            this.emailAddressText.TabIndex = 13;
            // 
            // SingleProviderPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
            this.Name = "SingleProviderPane";
            this.Size = new System.Drawing.Size(784, 400);
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
