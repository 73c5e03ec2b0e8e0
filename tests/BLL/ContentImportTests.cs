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
        public void NewDatabaseHoldsTheDsm5ListOfTheCsv()
        {
            using (new NewDatabase())
            {
                List<Diagnosis> rows;
                using (CsvReader csv = new CsvReader(new StreamReader(NewDatabase.ContentFile("Dsm5Diagnoses.csv"))))
                {
                    csv.Configuration.RegisterClassMap<DatabaseUpdate.DiagnosisMap>();
                    rows = csv.GetRecords<Diagnosis>().ToList();
                }

                // The blank database seeds the list with the update step's markers (GroupID -1,
                // ProblemNumber -10, DSM 5), which GetComplete finds.
                List<Diagnosis> complete = Diagnosis.GetComplete(0);
                Assert.Equal(48, rows.Count);
                Assert.Equal(rows.Select(d => d.DiagnosisNumber + "|" + d.Description + "|" + d.ICD9Code + "|" + d.ICD10Code),
                    complete.OrderBy(d => d.DiagnosisNumber).Select(d => d.DiagnosisNumber + "|" + d.Description + "|" + d.ICD9Code + "|" + d.ICD10Code));
                Assert.All(complete, d => Assert.True(d.DSM == 5 && d.OrderNumber == d.DiagnosisNumber));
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
