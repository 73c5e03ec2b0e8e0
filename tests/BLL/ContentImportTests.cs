using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using CsvHelper;
using Xunit;

namespace PeldaRix.Tests.BLL
{
    using Common = PeldaRix.BLL.Common;
    using DatabaseUpdate = PeldaRix.BLL.DatabaseUpdate;
    using Diagnosis = PeldaRix.BLL.Model.Diagnosis;

    /// <summary>
    /// The content lists the database update loads (content\Dsm5Diagnoses.csv and
    /// content\medications.csv), read with the update's own CSV mappings. The update itself reads
    /// them beside the program, which under the test host is not the test's folder.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class ContentImportTests
    {
        [Fact]
        public void Dsm5ListLoadsAsTheCompleteList()
        {
            using (new NewDatabase())
            {
                List<Diagnosis> rows;
                using (CsvReader csv = new CsvReader(new StreamReader(NewDatabase.ContentFile("Dsm5Diagnoses.csv"))))
                {
                    csv.Configuration.RegisterClassMap<DatabaseUpdate.DiagnosisMap>();
                    rows = csv.GetRecords<Diagnosis>().ToList();
                }
                // The markers of the complete DSM-5 list, as the update step sets them.
                foreach (Diagnosis row in rows)
                {
                    row.GroupID = -1;
                    row.ProblemNumber = -10;
                    row.OrderNumber = row.DiagnosisNumber;
                    row.DSM = 5;
                }
                Common.GetSimpleData().Diagnosis.Insert(rows);

                List<Diagnosis> complete = Diagnosis.GetComplete(0);
                Assert.Equal(48, complete.Count);
                Assert.Contains(complete, d => d.DiagnosisNumber == 16 && d.ICD9Code == "309.81" && d.ICD10Code == "F43.10" && d.Description == "Posttraumatic Stress Disorder");
            }
        }

        [Fact]
        public void MedicationListReadsIntoTheUpdateRecords()
        {
            Type record = typeof(DatabaseUpdate).GetNestedType("MedicationImport", BindingFlags.NonPublic);
            List<object> medications;
            using (CsvReader csv = new CsvReader(new StreamReader(NewDatabase.ContentFile("medications.csv"))))
            {
                medications = csv.GetRecords(record).ToList();
            }

            Assert.Equal(32, medications.Count);
            Assert.All(medications, m =>
            {
                string name = (string)record.GetProperty("Name").GetValue(m, null);
                Assert.InRange(name.Length, 1, 50);
                Assert.False(string.IsNullOrEmpty((string)record.GetProperty("MedicationType").GetValue(m, null)));
            });
        }
    }
}
