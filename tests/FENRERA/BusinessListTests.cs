/*
 * Exercises the business-list base classes through a Therapist with a Clinic reference and a
 * Visits collection. LoadTherapist builds a DataSet of unnamed tables, added in this order:
 * therapist, clinics, visits. FillAll must attach only therapist 7's visits, share one Clinic
 * object among them and leave the therapist neither new nor dirty. The other tests cover dirty
 * tracking for added and removed items, and the column matching done by Fill.
 */
using System.Data;
using Xunit;

namespace PeldaRix.Tests.FENRERA
{
    public class BusinessListTests
    {
        private static Therapist LoadTherapist()
        {
            DataSet data = new DataSet();
            DataTable therapists = data.Tables.Add();
            therapists.Columns.Add("TherapistID", typeof(int));
            therapists.Columns.Add("Name", typeof(string));
            therapists.Columns.Add("ClinicID", typeof(int));
            therapists.Rows.Add(7, "Ann", 3);
            DataTable clinics = data.Tables.Add();
            clinics.Columns.Add("ClinicID", typeof(int));
            clinics.Columns.Add("Name", typeof(string));
            clinics.Rows.Add(3, "North");
            DataTable visits = data.Tables.Add();
            visits.Columns.Add("VisitID", typeof(long));
            // TherapistID is long here but int on Therapist, and visit 2 belongs to therapist 8.
            // The expected VisitIDs 1 and 3 show that the match compares the values across types
            // and drops visit 2.
            visits.Columns.Add("TherapistID", typeof(long));
            visits.Columns.Add("Note", typeof(string));
            visits.Columns.Add("ClinicID", typeof(int));
            visits.Rows.Add(1L, 7L, "first", 3);
            visits.Rows.Add(2L, 8L, "someone else's", 3);
            visits.Rows.Add(3L, 7L, "second", 3);

            Therapist therapist = new Therapist();
            therapist.FillAll(data);
            return therapist;
        }

        [Fact]
        public void FillAllAttachesChildRowsAndResolvesReferencesFromTheSameData()
        {
            Therapist therapist = LoadTherapist();

            Assert.Equal(7, therapist.TherapistID);
            Assert.Equal("North", therapist.Clinic.Name);
            Assert.Equal(new[] { 1, 3 }, new[] { therapist.Visits[0].VisitID, therapist.Visits[1].VisitID });
            Assert.Same(therapist.Clinic, therapist.Visits[0].Clinic);
            Assert.Same(therapist.Visits, therapist.Visits[0].Parent);
            Assert.False(therapist.IsNew);
            Assert.False(therapist.IsDirty);
        }

        [Fact]
        public void NewAndRemovedItemsMakeTheListDirtyUntilMarkedClean()
        {
            Therapist therapist = LoadTherapist();
            Visit added = therapist.Visits.AddNew();
            Visit other = Visit.CreateNew();

            // New items get negative VisitIDs, which differ even between an item from AddNew and
            // one from Visit.CreateNew.
            Assert.True(added.VisitID < 0);
            Assert.True(other.VisitID < 0 && other.VisitID != added.VisitID);
            Assert.True(therapist.IsDirty);

            // Removing an item that was never stored drops it outright, so the list is clean
            // again.
            therapist.Visits.Remove(added);
            Assert.False(therapist.IsDirty);

            Visit first = therapist.Visits[0];
            // Remove with true marks a stored item deleted and keeps it in DeletedCount, which
            // keeps the list dirty.
            therapist.Visits.Remove(first, true);
            Assert.True(first.IsDeleted);
            Assert.Equal(1, therapist.Visits.DeletedCount);
            Assert.True(therapist.IsDirty);

            // MarkClean clears the deleted items, and with them the dirty state.
            therapist.Visits.MarkClean();
            Assert.Equal(0, therapist.Visits.DeletedCount);
            Assert.False(therapist.IsDirty);
        }

        [Fact]
        public void FillReadsTheCurrentRowAndSkipsMissingAndExtraColumns()
        {
            DataTable table = new DataTable();
            table.Columns.Add("TherapistID", typeof(int));
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("StartDate", typeof(string));
            table.Columns.Add("Unmapped", typeof(string));
            // StartDate arrives as a string and must be read as a DateTime. Unmapped has no
            // property, and Name has no column, so Name stays null.
            table.Rows.Add(5, "XY", "2020-02-03", "ignored");
            TherapistCollection list = new TherapistCollection();

            using (IDataReader reader = table.CreateDataReader())
            {
                list.Fill(reader);
            }

            Assert.Equal(5, list[0].TherapistID);
            Assert.Equal("XY", list[0].Code);
            Assert.Null(list[0].Name);
            Assert.Equal(new System.DateTime(2020, 2, 3), list[0].StartDate);
        }
    }
}
