/*
 * Checks the ClassMap built for a business type. By default the table is the class name and the
 * key column is the class name plus ID, held in a field named with an underscore and a lower-case
 * first letter. Every property maps to a column in the order asserted. Reference properties such
 * as Clinic are objects mapped through their ID columns. TherapistSummary shows attributes
 * replacing the table and key conventions.
 */
using System.Linq;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using Xunit;

namespace PeldaRix.Tests.FENRERA
{
    public class MappingTests
    {
        [Fact]
        public void ClassMapFollowsTheNamingConventions()
        {
            ClassMap map = ClassMap.GetClassMap(typeof(Therapist));

            Assert.Equal("Therapist", map.Table);
            Assert.Equal("TherapistID", map.PrimaryKeyMap.Column);
            Assert.Equal("_therapistID", map.PrimaryKeyMap.FieldInfo.Name);
            Assert.Equal(new[] { "TherapistID", "Name", "Code", "StartDate", "ClinicID", "FavouriteColourID", "Visits" },
                map.PropertyMaps.Select(p => p.Column).ToArray());
            Assert.Equal("[ClinicID]", map.GetPropertyMapForColumn("ClinicID").BracketedColumn);
            Assert.Equal("@ClinicID", map.GetPropertyMapForColumn("ClinicID").ParameterName);
            Assert.True(map.GetPropertyMapForColumn("ClinicID").IsObject);
            Assert.Equal(typeof(Clinic), map.GetPropertyMapForColumn("ClinicID").MemberClassMap.Type);
            Assert.True(map.GetPropertyMapForColumn("FavouriteColourID").IsObject);
            Assert.True(map.GetPropertyMapForCollectionTypeName("VisitCollection").IsCollection);
            // Visits is listed among the columns but has no column lookup, because collections are
            // found by their collection type name instead.
            Assert.Null(map.GetPropertyMapForColumn("Visits"));
            Assert.Equal(typeof(VisitCollection), BaseBusinessObject.CollectionType(typeof(Visit)));
        }

        [Fact]
        public void TableAndPrimaryKeyAttributesOverrideTheConventions()
        {
            ClassMap map = ClassMap.GetClassMap(typeof(TherapistSummary));

            Assert.Equal("Therapist", map.Table);
            Assert.Equal("TherapistID", map.PrimaryKeyMap.Column);
        }
    }
}
