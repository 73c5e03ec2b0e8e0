namespace PeldaRix.Panes
{
    partial class BaseSessionPane
    {
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.BindingSource sessionsBindingSource;
        protected PeldaRix.Common.Controls.GridContainer sessionGridContainer;
        protected System.Windows.Forms.Panel detailPanel;
        private DevExpress.XtraGrid.GridControl sessionGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView sessionGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colProviderName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGroupText;
        private DevExpress.XtraEditors.SimpleButton deleteSessionButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The grid lists the sessions read-only; Add is the container's own button, Delete is
        /// the pane's, so it can ask CanDeleteSession first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.sessionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sessionGridContainer = new PeldaRix.Common.Controls.GridContainer();
            this.sessionGrid = new DevExpress.XtraGrid.GridControl();
            this.sessionGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSessionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProviderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsGroupText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.deleteSessionButton = new DevExpress.XtraEditors.SimpleButton();
            this.detailPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionGridView)).BeginInit();
            this.sessionGridContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // sessionsBindingSource
            // 
            this.sessionsBindingSource.DataSource = typeof(PeldaRix.BLL.Session);
            // 
            // sessionGrid
            // 
            this.sessionGrid.DataSource = this.sessionsBindingSource;
            this.sessionGrid.MainView = this.sessionGridView;
            this.sessionGrid.Name = "sessionGrid";
            this.sessionGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.sessionGridView});
            // 
            // sessionGridView
            // 
            this.sessionGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSessionDate,
            this.colStartDateTime,
            this.colDuration,
            this.colProviderName,
            this.colIsGroupText});
            this.sessionGridView.GridControl = this.sessionGrid;
            this.sessionGridView.Name = "sessionGridView";
            this.sessionGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colSessionDate
            // 
            this.colSessionDate.Caption = "Date";
            this.colSessionDate.FieldName = "SessionDate";
            this.colSessionDate.Name = "colSessionDate";
            this.colSessionDate.OptionsColumn.AllowEdit = false;
            this.colSessionDate.Visible = true;
            this.colSessionDate.VisibleIndex = 0;
            // 
            // colStartDateTime
            // 
            this.colStartDateTime.Caption = "Start";
            this.colStartDateTime.FieldName = "StartDateTime";
            this.colStartDateTime.Name = "colStartDateTime";
            this.colStartDateTime.OptionsColumn.AllowEdit = false;
            this.colStartDateTime.Visible = true;
            this.colStartDateTime.VisibleIndex = 1;
            // 
            // colDuration
            // 
            this.colDuration.Caption = "Duration";
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.OptionsColumn.AllowEdit = false;
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 2;
            // 
            // colProviderName
            // 
            this.colProviderName.Caption = "Provider";
            this.colProviderName.FieldName = "ProviderName";
            this.colProviderName.Name = "colProviderName";
            this.colProviderName.OptionsColumn.AllowEdit = false;
            this.colProviderName.Visible = true;
            this.colProviderName.VisibleIndex = 3;
            // 
            // colIsGroupText
            // 
            this.colIsGroupText.Caption = "Group";
            this.colIsGroupText.FieldName = "IsGroupText";
            this.colIsGroupText.Name = "colIsGroupText";
            this.colIsGroupText.OptionsColumn.AllowEdit = false;
            this.colIsGroupText.Visible = true;
            this.colIsGroupText.VisibleIndex = 4;
            // 
            // deleteSessionButton
            // 
            this.deleteSessionButton.Location = new System.Drawing.Point(4, 31);
            this.deleteSessionButton.Name = "deleteSessionButton";
            this.deleteSessionButton.Size = new System.Drawing.Size(56, 23);
            this.deleteSessionButton.Text = "Delete";
            this.deleteSessionButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // sessionGridContainer
            // 
            this.sessionGridContainer.ButtonPanel.Controls.Add(this.deleteSessionButton);
            this.sessionGridContainer.Controls.Add(this.sessionGrid);
            this.sessionGridContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.sessionGridContainer.Grid = this.sessionGrid;
            this.sessionGridContainer.GridType = PeldaRix.Common.Controls.GridType.SelectionGrid;
            this.sessionGridContainer.Location = new System.Drawing.Point(0, 0);
            this.sessionGridContainer.Name = "sessionGridContainer";
            this.sessionGridContainer.SidePanelButtons = PeldaRix.Common.Controls.SidePanelButtonOptions.AddButton;
            this.sessionGridContainer.Size = new System.Drawing.Size(784, 140);
            this.sessionGridContainer.TabIndex = 0;
            // 
            // detailPanel
            // 
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel.Location = new System.Drawing.Point(0, 140);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.detailPanel.Size = new System.Drawing.Size(784, 595);
            this.detailPanel.TabIndex = 1;
            // 
            // BaseSessionPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.detailPanel);
            this.Controls.Add(this.sessionGridContainer);
            this.Name = "BaseSessionPane";
            this.Size = new System.Drawing.Size(784, 735);
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionGridView)).EndInit();
            this.sessionGridContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
