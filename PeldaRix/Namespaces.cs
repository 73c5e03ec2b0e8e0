// Namespaces of the program that its files import but from which they use nothing. A namespace
// exists in a compiled assembly only through a type, so each holds one internal placeholder.

namespace PeldaRix.DialogUtility
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Outcomes
{
    internal static class NamespacePlaceholder { }
}
