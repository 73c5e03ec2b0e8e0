namespace FENRERA.Windows.Navigation
{
    /// <summary>
    /// What a menu item opens: a navigation item the host defines in code, or a pane named by the
    /// item's LinkCode.
    /// </summary>
    public enum LinkType
    {
        NavigationItem,
        Pane
    }
}
