namespace PeldaRix.Dialogs
{
    partial class LayoutCustomization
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
            this.shownLabel = new System.Windows.Forms.Label();
            this.shownList = new System.Windows.Forms.ListBox();
            this.hideButton = new System.Windows.Forms.Button();
            this.hiddenLabel = new System.Windows.Forms.Label();
            this.hiddenList = new System.Windows.Forms.ListBox();
            this.showButton = new System.Windows.Forms.Button();
            this.fieldLabel = new System.Windows.Forms.Label();
            this.fieldList = new System.Windows.Forms.ListBox();
            this.addFieldButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // shownLabel
            // 
            this.shownLabel.AutoSize = true;
            this.shownLabel.Location = new System.Drawing.Point(12, 9);
            this.shownLabel.Name = "shownLabel";
            this.shownLabel.Size = new System.Drawing.Size(103, 13);
            this.shownLabel.TabIndex = 0;
            this.shownLabel.Text = "Items on the screen:";
            // 
            // shownList
            // 
            this.shownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.shownList.IntegralHeight = false;
            this.shownList.Location = new System.Drawing.Point(12, 25);
            this.shownList.Name = "shownList";
            this.shownList.Size = new System.Drawing.Size(236, 160);
            this.shownList.TabIndex = 1;
            this.shownList.DoubleClick += new System.EventHandler(this.hideButton_Click);
            // 
            // hideButton
            // 
            this.hideButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hideButton.Location = new System.Drawing.Point(148, 191);
            this.hideButton.Name = "hideButton";
            this.hideButton.Size = new System.Drawing.Size(100, 23);
            this.hideButton.UseVisualStyleBackColor = true;
            this.hideButton.TabIndex = 2;
            this.hideButton.Text = "Hide";
            this.hideButton.Click += new System.EventHandler(this.hideButton_Click);
            // 
            // hiddenLabel
            // 
            this.hiddenLabel.AutoSize = true;
            this.hiddenLabel.Location = new System.Drawing.Point(12, 222);
            this.hiddenLabel.Name = "hiddenLabel";
            this.hiddenLabel.Size = new System.Drawing.Size(72, 13);
            this.hiddenLabel.TabIndex = 3;
            this.hiddenLabel.Text = "Hidden items:";
            // 
            // hiddenList
            // 
            this.hiddenList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.hiddenList.IntegralHeight = false;
            this.hiddenList.Location = new System.Drawing.Point(12, 238);
            this.hiddenList.Name = "hiddenList";
            this.hiddenList.Size = new System.Drawing.Size(236, 160);
            this.hiddenList.TabIndex = 4;
            this.hiddenList.DoubleClick += new System.EventHandler(this.showButton_Click);
            // 
            // showButton
            // 
            this.showButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.showButton.Location = new System.Drawing.Point(148, 404);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(100, 23);
            this.showButton.UseVisualStyleBackColor = true;
            this.showButton.TabIndex = 5;
            this.showButton.Text = "Add to Screen";
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // fieldLabel
            // 
            this.fieldLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fieldLabel.AutoSize = true;
            this.fieldLabel.Location = new System.Drawing.Point(12, 435);
            this.fieldLabel.Name = "fieldLabel";
            this.fieldLabel.Size = new System.Drawing.Size(100, 13);
            this.fieldLabel.TabIndex = 6;
            this.fieldLabel.Text = "Fields you can add:";
            // 
            // fieldList
            // 
            this.fieldList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fieldList.IntegralHeight = false;
            this.fieldList.Location = new System.Drawing.Point(12, 451);
            this.fieldList.Name = "fieldList";
            this.fieldList.Size = new System.Drawing.Size(236, 120);
            this.fieldList.TabIndex = 7;
            this.fieldList.DoubleClick += new System.EventHandler(this.addFieldButton_Click);
            // 
            // addFieldButton
            // 
            this.addFieldButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addFieldButton.Location = new System.Drawing.Point(148, 577);
            this.addFieldButton.Name = "addFieldButton";
            this.addFieldButton.Size = new System.Drawing.Size(100, 23);
            this.addFieldButton.UseVisualStyleBackColor = true;
            this.addFieldButton.TabIndex = 8;
            this.addFieldButton.Text = "Add Field";
            this.addFieldButton.Click += new System.EventHandler(this.addFieldButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.Location = new System.Drawing.Point(12, 619);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.TabIndex = 9;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetButton.Location = new System.Drawing.Point(93, 619);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(75, 23);
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.TabIndex = 10;
            this.resetButton.Text = "Reset";
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(173, 619);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // LayoutCustomization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 654);
            this.Controls.Add(this.shownLabel);
            this.Controls.Add(this.shownList);
            this.Controls.Add(this.hideButton);
            this.Controls.Add(this.hiddenLabel);
            this.Controls.Add(this.hiddenList);
            this.Controls.Add(this.showButton);
            this.Controls.Add(this.fieldLabel);
            this.Controls.Add(this.fieldList);
            this.Controls.Add(this.addFieldButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(276, 573);
            this.Name = "LayoutCustomization";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Edit Layout";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label shownLabel;
        private System.Windows.Forms.ListBox shownList;
        private System.Windows.Forms.Button hideButton;
        private System.Windows.Forms.Label hiddenLabel;
        private System.Windows.Forms.ListBox hiddenList;
        private System.Windows.Forms.Button showButton;
        private System.Windows.Forms.Label fieldLabel;
        private System.Windows.Forms.ListBox fieldList;
        private System.Windows.Forms.Button addFieldButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
