/*
 * Base class for main-window tests. The constructor sets provider 1, initializes MainWindow,
 * inserts one active patient with one episode, opens the main form and requires navigation to that
 * episode to succeed. Dispose undoes these steps and is virtual so subclasses can add their own
 * cleanup.
 */
using System;
using PeldaRix.BLL;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests
{
    /// <summary>
    /// Tests in the main window on a new database, with one patient's episode open.
    /// </summary>
    public abstract class OpenEpisodeTests : IDisposable
    {
        private protected readonly NewDatabase _db = new NewDatabase();
        protected readonly MainForm _mainForm;
        protected readonly int _episodeID;

        protected OpenEpisodeTests()
        {
            PeldaRix.BLL.Common.CurrentProvider = Provider.GetByID(1);
            MainWindow.Initialize();
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            _episodeID = _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, "Ann", "Lee", DateTime.Today, false);
            _mainForm = MainWindow.Open();
            Assert.True(_mainForm.GotoEpisode(_episodeID));
        }

        public virtual void Dispose()
        {
            // The form is disposed first, while the provider and database it was using still
            // exist.
            _mainForm.Dispose();
            PeldaRix.BLL.Common.CurrentProvider = null;
            _db.Dispose();
        }
    }
}
