// Namespaces of this library that the project's files import but from which they use nothing. A
// namespace exists in a compiled assembly only through a type, so each holds one internal
// placeholder.

namespace PeldaRix.Common.Helpers
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Common.Logic
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Common.Models
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Common.Reporting
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Common.Reporting.Reports
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Common.Framework.BarItemExtensions
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Common.Resources
{
    internal static class NamespacePlaceholder { }
}
