namespace PeldaRix.Dialogs
{
    partial class EpisodeSelect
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
            this.selectLabel = new System.Windows.Forms.Label();
            this.selectCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.episodeGrid = new DevExpress.XtraGrid.GridControl();
            this.episodeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.episodeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTreatmentStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.newPatientButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.selectCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.episodeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.episodeGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // selectLabel
            // 
            this.selectLabel.AutoSize = true;
            this.selectLabel.Location = new System.Drawing.Point(12, 15);
            this.selectLabel.Name = "selectLabel";
            this.selectLabel.Size = new System.Drawing.Size(37, 13);
            this.selectLabel.TabIndex = 0;
            this.selectLabel.Text = "Show:";
            // 
            // selectCombo
            // 
            this.selectCombo.Location = new System.Drawing.Point(55, 12);
            this.selectCombo.Name = "selectCombo";
            this.selectCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.selectCombo.Size = new System.Drawing.Size(180, 20);
            this.selectCombo.TabIndex = 1;
            this.selectCombo.EditValueChanged += new System.EventHandler(this.selectCombo_EditValueChanged);
            // 
            // episodeGrid
            // 
            this.episodeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.episodeGrid.DataSource = this.episodeBindingSource;
            this.episodeGrid.Location = new System.Drawing.Point(12, 41);
            this.episodeGrid.MainView = this.episodeGridView;
            this.episodeGrid.Name = "episodeGrid";
            this.episodeGrid.Size = new System.Drawing.Size(436, 300);
            this.episodeGrid.TabIndex = 2;
            this.episodeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.episodeGridView});
            this.episodeGrid.DoubleClick += new System.EventHandler(this.episodeGrid_DoubleClick);
            // 
            // episodeBindingSource
            // 
            this.episodeBindingSource.DataSource = typeof(PeldaRix.BLL.EpisodeInfo);
            // 
            // episodeGridView
            // 
            this.episodeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFullName,
            this.colIDNumber,
            this.colTreatmentStartDate});
            this.episodeGridView.GridControl = this.episodeGrid;
            this.episodeGridView.Name = "episodeGridView";
            this.episodeGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.episodeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colFullName
            // 
            this.colFullName.Caption = "Name";
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.AllowEdit = false;
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 0;
            this.colFullName.Width = 200;
            // 
            // colIDNumber
            // 
            this.colIDNumber.Caption = "ID Number";
            this.colIDNumber.FieldName = "IDNumber";
            this.colIDNumber.Name = "colIDNumber";
            this.colIDNumber.OptionsColumn.AllowEdit = false;
            this.colIDNumber.Visible = true;
            this.colIDNumber.VisibleIndex = 1;
            this.colIDNumber.Width = 100;
            // 
            // colTreatmentStartDate
            // 
            this.colTreatmentStartDate.Caption = "Treatment Start";
            this.colTreatmentStartDate.FieldName = "TreatmentStartDate";
            this.colTreatmentStartDate.Name = "colTreatmentStartDate";
            this.colTreatmentStartDate.OptionsColumn.AllowEdit = false;
            this.colTreatmentStartDate.Visible = true;
            this.colTreatmentStartDate.VisibleIndex = 2;
            this.colTreatmentStartDate.Width = 100;
            // 
            // newPatientButton
            // 
            this.newPatientButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newPatientButton.Location = new System.Drawing.Point(12, 350);
            this.newPatientButton.Name = "newPatientButton";
            this.newPatientButton.Size = new System.Drawing.Size(90, 23);
            this.newPatientButton.TabIndex = 3;
            this.newPatientButton.Text = "New Patient...";
            this.newPatientButton.UseVisualStyleBackColor = true;
            this.newPatientButton.Click += new System.EventHandler(this.newPatientButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(292, 350);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "Select";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(373, 350);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // EpisodeSelect
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(460, 385);
            this.Controls.Add(this.selectLabel);
            this.Controls.Add(this.selectCombo);
            this.Controls.Add(this.episodeGrid);
            this.Controls.Add(this.newPatientButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Name = "EpisodeSelect";
            this.Text = "Select Patient";
            ((System.ComponentModel.ISupportInitialize)(this.selectCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.episodeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.episodeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.episodeGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label selectLabel;
        public DevExpress.XtraEditors.ComboBoxEdit selectCombo;
        private DevExpress.XtraGrid.GridControl episodeGrid;
        private System.Windows.Forms.BindingSource episodeBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView episodeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colIDNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTreatmentStartDate;
        private System.Windows.Forms.Button newPatientButton;
        private System.Windows.Forms.Button okButton;
        public System.Windows.Forms.Button cancelButton;
    }
}
