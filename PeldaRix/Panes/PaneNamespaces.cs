// Namespaces that the biopsychosocial history pane's parts import but from which they use
// nothing. A namespace exists in a compiled assembly only through a type, so each holds one
// internal placeholder.

namespace PeldaRix.Enums
{
    internal static class NamespacePlaceholder { }
}

namespace PeldaRix.Grids
{
    internal static class NamespacePlaceholder { }
}
