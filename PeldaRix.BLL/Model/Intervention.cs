/*
 * One intervention under a problem, keyed by group, problem and intervention numbers, with its
 * text and flags for custom and evidence-based entries.
 */
namespace PeldaRix.BLL.Model
{
    public class Intervention
    {
        #region Properties

        public short GroupID { get; set; }
        public short ProblemNumber { get; set; }
        public short InterventionNumber { get; set; }
        public string Description { get; set; }
        public bool IsCustom { get; set; }
        public bool IsEvidenceBased { get; set; }

        #endregion

    }
}
