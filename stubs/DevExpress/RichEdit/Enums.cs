// Stand-in for the DevExpress rich-text enumerations (DevExpress.XtraRichEdit, .API.Native, .Commands, DevExpress.Office.Utils) written from the project's callers.
namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// File formats that the document server reads and writes.
    /// </summary>
    public enum DocumentFormat
    {
        Undefined,
        PlainText,
        Rtf,
        OpenXml,
        OpenDocument
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    [System.Flags]
    public enum SearchOptions
    {
        None = 0,
        CaseSensitive = 1
    }

    public enum SearchDirection
    {
        Forward,
        Backward
    }

    public enum InsertOptions
    {
        KeepSourceFormatting
    }

    public enum ParagraphAlignment
    {
        Left,
        Right,
        Center,
        Justify
    }

    public enum StrikeoutType
    {
        None,
        Single,
        Double
    }

    public enum UnderlineType
    {
        None,
        Single,
        Double
    }

    public enum TableBorderLineStyle
    {
        None,
        Single,
        Double
    }
}

namespace DevExpress.XtraRichEdit.Commands
{
    /// <summary>
    /// Placeholder: the project imports this namespace but names no type in it.
    /// </summary>
    public static class NamespacePlaceholder
    {
    }
}

namespace DevExpress.Office.Utils
{
    public enum OfficeImageFormat
    {
        Png,
        Jpeg,
        Bmp,
        Gif
    }
}
