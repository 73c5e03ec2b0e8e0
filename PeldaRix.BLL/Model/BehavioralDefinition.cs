namespace PeldaRix.BLL.Model
{
    /// <summary>
    /// A behavioral definition of a treatment-plan problem, keyed by group, problem and
    /// definition number.
    /// </summary>
    public class BehavioralDefinition
    {
        #region Properties

        public short GroupID { get; set; }
        public short ProblemNumber { get; set; }
        public short DefinitionNumber { get; set; }
        public string Description { get; set; }
        public bool IsCustom { get; set; }

        #endregion
    }
}
