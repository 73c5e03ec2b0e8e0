/*
 * Checks custom field values end to end. A saved episode field category with a text field and a
 * number field yields blank values for an episode not stored yet. Those values are tied to an
 * object ID, filled in, saved and read back by that ID.
 */
using Xunit;

namespace PeldaRix.Tests.BLL
{
    using CategoryClass = PeldaRix.BLL.CategoryClass;
    using Field = PeldaRix.BLL.Field;
    using FieldCategory = PeldaRix.BLL.FieldCategory;
    using FieldType = PeldaRix.BLL.FieldType;
    using FieldValue = PeldaRix.BLL.FieldValue;
    using FieldValueCollection = PeldaRix.BLL.FieldValueCollection;

    /// <summary>
    /// xUnit never runs classes of the same collection in parallel with one another.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class CustomFieldTests
    {
        /// <summary>
        /// A new episode gets one empty value per custom field; the values entered are stored
        /// in the column of each field's type and read back for that episode.
        /// </summary>
        [Fact]
        public void ValuesAreSavedAndReadBackPerEpisode()
        {
            using (new NewDatabase())
            {
                FieldCategory category = FieldCategory.CreateNew();
                category.Name = "Intake";
                category.CategoryClass = CategoryClass.Episode;
                Field referral = Field.CreateNew();
                referral.Name = "Referred By";
                referral.FieldType = FieldType.Text;
                referral.DisplayOrder = 1;
                Field visits = Field.CreateNew();
                visits.Name = "Prior Visits";
                visits.FieldType = FieldType.Number;
                visits.DisplayOrder = 2;
                category.Fields.Add(referral);
                category.Fields.Add(visits);
                category.Save();

                // A null object ID asks for the values of an episode that has no ID yet, one per
                // field of the category, hence the count of 2.
                FieldValueCollection values = FieldValue.GetByObject(null, CategoryClass.Episode);
                Assert.Equal(2, values.Count);
                // SetObjectID has to come before Save, so that the values are stored under episode
                // 7, the ID read back below.
                values.SetObjectID(7);
                values.FindByName("Referred By").EditValue = "Dr. Lee";
                values.FindByName("Prior Visits").EditValue = "3";
                values.Save();

                FieldValueCollection stored = FieldValue.GetByObject(7, CategoryClass.Episode);
                Assert.Equal(2, stored.Count);
                Assert.Equal("Dr. Lee", stored.FindByName("Referred By").EditValue);
                // The text "3" was entered, but the number field reads back as the double 3.0.
                Assert.Equal(3.0, stored.FindByName("Prior Visits").EditValue);
                // Episode 8 has no stored values, yet FindByName still finds the field and gives a
                // null value, so a lookup by an unused ID still lists every field.
                Assert.Null(FieldValue.GetByObject(8, CategoryClass.Episode).FindByName("Referred By").EditValue);
            }
        }
    }
}
