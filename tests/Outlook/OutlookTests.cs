/*
 * Checks that ticking the two export boxes in Preferences sends a saved calendar event and the
 * open patient's episode to the external appointment and contact store. The constructor points
 * XDG_DATA_HOME at a fresh temp folder and makes provider 1 current. Dispose undoes both, drops
 * the database and deletes the folder, so each test starts with an empty store. The test seeds the
 * event and an episode, drives the main window, then follows the link IDs the export stored to
 * find the records in the store.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using PeldaRix.BLL;
using PeldaRix.BLL.Outlook;
using PeldaRix.Panes;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Outlook
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The calendar and contact export to the Outlook host stand-in (stubs/Outlook), whose store is kept in a
    /// temp folder of the test's own (XDG_DATA_HOME, read by Mono on each look-up).
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class OutlookTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's store apart. The folder exists only if something
        /// was written there, which is why Dispose checks before deleting it.
        /// </summary>
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "peldarix-outlook-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Read before the constructor changes the variable, so Dispose can put it back. If it was
        /// unset, this is null, and setting null removes the variable again.
        /// </summary>
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        /// <summary>
        /// Field initializers run before the constructor body, so the database exists before
        /// provider 1 is read from it.
        /// </summary>
        private readonly NewDatabase _db = new NewDatabase();
        private readonly Provider _provider;

        public OutlookTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
            // Provider 1 is also the ProviderID given to the seeded episode, so the event and the
            // patient belong to the same provider.
            _provider = Provider.GetByID(1);
            Common.CurrentProvider = _provider;
        }

        public void Dispose()
        {
            Common.CurrentProvider = null;
            _db.Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            if (Directory.Exists(_dataHome))
            {
                Directory.Delete(_dataHome, true);
            }
        }

        [Fact]
        public void PreferencesSendTheEventAndThePatientToOutlook()
        {
            // Two days ahead. The later look-up searches from this day to the next, so it sees
            // only the event saved here.
            DateTime day = DateTime.Today.AddDays(2);
            new Event { Provider = _provider, Subject = "Team meeting", Start = day.AddHours(9), End = day.AddHours(10) }.Save();
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (True, False)");
            int episodeID = _db.Insert("INSERT INTO Episode (PatientID, FirstName, LastName, ProviderID, Deleted) VALUES (@p0, @p1, @p2, 1, False)",
                patientID, "Ada", "Byron");
            // Ticking the boxes changes these global settings. They are put back in the finally
            // block so later tests do not inherit automatic export.
            bool oldEvents = Common.AutoExportEvents, oldEpisodes = Common.AutoExportEpisodes;
            try
            {
                using (MainForm mainForm = MainWindow.Open())
                {
                    // The episode is opened first because the export button acts on the patient
                    // currently open.
                    Assert.True(mainForm.GotoEpisode(episodeID));
                    Assert.True(mainForm.RunNavigationItem("Preferences"));
                    Assert.IsType<PreferencesPane>(mainForm.PanePanel.Controls[0]);
                    // Patients first: the first box sets up the sync and each box runs it at once.
                    MainWindow.PaneField<CheckEdit>(mainForm, "exportEpisodesCheck").Checked = true;
                    MainWindow.PaneField<CheckEdit>(mainForm, "exportEventsCheck").Checked = true;
                    // Per the comment above, ticking the boxes has already exported. This button
                    // press exports the open patient once more.
                    MainWindow.Click(mainForm, "Export Patient to Outlook");
                }
            }
            finally
            {
                Common.AutoExportEvents = oldEvents;
                Common.AutoExportEpisodes = oldEpisodes;
            }

            // Single fails if the export left no event, or more than one, on that day for this
            // provider.
            Event stored = Event.GetByDateRange(day, day.AddDays(1), new ProviderCollection { _provider }).Single();
            Assert.Equal("Team meeting", OutlookAppointment.FindAppointmentByID(stored.OutlookLinkID).Subject);
            // The contact's link ID is stored on the episode's EpisodeInfo, not on the Episode
            // itself.
            OutlookContact contact = OutlookContact.FindClientByID(EpisodeInfo.GetByEpisode(Episode.GetByID(episodeID)).OutlookLinkID);
            Assert.Equal("Byron", contact.LastName);
        }
    }
}
