/*
 * Links an objective to an intervention within the same group and problem; it holds only the four
 * key numbers.
 */
namespace PeldaRix.BLL.Model
{
    public class ObjectiveIntervention
    {
        #region Properties

        public short GroupID { get; set; }
        public short ProblemNumber { get; set; }
        public short ObjectiveNumber { get; set; }
        public short InterventionNumber { get; set; }

        #endregion

    }
}
