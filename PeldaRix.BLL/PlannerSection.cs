namespace PeldaRix.BLL
{
    /// <summary>
    /// The part of the treatment planner a list shows or edits.
    /// </summary>
    public enum PlannerSection
    {
        BehavioralHealthProblems,
        Definitions,
        Goals,
        Objectives,
        Interventions
    }
}
