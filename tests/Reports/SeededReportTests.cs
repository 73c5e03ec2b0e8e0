/*
 * Checks on a fresh database that the clinical-record reports include the seeded SOAP report, and
 * that the Administrative Reports pane lists exactly five reports, each of which returns a data
 * table. The test makes provider 1 current, inserts one patient and one episode, opens the main
 * window on that episode, and drives the pane through its report list and its Run Report button.
 * The current provider is a shared static, so it is reset before the database is disposed. The
 * xUnit collection keeps this test from running in parallel with others that set the same static.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Panes;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Reports
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The reports a new database holds, as the update steps give them to older databases.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class SeededReportTests
    {
        [Fact]
        public void NewDatabaseListsAndRunsTheUpdatedReports()
        {
            using (NewDatabase db = new NewDatabase())
            {
                // The episode row below names ProviderID 1, the same provider made current here.
                Common.CurrentProvider = Provider.GetByID(1);
                int patientID = db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (True, False)");
                // Insert binds the extra arguments to @p0, @p1 and so on, in order, and returns an
                // int that the test uses as the new row's ID.
                int episodeID = db.Insert("INSERT INTO Episode (PatientID, FirstName, LastName, TreatmentStartDate, Deleted, ProviderID) VALUES (@p0, @p1, @p2, @p3, False, 1)",
                    patientID, "Ada", "Byron", new DateTime(2026, 1, 5));
                Assert.Contains(Report.GetByType(ReportType.ClinicalRecord, false).Cast<Report>(), r => r.Name == "Clinical SOAP");
                using (MainForm mainForm = MainWindow.Open())
                {
                    Assert.True(mainForm.GotoEpisode(episodeID));
                    Assert.True(mainForm.RunNavigationItem("Administrative Reports"));
                    ListBox reports = MainWindow.PaneField<ListBox>(mainForm, "reportList");
                    // The names are sorted before the comparison, so the list's display order does
                    // not matter, but any added or missing administrative report fails the test.
                    Assert.Equal(new[] { "Billing Report", "Clinical Documentation Timeline", "Diagnosis History", "Provider Diagnosis Breakdown", "Time in Treatment for Current Patients" },
                        reports.Items.Cast<Report>().Select(r => r.Name).OrderBy(n => n));

                    // Setting SelectedItem before the click chooses which report runs, and the
                    // grid's DataSource is then read as the result table.
                    reports.SelectedItem = reports.Items.Cast<Report>().Single(r => r.Name == "Clinical Documentation Timeline");
                    MainWindow.Click(mainForm, "Run Report");
                    DataTable shown = (DataTable)MainWindow.PaneField<DevExpress.XtraGrid.GridControl>(mainForm, "reportGrid").DataSource;
                    // Single requires exactly one row, the episode inserted above, with the name
                    // shown as last name, a comma, then first name.
                    Assert.Equal("Byron, Ada", shown.Rows.Cast<DataRow>().Single()["PatientName"]);

                    // Every administrative report runs its data source, asked dates given.
                    foreach (Report report in reports.Items)
                    {
                        // HasParameters is called before report.Parameters is read, and its return
                        // value is not used.
                        report.HasParameters(mainForm.CurrentEpisode);
                        // The current-episode parameter keeps whatever HasParameters gave it.
                        // @StartDate gets the start of the year and every other parameter gets the
                        // end of the year, so any date range spans the whole year.
                        foreach (var parameter in report.Parameters.Where(p => p.ParameterName != "@CurrentEpisodeID"))
                        {
                            parameter.Value = parameter.ParameterName == "@StartDate" ? new DateTime(2026, 1, 1) : new DateTime(2026, 12, 31);
                        }
                        // GetReportDataSet is called with null, and Tables[0] throws if the set
                        // holds no table, so this also checks that one came back.
                        Assert.NotNull(report.GetReportDataSet(null).Tables[0]);
                    }
                }
                // Reset inside the using, before the database is disposed.
                Common.CurrentProvider = null;
            }
        }
    }
}
