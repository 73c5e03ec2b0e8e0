/*
 * One problem within a group, keyed by group and problem numbers, with its text and custom flag.
 */
namespace PeldaRix.BLL.Model
{
    public class Problem
    {
        #region Properties

        public short GroupID { get; set; }
        public short ProblemNumber { get; set; }
        public string Description { get; set; }
        public bool IsCustom { get; set; }

        #endregion

    }
}
