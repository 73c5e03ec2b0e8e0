/*
 * Exports one episode with two sessions to an XML file, then changes the episode's last name,
 * deletes one session, and imports the file with the flag set to true. The asserts show that the
 * existing episode is kept as edited, neither duplicated nor overwritten, while the deleted
 * session comes back from the file. The export file gets a unique name in the temp folder and is
 * deleted after the database is disposed.
 */
using System;
using System.IO;
using System.Linq;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Settings
{
    using Episode = PeldaRix.BLL.Episode;
    using EpisodeInfo = PeldaRix.BLL.EpisodeInfo;
    using FileImportExport = PeldaRix.BLL.FileImportExport;

    /// <summary>
    /// The import's choice to add only new sessions and episodes.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class ImportChoiceTests
    {
        [Fact]
        public void ExistingEpisodeStaysAndTakesOnlyTheNewSessions()
        {
            string export = Path.Combine(Path.GetTempPath(), "peldarix-import-" + Guid.NewGuid().ToString("N") + ".xml");
            using (NewDatabase db = new NewDatabase())
            {
                // Both the patient and the episode rows are given new GUIDs.
                int patientID = db.Insert("INSERT INTO Patient (PatientGUID, IsActive, IsTemplate) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), true, false);
                int episodeID = db.Insert("INSERT INTO Episode (EpisodeGUID, PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    Guid.NewGuid(), patientID, 1, "Ada", "Lane", DateTime.Today, false);
                // Two one-hour sessions a week apart, both at 9:00 on their days.
                DateTime first = DateTime.Today.AddHours(9);
                db.Insert("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2)", episodeID, first, first.AddHours(1));
                db.Insert("INSERT INTO [Session] (EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2)", episodeID, first.AddDays(7), first.AddDays(7).AddHours(1));
                new FileImportExport().ExportData(EpisodeInfo.GetAll(false, false, null), export);

                // After the export, the last name changes and the second session is deleted, so
                // the file and the database now differ on both.
                db.Execute("UPDATE Episode SET LastName = @p0 WHERE EpisodeID = @p1", "Lane-Hart", episodeID);
                db.Execute("DELETE FROM [Session] WHERE StartDateTime = @p0", first.AddDays(7));
                // The second argument is true here, while the import test in
                // SettingsAndDataToolsTests passes false.
                new FileImportExport().ImportData(export, true);

                var episodes = EpisodeInfo.GetAll(false, false, null);
                Assert.Single(episodes);
                Assert.Equal("Lane-Hart", episodes[0].LastName);
                // Both starts come back in order: the kept session and the deleted one restored
                // from the file, with no copy of the first.
                Assert.Equal(new[] { first, first.AddDays(7) }, Episode.GetByID(episodes[0].EpisodeID).Sessions.Select(s => s.StartDateTime).OrderBy(d => d));
            }
            File.Delete(export);
        }
    }
}
