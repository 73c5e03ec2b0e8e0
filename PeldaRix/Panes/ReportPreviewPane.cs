using System;
using System.Data;
using FENRERA.Windows.Panes;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Shows the rows of a report, read with the parameter values the caller set, and returns to
    /// the navigation item named by ReturnToPane.
    /// </summary>
    public partial class ReportPreviewPane : BasePane
    {
        public ReportPreviewPane()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report to show; its parameters are set before the pane is shown.
        /// </summary>
        public BLL.Report Report { get; set; }

        /// <summary>
        /// The name of the navigation item the Return command opens.
        /// </summary>
        public string ReturnToPane { get; set; }

        public override void LoadPane()
        {
            base.LoadPane();
            HostForm.AddCommandItem("Return", ReturnToPane, new EventHandler(ReturnClick));

            titleLabel.Text = Report.Name;
            DataSet data = Report.GetReportDataSet(null);
            reportGrid.DataSource = data.Tables[0];
        }

        private void ReturnClick(object sender, EventArgs e)
        {
            MainForm.Instance.RunNavigationItem(ReturnToPane);
        }
    }
}
