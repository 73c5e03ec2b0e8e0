using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using PeldaRix.BLL;
using PeldaRix.Panes;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Reports
{
    using Common = PeldaRix.BLL.Common;

    [Collection("CurrentDataProvider")]
    public class ReportTests
    {
        private static Paragraph Para(string text)
        {
            return new Paragraph(new Run(new Text(text) { Space = SpaceProcessingModeValues.Preserve }));
        }

        private static string WriteTemplate(string folder, params string[] lines)
        {
            string file = Path.Combine(folder, "template-" + Guid.NewGuid().ToString("N") + ".docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(file, WordprocessingDocumentType.Document))
            {
                Body body = new Body();
                foreach (string line in lines)
                {
                    body.Append(Para(line));
                }
                doc.AddMainDocumentPart().Document = new Document(body);
            }
            return file;
        }

        private static int AddEpisode(NewDatabase db)
        {
            int patientID = db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (True, False)");
            return db.Insert("INSERT INTO Episode (PatientID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, False)",
                patientID, "Ada", "Byron", new DateTime(2026, 1, 5));
        }

        private static void AddSession(NewDatabase db, int episodeID, DateTime start, string notes)
        {
            db.Insert("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime, PsychotherapyNotes) VALUES (@p0, @p1, @p2, @p3)",
                episodeID, start, start.AddHours(1), notes);
        }

        [Fact]
        public void ClinicalRecordHoldsTheEpisodesSessionsAndDiagnosis()
        {
            using (NewDatabase db = new NewDatabase())
            {
                int episodeID = AddEpisode(db);
                AddSession(db, episodeID, new DateTime(2026, 2, 3, 9, 0, 0), "Intake interview");
                AddSession(db, episodeID, new DateTime(2026, 2, 10, 9, 0, 0), "Follow-up on sleep");
                db.Insert("INSERT INTO PlanDiagnosis (EpisodeID, DiagnosisTypeID, Description, LegalCode, DateAdded) VALUES (@p0, 0, @p1, @p2, @p3)",
                    episodeID, "Generalized anxiety disorder", "F41.1", new DateTime(2026, 2, 3));

                string template = WriteTemplate(Path.GetTempPath(),
                    "Clinical Record",
                    "<:foreach source=\"Episode\">", "Client: <:=\"FirstName\"> <:=\"LastName\">", "</:foreach>",
                    "<:foreach source=\"Diagnosis\">", "Diagnosis: <:=\"LegalCode\"> <:=\"Description\">", "</:foreach>",
                    "<:foreach source=\"Sessions\">", "Session <:=\"StartDateTime\" format=\"yyyy-MM-dd\">: <:=\"PsychotherapyNotes\">", "</:foreach>");

                try
                {
                    ClinicalRecordDocumentReport report = new ClinicalRecordDocumentReport(template);
                    report.LoadDataSource(PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate
                        + "\r\n<:source name=\"Diagnosis\" SQL=\"SELECT * FROM PlanDiagnosis WHERE EpisodeID = @CurrentEpisodeID\"/>");
                    report.Parameters[0].Value = episodeID;
                    report.DataBind(Common.CurrentDataProvider);
                    report.SaveDocument();

                    RichEditDocumentServer saved = new RichEditDocumentServer();
                    saved.LoadDocument(report.FileName);
                    string text = saved.Document.GetText(saved.Document.Range);

                    Assert.Contains("Client: Ada Byron", text);
                    Assert.Contains("Diagnosis: F41.1 Generalized anxiety disorder", text);
                    Assert.Contains("Session 2026-02-03: Intake interview", text);
                    Assert.Contains("Session 2026-02-10: Follow-up on sleep", text);
                    Assert.DoesNotContain("<:", text);
                }
                finally
                {
                    File.Delete(template);
                }
            }
        }

        [Fact]
        public void DateRangeKeepsOnlyTheRowsInRange()
        {
            using (NewDatabase db = new NewDatabase())
            {
                int episodeID = AddEpisode(db);
                AddSession(db, episodeID, new DateTime(2026, 1, 20, 9, 0, 0), "Before");
                AddSession(db, episodeID, new DateTime(2026, 2, 10, 9, 0, 0), "Inside");
                AddSession(db, episodeID, new DateTime(2026, 3, 15, 9, 0, 0), "After");

                Report report = new Report();
                report.ReportType = ReportType.Administrative;
                report.DataSource = "SELECT PsychotherapyNotes FROM [Session] WHERE StartDateTime >= @StartDate AND StartDateTime <= @EndDate";
                report.Parameters[0].Value = new DateTime(2026, 2, 1);
                report.Parameters[1].Value = new DateTime(2026, 2, 28);

                DataTable rows = report.GetReportDataSet(null).Tables[0];

                Assert.Single(rows.Rows);
                Assert.Equal("Inside", rows.Rows[0]["PsychotherapyNotes"]);
            }
        }

        [Fact]
        public void DiagnosisHistoryReportOpensFromTheDiagnosisPane()
        {
            using (NewDatabase db = new NewDatabase())
            {
                Common.CurrentProvider = Provider.GetByID(1);
                if (PeldaRixApplication.Instance == null)
                {
                    PeldaRixApplication.Instance = new PeldaRixApplication();
                    PeldaRixApplication.Instance.Initialize();
                }
                int episodeID = AddEpisode(db);
                db.Execute("UPDATE Episode SET DSM = 5, ProviderID = 1 WHERE EpisodeID = @p0", episodeID);
                db.Insert("INSERT INTO PlanDiagnosis (EpisodeID, DiagnosisTypeID, Description, LegalCode, DateAdded) VALUES (@p0, 0, @p1, @p2, @p3)",
                    episodeID, "Generalized anxiety disorder", "F41.1", new DateTime(2026, 2, 3));
                using (MainForm mainForm = new MainForm())
                {
                    mainForm.Show();
                    Application.DoEvents();
                    Assert.True(mainForm.GotoEpisode(episodeID));
                    Assert.True(mainForm.RunNavigationItem("Diagnosis"));
                    Assert.IsType<Diagnosis5Pane>(mainForm.PanePanel.Controls[0]);

                    ToolStrip commandBar = (ToolStrip)typeof(global::FENRERA.Windows.Forms.BaseHostForm).GetProperty("CommandBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mainForm);
                    commandBar.Items["Diagnosis History Report"].PerformClick();

                    ReportPreviewPane pane = Assert.IsType<ReportPreviewPane>(mainForm.PanePanel.Controls[0]);
                    DataTable shown = (DataTable)((DevExpress.XtraGrid.GridControl)typeof(ReportPreviewPane).GetField("reportGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pane)).DataSource;
                    Assert.Equal("F41.1", shown.Rows.Cast<DataRow>().Single()["LegalCode"]);
                }
                Common.CurrentProvider = null;
            }
        }
    }
}
