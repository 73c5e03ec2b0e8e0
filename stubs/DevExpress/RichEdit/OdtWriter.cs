// Stand-in for the OpenDocument export of DevExpress.XtraRichEdit written from the project's callers: text, tables, pictures, headers and footers as .odt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Internal
{
    /// <summary>
    /// Writes paragraphs (alignment, left indent), characters (font, size, bold, italic,
    /// underline, strikeout, colour), tables, inline pictures, the page size and margins and the
    /// first section's main header and footer. Fields and kept objects are left out.
    /// </summary>
    internal class OdtWriter
    {
        const string Namespaces =
            " xmlns:office=\"urn:oasis:names:tc:opendocument:xmlns:office:1.0\"" +
            " xmlns:style=\"urn:oasis:names:tc:opendocument:xmlns:style:1.0\"" +
            " xmlns:text=\"urn:oasis:names:tc:opendocument:xmlns:text:1.0\"" +
            " xmlns:table=\"urn:oasis:names:tc:opendocument:xmlns:table:1.0\"" +
            " xmlns:draw=\"urn:oasis:names:tc:opendocument:xmlns:drawing:1.0\"" +
            " xmlns:fo=\"urn:oasis:names:tc:opendocument:xmlns:xsl-fo-compatible:1.0\"" +
            " xmlns:xlink=\"http://www.w3.org/1999/xlink\"" +
            " xmlns:svg=\"urn:oasis:names:tc:opendocument:xmlns:svg-compatible:1.0\"" +
            " office:version=\"1.2\"";

        readonly Dictionary<string, string> _textStyles = new Dictionary<string, string>();
        readonly Dictionary<string, string> _paragraphStyles = new Dictionary<string, string>();
        readonly StringBuilder _styleXml = new StringBuilder();
        readonly List<KeyValuePair<string, byte[]>> _pictures = new List<KeyValuePair<string, byte[]>>();
        int _tables;

        public static byte[] Write(Document document)
        {
            return new OdtWriter().WriteDocument(document);
        }

        byte[] WriteDocument(Document document)
        {
            StringBuilder body = new StringBuilder();
            WriteBlocks(document.Blocks, body);
            Section first = document.SectionList.Count > 0 ? document.SectionList[0] : null;
            StringBuilder header = new StringBuilder(), footer = new StringBuilder();
            if (first != null && first.BeginUpdateHeader() != null)
                WriteBlocks(first.BeginUpdateHeader().Blocks, header);
            if (first != null && first.BeginUpdateFooter() != null)
                WriteBlocks(first.BeginUpdateFooter().Blocks, footer);

            string content = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><office:document-content" + Namespaces + ">"
                + "<office:automatic-styles>" + _styleXml + "</office:automatic-styles>"
                + "<office:body><office:text>" + body + "</office:text></office:body></office:document-content>";
            // Every section shares the single master page "Standard": its page size and margins
            // come only from the final section, and its header and footer only from the first
            // section. A document with several sections therefore gets one page setup throughout,
            // whereas DevExpress RichEdit keeps separate page settings for each section.
            string styles = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><office:document-styles" + Namespaces + ">"
                + "<office:automatic-styles>" + _styleXml + PageLayout(document.FinalSection) + "</office:automatic-styles>"
                + "<office:master-styles><style:master-page style:name=\"Standard\" style:page-layout-name=\"pm1\">"
                + (header.Length > 0 ? "<style:header>" + header + "</style:header>" : "")
                + (footer.Length > 0 ? "<style:footer>" + footer + "</style:footer>" : "")
                + "</style:master-page></office:master-styles></office:document-styles>";

            StringBuilder manifest = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>"
                + "<manifest:manifest xmlns:manifest=\"urn:oasis:names:tc:opendocument:xmlns:manifest:1.0\" manifest:version=\"1.2\">"
                + "<manifest:file-entry manifest:full-path=\"/\" manifest:media-type=\"application/vnd.oasis.opendocument.text\"/>"
                + "<manifest:file-entry manifest:full-path=\"content.xml\" manifest:media-type=\"text/xml\"/>"
                + "<manifest:file-entry manifest:full-path=\"styles.xml\" manifest:media-type=\"text/xml\"/>");
            foreach (KeyValuePair<string, byte[]> picture in _pictures)
                manifest.Append("<manifest:file-entry manifest:full-path=\"" + picture.Key + "\" manifest:media-type=\"image/png\"/>");
            manifest.Append("</manifest:manifest>");

            using (MemoryStream stream = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
                {
                    AddEntry(zip, "mimetype", Encoding.ASCII.GetBytes("application/vnd.oasis.opendocument.text"), CompressionLevel.NoCompression);
                    AddEntry(zip, "content.xml", Encoding.UTF8.GetBytes(content), CompressionLevel.Optimal);
                    AddEntry(zip, "styles.xml", Encoding.UTF8.GetBytes(styles), CompressionLevel.Optimal);
                    foreach (KeyValuePair<string, byte[]> picture in _pictures)
                        AddEntry(zip, picture.Key, picture.Value, CompressionLevel.NoCompression);
                    AddEntry(zip, "META-INF/manifest.xml", Encoding.UTF8.GetBytes(manifest.ToString()), CompressionLevel.Optimal);
                }
                return stream.ToArray();
            }
        }

        static void AddEntry(ZipArchive zip, string name, byte[] data, CompressionLevel level)
        {
            ZipArchiveEntry entry = zip.CreateEntry(name, level);
            using (Stream stream = entry.Open())
                stream.Write(data, 0, data.Length);
        }

        static string PageLayout(W.SectionProperties section)
        {
            int width = 12240, height = 15840, left = 1440, right = 1440, top = 1440, bottom = 1440;
            if (section != null)
            {
                W.PageSize size = section.GetFirstChild<W.PageSize>();
                if (size != null && size.Width != null && size.Height != null)
                {
                    width = (int)size.Width.Value;
                    height = (int)size.Height.Value;
                }
                W.PageMargin margin = section.GetFirstChild<W.PageMargin>();
                if (margin != null)
                {
                    if (margin.Left != null) left = (int)margin.Left.Value;
                    if (margin.Right != null) right = (int)margin.Right.Value;
                    if (margin.Top != null) top = Math.Abs(margin.Top.Value);
                    if (margin.Bottom != null) bottom = Math.Abs(margin.Bottom.Value);
                }
            }
            return "<style:page-layout style:name=\"pm1\"><style:page-layout-properties fo:page-width=\"" + Inches(width)
                + "\" fo:page-height=\"" + Inches(height) + "\" fo:margin-left=\"" + Inches(left) + "\" fo:margin-right=\"" + Inches(right)
                + "\" fo:margin-top=\"" + Inches(top) + "\" fo:margin-bottom=\"" + Inches(bottom) + "\"/></style:page-layout>";
        }

        static string Inches(double twips)
        {
            return (twips / 1440).ToString("0.####", CultureInfo.InvariantCulture) + "in";
        }

        void WriteBlocks(List<Block> blocks, StringBuilder xml)
        {
            foreach (Block block in blocks)
            {
                ParagraphNode paragraph = block as ParagraphNode;
                if (paragraph != null)
                    WriteParagraph(paragraph, xml);
                else
                    WriteTable((TableNode)block, xml);
            }
        }

        void WriteTable(TableNode table, StringBuilder xml)
        {
            int columns = 0;
            foreach (RowNode row in table.Rows)
                columns = Math.Max(columns, row.Cells.Count);
            _tables++;
            xml.Append("<table:table table:name=\"Table" + _tables + "\"><table:table-column table:number-columns-repeated=\"" + Math.Max(1, columns) + "\"/>");
            foreach (RowNode row in table.Rows)
            {
                xml.Append("<table:table-row>");
                foreach (CellNode cell in row.Cells)
                {
                    xml.Append("<table:table-cell office:value-type=\"string\">");
                    WriteBlocks(cell.Blocks, xml);
                    xml.Append("</table:table-cell>");
                }
                xml.Append("</table:table-row>");
            }
            xml.Append("</table:table>");
        }

        void WriteParagraph(ParagraphNode paragraph, StringBuilder xml)
        {
            xml.Append("<text:p text:style-name=\"" + ParagraphStyle(paragraph.Props) + "\">");
            string openStyle = null;
            int spaces = 0;
            foreach (Inline inline in paragraph.Inlines)
            {
                ImageInline image = inline as ImageInline;
                CharInline character = inline as CharInline;
                if (image == null && character == null)
                    continue;
                string style = TextStyle(inline.Props);
                if (style != openStyle)
                {
                    if (openStyle != null)
                        xml.Append("</text:span>");
                    xml.Append("<text:span text:style-name=\"" + style + "\">");
                    openStyle = style;
                    spaces = 0;
                }
                if (image != null)
                {
                    WritePicture(image, xml);
                    spaces = 0;
                    continue;
                }
                char c = character.Char;
                if (c == ' ')
                {
                    spaces++;
                    xml.Append(spaces == 1 ? " " : "<text:s/>");
                    continue;
                }
                spaces = 0;
                if (c == '\t')
                    xml.Append("<text:tab/>");
                else if (c == '\v' || c == '\f')
                    xml.Append("<text:line-break/>");
                else if (c >= ' ' || c == '\u00AD')
                    xml.Append(SecurityElement.Escape(c.ToString()));
            }
            if (openStyle != null)
                xml.Append("</text:span>");
            xml.Append("</text:p>");
        }

        void WritePicture(ImageInline image, StringBuilder xml)
        {
            string name = "Pictures/image" + (_pictures.Count + 1) + ".png";
            byte[] png = new DevExpress.Office.Utils.OfficeImage(image).GetImageBytes(DevExpress.Office.Utils.OfficeImageFormat.Png);
            _pictures.Add(new KeyValuePair<string, byte[]>(name, png));
            xml.Append("<draw:frame draw:name=\"Picture" + _pictures.Count + "\" text:anchor-type=\"as-char\" svg:width=\""
                + Inches(image.SizeInTwips.Width * image.ScaleX) + "\" svg:height=\"" + Inches(image.SizeInTwips.Height * image.ScaleY)
                + "\"><draw:image xlink:href=\"" + name + "\" xlink:type=\"simple\" xlink:show=\"embed\" xlink:actuate=\"onLoad\"/></draw:frame>");
        }

        string ParagraphStyle(W.ParagraphProperties props)
        {
            StringBuilder attributes = new StringBuilder();
            if (props != null && props.Justification != null && props.Justification.Val != null)
            {
                W.JustificationValues value = props.Justification.Val.Value;
                string align = value == W.JustificationValues.Center ? "center"
                    : value == W.JustificationValues.Right || value == W.JustificationValues.End ? "end"
                    : value == W.JustificationValues.Both ? "justify" : "start";
                attributes.Append(" fo:text-align=\"" + align + "\"");
            }
            if (props != null && props.Indentation != null)
            {
                string left = props.Indentation.Left != null ? props.Indentation.Left.Value : props.Indentation.Start != null ? props.Indentation.Start.Value : null;
                int twips;
                if (left != null && int.TryParse(left, out twips))
                    attributes.Append(" fo:margin-left=\"" + Inches(twips) + "\"");
            }
            return StyleName(_paragraphStyles, "P", "paragraph", "paragraph-properties", attributes.ToString());
        }

        string TextStyle(W.RunProperties props)
        {
            StringBuilder attributes = new StringBuilder();
            if (props != null)
            {
                if (props.RunFonts != null && props.RunFonts.Ascii != null)
                    attributes.Append(" fo:font-family=\"" + SecurityElement.Escape(props.RunFonts.Ascii.Value) + "\"");
                double halfPoints;
                if (props.FontSize != null && props.FontSize.Val != null && double.TryParse(props.FontSize.Val.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out halfPoints))
                    attributes.Append(" fo:font-size=\"" + (halfPoints / 2).ToString(CultureInfo.InvariantCulture) + "pt\"");
                if (props.Bold != null && (props.Bold.Val == null || props.Bold.Val.Value))
                    attributes.Append(" fo:font-weight=\"bold\"");
                if (props.Italic != null && (props.Italic.Val == null || props.Italic.Val.Value))
                    attributes.Append(" fo:font-style=\"italic\"");
                if (props.Underline != null && props.Underline.Val != null && props.Underline.Val.Value != W.UnderlineValues.None)
                    attributes.Append(" style:text-underline-style=\"solid\" style:text-underline-width=\"auto\" style:text-underline-color=\"font-color\"");
                if (props.Strike != null && (props.Strike.Val == null || props.Strike.Val.Value))
                    attributes.Append(" style:text-line-through-style=\"solid\"");
                if (props.Color != null && props.Color.Val != null && props.Color.Val.Value.Length == 6)
                    attributes.Append(" fo:color=\"#" + props.Color.Val.Value + "\"");
            }
            return StyleName(_textStyles, "T", "text", "text-properties", attributes.ToString());
        }

        string StyleName(Dictionary<string, string> known, string prefix, string family, string element, string attributes)
        {
            string name;
            if (known.TryGetValue(attributes, out name))
                return name;
            name = prefix + (known.Count + 1);
            known[attributes] = name;
            _styleXml.Append("<style:style style:name=\"" + name + "\" style:family=\"" + family + "\"><style:" + element + attributes + "/></style:style>");
            return name;
        }
    }
}
