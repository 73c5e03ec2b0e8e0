/*
 * Inserts four diagnosis rows through the Simple.Data database that Common returns, then adds one
 * ICD-9 description with SQL. It reads the diagnoses for group 10, problem 1 and type 0 twice:
 * once with the defaults of the type and once with ICD-9 descriptions joined in.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace PeldaRix.Tests.BLL
{
    using Common = PeldaRix.BLL.Common;
    using Diagnosis = PeldaRix.BLL.Model.Diagnosis;

    [Collection("CurrentDataProvider")]
    public class SimpleDataTests
    {
        /// <summary>
        /// Diagnoses written through the Simple.Data stand-in are read back for a problem with
        /// the defaults of their type (problem number -1), and with ICD-9 descriptions joined in.
        /// </summary>
        [Fact]
        public void ProblemDiagnosesAreReadWithTheirDefaults()
        {
            using (NewDatabase db = new NewDatabase())
            {
                List<Diagnosis> rows = new List<Diagnosis>
                {
                    Row(10, 1, 0, "F41.1", "300.02", "Generalized Anxiety Disorder"),
                    Row(10, 2, 0, "F32.0", "296.21", "Major Depressive Disorder, Single Episode, Mild"),
                    Row(99, -1, 0, "F43.20", "309.9", "Adjustment Disorder, Unspecified"),
                    Row(10, 1, 1, "F41.9", "300.00", "Unspecified Anxiety Disorder")
                };
                Common.GetSimpleData().Diagnosis.Insert(rows);
                db.Execute("INSERT INTO ICD9Diagnosis (ICD9Code, Description) VALUES ('300.02', 'Anxiety state, generalized')");

                // F41.1 matches the group, the problem and the type. F43.20 is a type-0 default
                // (problem -1) and is included even though its group is 99. F32.0 belongs to
                // another problem and F41.9 to another type, so both are left out.
                List<Diagnosis> withDefaults = Diagnosis.GetByProblem(10, 1, 0, true, false);
                // Without defaults only F41.1 remains, and its description is the ICD-9 text
                // joined on code 300.02, not the text inserted with the row.
                List<Diagnosis> icd9 = Diagnosis.GetByProblem(10, 1, 0, false, true);

                // The codes are sorted before comparing, so the order in which the query returns
                // them does not matter.
                Assert.Equal(new[] { "F41.1", "F43.20" }, withDefaults.Select(d => d.ICD10Code).OrderBy(c => c));
                Assert.Equal(new[] { "Anxiety state, generalized" }, icd9.Select(d => d.Description));
            }
        }

        private static Diagnosis Row(short groupID, short problemNumber, short typeID, string icd10, string icd9, string description)
        {
            return new Diagnosis { GroupID = groupID, ProblemNumber = problemNumber, DiagnosisTypeID = typeID, ICD10Code = icd10, ICD9Code = icd9, Description = description };
        }
    }
}
