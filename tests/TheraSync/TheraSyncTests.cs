/*
 * Tests the TheraSync tool end to end: each test saves an episode, and sometimes a session, drives
 * the main window's TheraSync commands, then reads Records.xml under a per-test data folder to
 * check what was sent or pulled back. The constructor points XDG_DATA_HOME at that folder and sets
 * the shared current provider. Dispose restores both and deletes the folder, so no test sees
 * another's records.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using FENRERA.Configuration;
using PeldaRix.BLL;
using PeldaRix.BLL.TheraSync;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.TheraSync
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The sync with the billing program's stand-in (stubs/TherapistHelper), whose records are kept
    /// in a temp folder of the test's own (XDG_DATA_HOME, read by Mono on each look-up).
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class TheraSyncTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own fresh, not yet
        /// created folder.
        /// </summary>
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "peldarix-therasync-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before the constructor overwrites it, so Dispose can restore the previous
        /// value; setting null removes the variable again.
        /// </summary>
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly NewDatabase _db = new NewDatabase();

        public TheraSyncTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
            // Set before anything is saved, because AddEpisode and the test sessions copy this
            // provider onto their records.
            Common.CurrentProvider = Provider.GetByID(1);
        }

        public void Dispose()
        {
            // Cleared so later tests in the collection don't inherit it. The collection keeps
            // these tests from running in parallel with others that share this static and the
            // environment variable.
            Common.CurrentProvider = null;
            _db.Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            if (Directory.Exists(_dataHome))
            {
                Directory.Delete(_dataHome, true);
            }
        }

        /// <summary>
        /// Tools > TheraSync in the main window, then its Analyze and Update commands.
        /// </summary>
        private static void Sync()
        {
            using (MainForm mainForm = MainWindow.Open())
            {
                // Asserted so the clicks never land on some other view if the navigation item
                // isn't found.
                Assert.True(mainForm.RunNavigationItem("TheraSync"));
                MainWindow.Click(mainForm, "Analyze");
                MainWindow.Click(mainForm, "Update");
            }
        }

        private static Episode AddEpisode()
        {
            Episode episode = Episode.CreateNew();
            episode.Patient = new Patient();
            episode.LastName = "Lee";
            episode.FirstName = "Ann";
            episode.TreatmentStartDate = DateTime.Today;
            episode.Provider = Common.CurrentProvider;
            episode.ApplyDefaultValues();
            episode.Save();
            return episode;
        }

        [Fact]
        public void EpisodeSyncedToTheBillingProgramAndAChangeSyncedBack()
        {
            Episode episode = AddEpisode();

            Sync();

            string recordsFile = Path.Combine(_dataHome, "TherapistHelper", "Records.xml");
            XElement records = XElement.Load(recordsFile);
            // Single throws on zero or several matching patients, so this also checks that the
            // first sync wrote the episode exactly once.
            XElement patient = records.Elements("Patient").Single(p => (string)p.Attribute("LastName") == "Lee");
            Assert.Equal("Ann", (string)patient.Attribute("FirstName"));

            // The billing program's phone number is taken over on the next sync, which also sends
            // the patient's new session.
            patient.SetAttributeValue("HomePhone", "555-0100");
            records.Save(recordsFile);
            // The assertions below expect that, under this setting, the billing program's phone
            // number replaces the episode's.
            new Setting("Setting").SetValue("TheraSync", "PatientMismatchAction", (int)UpdateLocation.Peldarix);
            Event session = new Event { EventType = EventType.Session, Provider = Common.CurrentProvider, Start = DateTime.Today.AddHours(9), End = DateTime.Today.AddHours(10) };
            session.Episode = EpisodeInfo.GetByID(episode.EpisodeID);
            session.Save();

            Sync();

            Assert.Equal("555-0100", Episode.GetByID(episode.EpisodeID).HomePhone);
            // The patient element was loaded after the first sync, so this ExternalID is the one
            // that sync wrote to the file.
            Assert.Equal((string)patient.Attribute("ExternalID"), Episode.GetByID(episode.EpisodeID).ExternalID);
            // Reloaded because the in-memory records predate the second sync; exactly one session
            // must be present.
            Assert.Single(XElement.Load(recordsFile).Elements("Patient").Single().Elements("Session"));
        }

        [Fact]
        public void UpdateBeforeAnalyzeSyncs()
        {
            AddEpisode();

            using (MainForm mainForm = MainWindow.Open())
            {
                Assert.True(mainForm.RunNavigationItem("TheraSync"));
                // Update runs without Analyze first, and the patient is still expected to reach
                // Records.xml.
                MainWindow.Click(mainForm, "Update");
            }

            XElement records = XElement.Load(Path.Combine(_dataHome, "TherapistHelper", "Records.xml"));
            Assert.Equal("Ann", (string)records.Elements("Patient").Single(p => (string)p.Attribute("LastName") == "Lee").Attribute("FirstName"));
        }

        [Fact]
        public void SecondUpdateSendsEachSessionOnceWithItsProvider()
        {
            Episode episode = AddEpisode();
            Event session = new Event { EventType = EventType.Session, Provider = Common.CurrentProvider, Start = DateTime.Today.AddHours(9), End = DateTime.Today.AddHours(10) };
            session.Episode = EpisodeInfo.GetByID(episode.EpisodeID);
            session.Save();

            using (MainForm mainForm = MainWindow.Open())
            {
                Assert.True(mainForm.RunNavigationItem("TheraSync"));
                MainWindow.Click(mainForm, "Update");
                // Two Updates in one window check that the second run doesn't resend the
                // already-sent session.
                MainWindow.Click(mainForm, "Update");
            }

            XElement sent = Assert.Single(XElement.Load(Path.Combine(_dataHome, "TherapistHelper", "Records.xml")).Elements("Patient").Single().Elements("Session"));
            // The expected value matches the ID passed to Provider.GetByID in the constructor,
            // which is the provider set on the session.
            Assert.Equal("1", (string)sent.Attribute("Provider"));
        }
    }
}
