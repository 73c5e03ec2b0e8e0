/*
 * Adds an extension check that tells whether a planner intervention row has a video link.
 */
namespace PeldaRix.BLL
{
    using static PeldaRix.BLL.Library.Video;

    public static class Extensions
    {
        public static bool HasVideo(this PlannerLibrary.InterventionRow interventionRow)
        {
            // A null, empty or whitespace URL counts as no video.
            return !string.IsNullOrWhiteSpace(
                VideoManager.GetInterventionVideoUrl(interventionRow.GroupID, interventionRow.ProblemNumber,
                    interventionRow.InterventionNumber));
        }
    }
}
