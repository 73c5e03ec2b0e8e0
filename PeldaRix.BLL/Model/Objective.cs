/*
 * One objective under a problem, keyed by group, problem and objective numbers, with its text and
 * custom and evidence-based flags.
 */
namespace PeldaRix.BLL.Model
{
    public class Objective
    {
        #region Properties

        public short GroupID { get; set; }
        public short ProblemNumber { get; set; }
        public short ObjectiveNumber { get; set; }
        public string Description { get; set; }
        public bool IsCustom { get; set; }
        public bool IsEvidenceBased { get; set; }

        #endregion
    }
}
