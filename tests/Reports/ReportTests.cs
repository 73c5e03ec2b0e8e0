/*
 * Covers report generation from three entry points. The Clinical Record pane saves a document and
 * hands it to the desktop opener. The Diagnosis and Administrative Reports panes show a preview
 * grid. Report.GetReportDataSet is also called directly. Each test builds its own NewDatabase and
 * fills it with the static helpers: an active patient, its episode under provider 1, one-hour
 * sessions and one diagnosis. Tests that open the main window set the current provider first and
 * clear it afterwards. CreateClinicalRecord captures the path the program opens, so the saved
 * document's text can be searched.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using FENRERA.Configuration;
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
        /// <summary>
        /// The flags are literals in the SQL, so only the episode values are parameters; the new
        /// EpisodeID is returned.
        /// </summary>
        private static int AddEpisode(NewDatabase db)
        {
            int patientID = db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (True, False)");
            return db.Insert("INSERT INTO Episode (PatientID, FirstName, LastName, TreatmentStartDate, Deleted, ProviderID) VALUES (@p0, @p1, @p2, @p3, False, 1)",
                patientID, "Ada", "Byron", new DateTime(2026, 1, 5));
        }

        /// <summary>
        /// Each session ends one hour after it starts, and only PsychotherapyNotes is filled.
        /// </summary>
        private static void AddSession(NewDatabase db, int episodeID, DateTime start, string notes)
        {
            db.Insert("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime, PsychotherapyNotes) VALUES (@p0, @p1, @p2, @p3)",
                episodeID, start, start.AddHours(1), notes);
        }

        private static void AddDiagnosis(NewDatabase db, int episodeID)
        {
            // DiagnosisTypeID is a literal 0; the legal code inserted here is what
            // AssertPreviewShowsTheDiagnosis looks for in the preview.
            db.Insert("INSERT INTO PlanDiagnosis (EpisodeID, DiagnosisTypeID, Description, LegalCode, DateAdded) VALUES (@p0, 0, @p1, @p2, @p3)",
                episodeID, "Generalized anxiety disorder", "F41.1", new DateTime(2026, 2, 3));
        }

        private static void AssertPreviewShowsTheDiagnosis(MainForm mainForm)
        {
            // The first control of the pane panel must be the preview. Its grid must hold exactly
            // one row, the diagnosis that AddDiagnosis inserted.
            Assert.IsType<ReportPreviewPane>(mainForm.PanePanel.Controls[0]);
            DataTable shown = (DataTable)MainWindow.PaneField<DevExpress.XtraGrid.GridControl>(mainForm, "reportGrid").DataSource;
            Assert.Equal("F41.1", shown.Rows.Cast<DataRow>().Single()["LegalCode"]);
        }

        /// <summary>
        /// Opens the Clinical Record pane on the episode, lets the caller choose, presses Create
        /// Report and gives the text of the document the program opens.
        /// </summary>
        private static string CreateClinicalRecord(int episodeID, Action<MainForm> choose)
        {
            Common.CurrentProvider = Provider.GetByID(1);
            // Turned off so that Create Report does not stop on a disclosure request prompt.
            new Setting("Setting").SetValue("HIPAA", "Prompt Disclosure Request", false);
            // The program opens the saved document with the desktop's opener: a stand-in records it.
            string bin = Path.Combine(Path.GetTempPath(), "opener-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(bin);
            // The script writes its first argument, the path of the saved document, to a file
            // named opened in the same folder.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\nprintf '%s' \"$1\" > \"" + bin + "/opened\"\n");
            Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH makes the program run this xdg-open. PATH is
            // restored once the form is closed.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            using (MainForm mainForm = MainWindow.Open())
            {
                Assert.True(mainForm.GotoEpisode(episodeID));
                Assert.True(mainForm.RunNavigationItem("Clinical Record"));
                Assert.IsType<ClinicalRecordPane>(mainForm.PanePanel.Controls[0]);
                choose(mainForm);
                // The opener may start after the click returns, so the file it writes is polled
                // for below.
                MainWindow.Click(mainForm, "Create Report");
            }
            Common.CurrentProvider = null;
            Environment.SetEnvironmentVariable("PATH", path);

            string opened = Path.Combine(bin, "opened");
            // Polls up to 100 times at 100 ms each, about ten seconds in all. If the opener never
            // runs, ReadAllText below throws.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
            {
                Thread.Sleep(100);
            }
            RichEditDocumentServer saved = new RichEditDocumentServer();
            // The document is loaded and returned as plain text, so RTF formatting cannot break
            // the string checks.
            saved.LoadDocument(File.ReadAllText(opened));
            return saved.Document.GetText(saved.Document.Range);
        }

        [Fact]
        public void ClinicalRecordPaneSavesTheEpisodesRecordForThePeriod()
        {
            using (NewDatabase db = new NewDatabase())
            {
                int episodeID = AddEpisode(db);
                AddSession(db, episodeID, new DateTime(2026, 1, 20, 9, 0, 0), "Intake interview");
                AddSession(db, episodeID, new DateTime(2026, 2, 10, 9, 0, 0), "Follow-up on sleep");
                AddDiagnosis(db, episodeID);
                string text = CreateClinicalRecord(episodeID, mainForm =>
                {
                    ListBox reports = MainWindow.PaneField<ListBox>(mainForm, "reportList");
                    // Lightly Formatted is chosen by name because the pane selects Clinical SOAP
                    // by default.
                    reports.SelectedItem = reports.Items.Cast<Report>().Single(r => r.Name == "Lightly Formatted");
                    // The range holds only the second session, so the first session's notes must
                    // be missing from the text.
                    MainWindow.PaneField<DevExpress.XtraEditors.DateEdit>(mainForm, "fromDate").EditValue = new DateTime(2026, 2, 1);
                    MainWindow.PaneField<DevExpress.XtraEditors.DateEdit>(mainForm, "toDate").EditValue = new DateTime(2026, 2, 10);
                });

                Assert.Contains("Client: Ada Byron", text);
                Assert.Contains("Diagnosis: F41.1 Generalized anxiety disorder", text);
                Assert.Contains("Session 02/10/2026 9:00 AM: Follow-up on sleep", text);
                Assert.DoesNotContain("Intake interview", text);
                Assert.DoesNotContain("<:", text);
            }
        }

        /// <summary>
        /// Clinical SOAP, the report the pane lists first and chooses, gives each session's four
        /// SOAP notes, kept as RTF.
        /// </summary>
        [Fact]
        public void ClinicalSoapGivesEachSessionsSoapNotes()
        {
            using (NewDatabase db = new NewDatabase())
            {
                int episodeID = AddEpisode(db);
                // Of the three sessions, the last falls one day after the range set below, so its
                // notes must be left out.
                foreach (int day in new[] { 20, 27, 28 })
                {
                    DateTime start = new DateTime(2026, 1, day, 9, 0, 0);
                    // The SOAP notes are stored as RTF. The text checks below expect each label
                    // followed by the plain note, so the report must turn the RTF into text.
                    db.Insert("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime, SoapSubjective, SoapObjective, SoapAssessment, SoapPlan) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                        episodeID, start, start.AddHours(1), @"{\rtf1\ansi Sleeps badly " + day + @"\par}", @"{\rtf1\ansi Tired " + day + @"\par}",
                        @"{\rtf1\ansi Insomnia " + day + @"\par}", @"{\rtf1\ansi Sleep diary " + day + @"\par}");
                }
                string text = CreateClinicalRecord(episodeID, mainForm =>
                {
                    Assert.Equal("Clinical SOAP", ((Report)MainWindow.PaneField<ListBox>(mainForm, "reportList").SelectedItem).Name);
                    MainWindow.PaneField<DevExpress.XtraEditors.DateEdit>(mainForm, "fromDate").EditValue = new DateTime(2026, 1, 1);
                    // The session at 9:00 on the toDate day is expected in the text, so the range
                    // must include that whole final day.
                    MainWindow.PaneField<DevExpress.XtraEditors.DateEdit>(mainForm, "toDate").EditValue = new DateTime(2026, 1, 27);
                });

                Assert.Contains("Client: Ada Byron", text);
                foreach (int day in new[] { 20, 27 })
                {
                    Assert.Contains("Session 01/" + day + "/2026 9:00 AM", text);
                    Assert.Contains("Subjective: Sleeps badly " + day, text);
                    Assert.Contains("Objective: Tired " + day, text);
                    Assert.Contains("Assessment: Insomnia " + day, text);
                    Assert.Contains("Plan: Sleep diary " + day, text);
                }
                // Only the subjective note of the excluded session is checked; its other notes
                // would be missing too.
                Assert.DoesNotContain("Sleeps badly 28", text);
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
                // The query reads @StartDate and @EndDate, which the report's first two parameters
                // supply.
                report.DataSource = "SELECT PsychotherapyNotes FROM [Session] WHERE StartDateTime >= @StartDate AND StartDateTime <= @EndDate";
                // With these values only the middle session lies in range; the earlier and later
                // ones fall outside.
                report.Parameters[0].Value = new DateTime(2026, 2, 1);
                report.Parameters[1].Value = new DateTime(2026, 2, 28);

                // GetReportDataSet returns a DataSet whose first table holds the query's rows.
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
                int episodeID = AddEpisode(db);
                // DSM set to 5 makes the Diagnosis item open Diagnosis5Pane, as asserted next.
                db.Execute("UPDATE Episode SET DSM = 5 WHERE EpisodeID = @p0", episodeID);
                AddDiagnosis(db, episodeID);
                using (MainForm mainForm = MainWindow.Open())
                {
                    Assert.True(mainForm.GotoEpisode(episodeID));
                    Assert.True(mainForm.RunNavigationItem("Diagnosis"));
                    Assert.IsType<Diagnosis5Pane>(mainForm.PanePanel.Controls[0]);
                    // The preview is expected to replace the Diagnosis pane as the first control
                    // of the pane panel.
                    MainWindow.Click(mainForm, "Diagnosis History Report");
                    AssertPreviewShowsTheDiagnosis(mainForm);
                }
                Common.CurrentProvider = null;
            }
        }

        [Fact]
        public void DiagnosisHistoryRunsFromTheAdministrativeReportsPane()
        {
            using (NewDatabase db = new NewDatabase())
            {
                Common.CurrentProvider = Provider.GetByID(1);
                int episodeID = AddEpisode(db);
                AddDiagnosis(db, episodeID);
                using (MainForm mainForm = MainWindow.Open())
                {
                    Assert.True(mainForm.GotoEpisode(episodeID));
                    Assert.True(mainForm.RunNavigationItem("Administrative Reports"));
                    Assert.IsType<AdministrativeReportsPane>(mainForm.PanePanel.Controls[0]);
                    ListBox reports = MainWindow.PaneField<ListBox>(mainForm, "reportList");
                    // Selected by name, so the test does not depend on the order in which the pane
                    // lists its reports.
                    reports.SelectedItem = reports.Items.Cast<Report>().Single(r => r.Name == "Diagnosis History");
                    MainWindow.Click(mainForm, "Run Report");
                    AssertPreviewShowsTheDiagnosis(mainForm);
                }
                // The provider is cleared by hand because this class has no Dispose to do it.
                Common.CurrentProvider = null;
            }
        }
    }
}
