/*
 * Lists the administrative reports and adds a Run Report command to the host form. Running fills
 * the chosen report's parameters from prompts, leaving @CurrentEpisodeID alone, then opens a
 * ReportPreviewPane that returns to this pane. LoadPane must run first, or neither the list nor
 * the command exists.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Lists the administrative reports; Run Report asks for the chosen report's parameters and
    /// shows its rows in the report preview.
    /// </summary>
    public partial class AdministrativeReportsPane : BasePane
    {
        public AdministrativeReportsPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            HostForm.AddCommandItem("Run Report", "Report", new EventHandler(RunReportClick));

            reportList.DisplayMember = "Name";
            // The list items are Report objects, so RunReportClick can cast SelectedItem back to
            // Report.
            reportList.DataSource = Report.GetByType(ReportType.Administrative, false);
        }

        private void RunReportClick(object sender, EventArgs e)
        {
            Report report = (Report)reportList.SelectedItem;
            if (report == null) { return; }

            // @CurrentEpisodeID takes the current episode; the other parameters are asked for.
            if (report.HasParameters(MainForm.Instance.CurrentEpisode))
            {
                foreach (DbParameter parameter in report.Parameters)
                {
                    if (parameter.ParameterName == "@CurrentEpisodeID") { continue; }

                    string value = InputBox.Display(parameter.ParameterName.TrimStart('@'), report.Name, null);
                    // Cancelling any prompt abandons the whole run, and no preview opens.
                    if (value == null) { return; }

                    DateTime date;
                    // Names ending in "date" in any case, such as @StartDate, must parse as a
                    // DateTime; every other value is stored as the raw string.
                    if (!parameter.ParameterName.ToLower().EndsWith("date")) { parameter.Value = value; }
                    else if (DateTime.TryParse(value, out date)) { parameter.Value = date; }
                    else
                    {
                        MessageBox.Show(value + " is not a date.", Application.ProductName);
                        return;
                    }
                }
            }

            MainForm.Instance.ShowPane(new ReportPreviewPane { Report = report, ReturnToPane = "Administrative Reports" });
        }
    }
}
