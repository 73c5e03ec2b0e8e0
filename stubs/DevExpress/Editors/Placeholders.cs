// Stand-in placeholders for DevExpress namespaces the project imports without using a type from them, written from the project's callers.

namespace DevExpress.XtraBars
{
    internal static class XtraBarsPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal static class DXErrorProviderPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    internal static class ButtonPanelPlaceholder
    {
    }
}

namespace DevExpress.XtraEditors.Container
{
    internal static class ContainerPlaceholder
    {
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    internal static class StyleFormatConditionsPlaceholder
    {
    }
}
