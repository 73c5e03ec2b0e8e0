/*
 * Checks the mail merge end to end on a Word file written to the temp folder with the Open XML
 * SDK. WriteTemplate builds a template with source, foreach, field, section and table tags.
 * TableReport fills those sources from an in-memory DataSet instead of running their SQL, so
 * DataBind needs no data provider. The test then reads the merged text and asserts four things.
 * Fields are filled. Sections are hidden by their visible expressions. The table row repeats once
 * per visit. No tag or SQL text remains.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using FENRERA.Data.DataProviders;
using PeldaRix.Common.MailMerge;
using Xunit;

namespace PeldaRix.Tests.Common
{
    public class MailMergeTests
    {
        /// <summary>
        /// Reads its sources from tables given in code instead of running their SQL.
        /// </summary>
        private class TableReport : DocumentReport
        {
            private readonly DataSet _data;

            public TableReport(string fileName, DataSet data)
                : base(fileName)
            {
                _data = data;
            }

            public override void LoadSourceTagData(DataProvider dataProvider)
            {
                foreach (SourceTag sourceTag in SourceTags)
                {
                    // Tables are looked up by each source tag's name, so the DataSet's table names
                    // must match the template's name attributes; a source with no matching table
                    // throws here. Copy gives each tag its own table.
                    sourceTag.DataTable = _data.Tables[sourceTag.SourceName].Copy();
                }
            }
        }

        private static Paragraph Para(string text)
        {
            // Space is set to Preserve so the spaces between tags and fields are kept in the Word
            // XML.
            return new Paragraph(new Run(new Text(text) { Space = SpaceProcessingModeValues.Preserve }));
        }

        private static TableRow Row(params string[] cells)
        {
            TableRow row = new TableRow();
            foreach (string cell in cells)
            {
                row.Append(new TableCell(Para(cell)));
            }
            return row;
        }

        private static string WriteTemplate()
        {
            // Each call gets a fresh file name in the temp folder, and the caller deletes the
            // file.
            string file = Path.Combine(Path.GetTempPath(), "mailmerge-" + Guid.NewGuid().ToString("N") + ".docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(file, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = doc.AddMainDocumentPart();
                // The first paragraph declares the two sources. Visits has two rows, so the
                // rows.count = 0 section is hidden, and the second section is hidden because
                // LastName is Byron. The table's second row is the template row that is repeated
                // for each visit.
                main.Document = new Document(new Body(
                    Para("/* <:source name=\"Patient\" SQL=\"SELECT * FROM Patient\"/> <:source name=\"Visits\" SQL=\"SELECT * FROM Visit\"/> */"),
                    Para("<:foreach source=\"Patient\">"),
                    Para("Patient: <:=\"FirstName\"> <:=\"LastName\">"),
                    Para("</:foreach>"),
                    Para("<:section source=\"Visits\" visible=\"Visits.rows.count = 0\">"),
                    Para("No visits"),
                    Para("</:section>"),
                    Para("<:section source=\"Patient\" visible=\"Patient.LastName != Byron\">"),
                    Para("Not Byron"),
                    Para("</:section>"),
                    Para("<:table source=\"Visits\">"),
                    new Table(Row("Date", "Note"), Row("<:=\"VisitDate\" format=\"yyyy-MM-dd\">", "<:=\"Note\">")),
                    Para("</:table>"),
                    Para("End of report")));
            }
            return file;
        }

        [Fact]
        public void DataBindFillsTagsRegionsAndTables()
        {
            DataSet data = new DataSet();
            DataTable patient = data.Tables.Add("Patient");
            patient.Columns.Add("FirstName");
            patient.Columns.Add("LastName");
            patient.Rows.Add("Ada", "Byron");
            DataTable visits = data.Tables.Add("Visits");
            visits.Columns.Add("VisitDate", typeof(DateTime));
            visits.Columns.Add("Note");
            visits.Rows.Add(new DateTime(2026, 3, 1), "Intake");
            visits.Rows.Add(new DateTime(2026, 3, 8), "Follow-up");

            string file = WriteTemplate();
            try
            {
                TableReport report = new TableReport(file, data);
                // A null provider is fine here because TableReport's LoadSourceTagData never uses
                // its argument.
                report.DataBind((DataProvider)null);
                string text = report.Document.GetText(report.Document.Range);

                Assert.Contains("Patient: Ada Byron", text);
                Assert.Contains("2026-03-01", text);
                Assert.Contains("Intake", text);
                Assert.Contains("2026-03-08", text);
                Assert.Contains("Follow-up", text);
                Assert.Contains("End of report", text);
                Assert.DoesNotContain("No visits", text);
                Assert.DoesNotContain("Not Byron", text);
                Assert.DoesNotContain("<:", text);
                Assert.DoesNotContain("</:", text);
                Assert.DoesNotContain("SELECT", text);
                // Three rows means the header plus one row per visit, so the template row itself
                // was not kept.
                Assert.Equal(3, report.Document.Tables.Single().Rows.Count);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
