/*
 * Checks that Save on business objects turns in-memory changes into inserts, updates and deletes
 * in a new Jet database. The constructor creates the file and the tables the test classes map to.
 * It also seeds a Colours pick list whose only value, Red, has ValueID 10, and installs the
 * provider as DataProvider.CurrentDataProvider. Dispose reverses all three steps. xUnit builds a
 * new instance for each test, so every test starts from the same seeded state. Load reads a
 * Therapist back from the tables with a two-statement query, so the asserts check what was
 * actually stored.
 */
using System;
using System.Data;
using System.IO;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.DataProviders;
using Xunit;

namespace PeldaRix.Tests.FENRERA
{
    [Collection("CurrentDataProvider")]
    public class SaveTests : IDisposable
    {
        /// <summary>
        /// The GUID keeps each test's database file separate, because each test runs on its own
        /// instance.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "fenrera-save-" + Guid.NewGuid().ToString("N") + ".dat");
        private readonly AccessDataProvider _provider;

        public SaveTests()
        {
            global::Jet.OleDbConnection.CreateDatabase(_file, null);
            _provider = new AccessDataProvider("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _file);
            DataProvider.CurrentDataProvider = _provider;
            // FavouriteColourID is where the pick-list field is expected to be stored as the
            // chosen value's ValueID, as the first test checks.
            _provider.ExecuteCommand("CREATE TABLE Therapist (TherapistID COUNTER PRIMARY KEY, Name TEXT(50), Code TEXT(10), StartDate DATETIME, ClinicID INT, FavouriteColourID INT)");
            _provider.ExecuteCommand("CREATE TABLE Visit (VisitID COUNTER PRIMARY KEY, TherapistID INT, Note TEXT(50), ClinicID INT)");
            _provider.ExecuteCommand("CREATE TABLE PickList (PickListID COUNTER PRIMARY KEY, Name TEXT(50), Type INT, HasBlankItem BIT, IsEditable BIT, Category TEXT(50))");
            _provider.ExecuteCommand("CREATE TABLE PickListValue (PickListValueID COUNTER PRIMARY KEY, PickListID INT, DisplayText TEXT(150), DisplayOrder INT, ValueID INT)");
            _provider.ExecuteCommand("CREATE TABLE Practice (PracticeID COUNTER PRIMARY KEY, Name TEXT(50))");
            _provider.ExecuteCommand("CREATE TABLE PracticeTherapist (PracticeID INT, TherapistID INT)");
            // As the first COUNTER row, this pick list gets PickListID 1. The value row below and
            // the later lookups by id 1 depend on that.
            _provider.ExecuteCommand("INSERT INTO PickList (Name, Type, HasBlankItem, IsEditable) VALUES ('Colours', 1, 0, 1)");
            // Red has ValueID 10. A Therapist saved with Red should store 10, and the next value
            // added to this list should get 11.
            _provider.ExecuteCommand("INSERT INTO PickListValue (PickListID, DisplayText, DisplayOrder, ValueID) VALUES (1, 'Red', 1, 10)");
        }

        public void Dispose()
        {
            DataProvider.CurrentDataProvider = null;
            _provider.CloseConnection();
            File.Delete(_file);
        }

        private Therapist Load(int id)
        {
            DataSet data = _provider.ExecuteDataSet("SELECT * FROM Therapist WHERE TherapistID = @ID; SELECT * FROM Visit WHERE TherapistID = @ID ORDER BY VisitID",
                _provider.CreateParameter("@ID", id));
            Therapist therapist = new Therapist();
            therapist.FillAll(data);
            return therapist;
        }

        [Fact]
        public void SaveInsertsUpdatesAndDeletesAnObjectWithItsChildCollection()
        {
            // Found by display text. Later the test asserts Same against this instance, so a
            // loaded therapist is expected to resolve to this very object.
            PickListValue red = PickList.GetPickList("Colours").Find("Red", false);
            Therapist therapist = Therapist.CreateNew();
            therapist.Name = "Ann";
            therapist.FavouriteColour = red;
            // AddNew places the child in the collection, so setting Note on the returned object is
            // enough for Save to insert it.
            therapist.Visits.AddNew().Note = "first";
            Visit second = therapist.Visits.AddNew();
            second.Note = "second";
            // One Save is expected to insert the therapist and then both visits under its new
            // TherapistID.
            therapist.Save();

            Assert.True(therapist.TherapistID > 0 && second.VisitID > 0);
            // IsDirty includes the Visits list, so this also checks that the saved visits were
            // left clean.
            Assert.False(therapist.IsNew || therapist.IsDirty);
            Assert.Equal(10, _provider.ExecuteScalar("SELECT FavouriteColourID FROM Therapist"));
            Assert.Equal(2, _provider.ExecuteScalar("SELECT COUNT(*) FROM Visit WHERE TherapistID = " + therapist.TherapistID));

            therapist.Name = "Bea";
            therapist.Visits[0].Note = "changed";
            // After the next Save, the reload below is expected to hold only the first visit, so
            // the removed visit's row must be gone.
            therapist.Visits.Remove(second, true);
            therapist.Save();

            Therapist loaded = Load(therapist.TherapistID);
            Assert.Equal("Bea", loaded.Name);
            // Same shows that FavouriteColourID 10 is resolved to the Red instance found at the
            // start, not to a new copy.
            Assert.Same(red, loaded.FavouriteColour);
            Assert.Equal("changed", Assert.Single(loaded.Visits).Note);

            // The rows are expected to disappear only when Save runs, and the therapist's
            // remaining visit is removed along with it.
            loaded.Delete();
            loaded.Save();

            Assert.Equal(0, _provider.ExecuteScalar("SELECT COUNT(*) FROM Therapist"));
            Assert.Equal(0, _provider.ExecuteScalar("SELECT COUNT(*) FROM Visit"));
        }

        [Fact]
        public void ANewPickListValueIsSavedWithTheNextValueID()
        {
            PickList colours = PickList.GetPickList("Colours");
            PickListValue blue = colours.Values.AddNew();
            blue.DisplayText = "Blue";
            // Save(true) is expected to insert the value under PickListID 1 with the next ValueID
            // after the list's highest: 10 + 1 = 11.
            colours.Save(true);

            Assert.Equal(11, blue.ValueID);
            Assert.Equal(1, _provider.ExecuteScalar("SELECT PickListID FROM PickListValue WHERE DisplayText = 'Blue'"));
            // Looking the value up by id must return this same instance, so GetPickList(1) is
            // expected to give the list that already holds blue.
            Assert.Same(blue, PickList.GetPickList(1).Find(11));
        }

        [Fact]
        public void AManyToManyListSavesOnlyTheLinkRows()
        {
            // The raw inserts give TherapistIDs 1 and 2. Ordering by TherapistID makes them
            // therapists[0] and therapists[1].
            _provider.ExecuteCommand("INSERT INTO Therapist (Name) VALUES ('Ann')");
            _provider.ExecuteCommand("INSERT INTO Therapist (Name) VALUES ('Bea')");
            TherapistCollection therapists = new TherapistCollection();
            using (IDataReader reader = _provider.ExecuteReader(CommandType.Text, "SELECT * FROM Therapist ORDER BY TherapistID"))
            {
                therapists.Fill(reader);
            }
            Practice practice = Practice.CreateNew();
            practice.Therapists.Add(therapists[0]);
            practice.Therapists.Add(therapists[1]);
            // The therapists already exist, so this Save is expected to write only
            // PracticeTherapist link rows.
            practice.Save();
            // Removing from a many-to-many list should drop only the link. The asserts below
            // expect the therapist to stay undeleted and both Therapist rows to remain.
            practice.Therapists.Remove(therapists[0], true);
            practice.Save();
            therapists[1].Name = "Cy";
            // The therapist is saved on its own, so the reload shows the linked row through its
            // current name, Cy.
            therapists[1].Save();

            // The second statement joins through the link table and selects
            // PracticeTherapist.PracticeID alongside each therapist's columns. FillAll reads that
            // into Therapists.
            DataSet data = _provider.ExecuteDataSet("SELECT * FROM Practice WHERE PracticeID = @ID; SELECT Therapist.*, PracticeTherapist.PracticeID FROM Therapist INNER JOIN PracticeTherapist ON Therapist.TherapistID = PracticeTherapist.TherapistID WHERE PracticeTherapist.PracticeID = @ID",
                _provider.CreateParameter("@ID", practice.PracticeID));
            Practice loaded = new Practice();
            loaded.FillAll(data);

            Assert.Equal("Cy", Assert.Single(loaded.Therapists).Name);
            Assert.False(therapists[0].IsDeleted);
            Assert.Equal(2, _provider.ExecuteScalar("SELECT COUNT(*) FROM Therapist"));
        }
    }
}
