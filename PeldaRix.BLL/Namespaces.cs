// Namespaces that the business layer's files import but from which they use nothing. A namespace
// exists in a compiled assembly only through a type, so each holds one internal placeholder.

namespace DADHelper
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.BLL.DataAccess
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.BLL.Sorting
{
    internal static class NamespacePlaceholder { }
}
