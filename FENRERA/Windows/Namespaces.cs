// Window-side namespaces that the project's files import but from which they use nothing. A
// namespace exists in a compiled assembly only through a type, so each holds one internal
// placeholder.

namespace FENRERA.Windows.Helpers
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Windows.Utility
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Windows.TaskPad
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Windows.UI.Authentication
{
    internal static class NamespacePlaceholder { }
}
