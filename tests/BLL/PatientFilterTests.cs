/*
 * Builds a saved patient filter from two filter items, one on a standard episode column and one on
 * a custom field. It checks that the filter's WHERE clause, applied to the full episode list,
 * selects exactly the matching patient. The field category is saved first, so its field has a
 * FieldID to store the values under; patients, episodes and values are then written directly with
 * SQL.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace PeldaRix.Tests.BLL
{
    using CategoryClass = PeldaRix.BLL.CategoryClass;
    using Episode = PeldaRix.BLL.Episode;
    using Field = PeldaRix.BLL.Field;
    using FieldCategory = PeldaRix.BLL.FieldCategory;
    using FilterItem = PeldaRix.BLL.FilterItem;
    using PatientFilter = PeldaRix.BLL.PatientFilter;

    [Collection("CurrentDataProvider")]
    public class PatientFilterTests
    {
        /// <summary>
        /// A saved filter on the last name and a custom field, read back, selects the matching
        /// patients of the episode list, which carries the custom field as a column.
        /// </summary>
        [Fact]
        public void SavedFilterSelectsMatchingPatients()
        {
            using (NewDatabase db = new NewDatabase())
            {
                FieldCategory category = FieldCategory.CreateNew();
                category.Name = "Intake";
                category.CategoryClass = CategoryClass.Episode;
                Field referral = Field.CreateNew();
                referral.Name = "Referred By";
                category.Fields.Add(referral);
                category.Save();
                AddPatient(db, "Smith", referral, "Dr. Lee");
                AddPatient(db, "Smythe", referral, "Dr. Kim");
                AddPatient(db, "Jones", referral, "Dr. Lee");

                PatientFilter filter = PatientFilter.CreateNew();
                filter.Description = "Dr. Lee's Sm patients";
                // The first item has no conjunction, and the second is joined with AND. Smith
                // starts with "Sm" and has Dr. Lee, so it matches. Smythe has Dr. Kim and Jones
                // does not start with "Sm", so both are left out.
                filter.FilterItems.Add(Item(1, null, "PatientLastName", "starts with", "Sm"));
                filter.FilterItems.Add(Item(2, "AND", "custom: Referred By", "equals", "Dr. Lee"));
                // A null result from WhereClauseValid means the filter's clause was accepted.
                Assert.Null(filter.WhereClauseValid());
                filter.Save();

                // The filter is reloaded by ID, so the clause is built from the saved items, not
                // from the ones in memory.
                PatientFilter stored = PatientFilter.GetByID(filter.PatientFilterID);
                DataRow[] rows = Episode.GetAllEpisodeData(stored.GetWhereClause()).Rows.Cast<DataRow>().ToArray();

                Assert.Equal(new[] { "Smith" }, rows.Select(r => (string)r["PatientLastName"]));
                // The custom field comes back as a column named exactly as the filter item named
                // it, prefix included.
                Assert.Equal("Dr. Lee", rows[0]["custom: Referred By"]);
            }
        }

        private static FilterItem Item(short order, string conjunction, string fieldName, string op, string value)
        {
            FilterItem item = FilterItem.CreateNew();
            item.OrderNumber = order;
            item.Conjunction = conjunction;
            item.FieldName = fieldName;
            item.Operator = op;
            item.FilterValue = value;
            return item;
        }

        /// <summary>
        /// Each patient gets its own Patient row and one episode under it. The custom value is
        /// stored in ValueText, with the episode's ID as ObjectID.
        /// </summary>
        private static void AddPatient(NewDatabase db, string lastName, Field referral, string referredBy)
        {
            int patientID = db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (True, False)");
            int episodeID = db.Insert("INSERT INTO Episode (PatientID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, 'Pat', @p1, @p2, False)",
                patientID, lastName, new DateTime(2021, 2, 1));
            db.Execute("INSERT INTO FieldValue (FieldID, ObjectID, ValueText) VALUES (@p0, @p1, @p2)", referral.FieldID, episodeID, referredBy);
        }
    }
}
