namespace PeldaRix.BLL.Security
{
    /// <summary>
    /// What Common.HasPermission is asked about. The *Tools members name the tool sets of the
    /// restricted levels: the menu hides tools from a user who has one of them.
    /// </summary>
    public enum Permission
    {
        Administrator,
        AdvancedTools,
        BasicTools,
        MaintenanceTools,
        EpisodesViewAll,
        SessionAccess,
        GroupSessionAccess,
        LibrariesEdit
    }
}
