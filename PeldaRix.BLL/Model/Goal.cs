/*
 * One goal under a problem, keyed by group, problem and goal numbers, with its text and a custom
 * flag.
 */
namespace PeldaRix.BLL.Model
{
    public class Goal
    {
        #region Properties

        public short GroupID { get; set; }
        public short ProblemNumber { get; set; }
        public short GoalNumber { get; set; }
        public string Description { get; set; }
        public bool IsCustom { get; set; }

        #endregion
    }
}
