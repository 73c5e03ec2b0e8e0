// Namespaces that the project's files import but from which they use nothing. A namespace exists
// in a compiled assembly only through a type, so each holds one internal placeholder.

namespace FENRERA.Data.BusinessObjects.Attributes
{
    /// <summary>
    /// Internal and empty, it adds nothing callers outside the assembly can reach; the name repeats
    /// without a clash because each class sits in its own namespace and so has a distinct full
    /// name.
    /// </summary>
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.BusinessObjects.Criteria
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.BusinessObjects.Interception
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.BusinessObjects.Security
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.Common
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.Core
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.DAL
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.DataModel
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.Enumerations
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.GlobalGlues
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.Model
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.Sync
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.Utilities
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Data.Utils
{
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Exceptions
{
    /// <summary>
    /// Outside FENRERA.Data the pattern is the same; removing a placeholder turns each using
    /// directive for its namespace into a compile error unless some other type exists there.
    /// </summary>
    internal static class NamespacePlaceholder { }
}

namespace FENRERA.Utilities
{
    internal static class NamespacePlaceholder { }
}
