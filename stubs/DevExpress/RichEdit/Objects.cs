// Stand-in for the DevExpress.XtraRichEdit.API.Native paragraph, character, picture, table and section objects, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit.Internal;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.API.Native
{
    #region Characters and paragraphs

    /// <summary>
    /// Character formatting of a range; each value set is written to every character of it.
    /// </summary>
    public class CharacterProperties
    {
        readonly SubDocument _document;
        readonly DocumentRange _range;

        internal CharacterProperties(SubDocument document, DocumentRange range)
        {
            _document = document;
            _range = range;
        }

        void Apply(Action<W.RunProperties> change)
        {
            Dictionary<W.RunProperties, W.RunProperties> changed = new Dictionary<W.RunProperties, W.RunProperties>();
            W.RunProperties fromNone = null;
            for (int i = _range.Start.Value; i < _range.End.Value; i++)
            {
                Inline inline = _document.InlineAt(i);
                if (inline == null || inline is ObjectInline)
                    continue;
                W.RunProperties result;
                if (inline.Props == null)
                {
                    if (fromNone == null)
                    {
                        fromNone = new W.RunProperties();
                        change(fromNone);
                    }
                    result = fromNone;
                }
                else if (!changed.TryGetValue(inline.Props, out result))
                {
                    result = (W.RunProperties)inline.Props.CloneNode(true);
                    change(result);
                    changed[inline.Props] = result;
                }
                inline.Props = result;
            }
        }

        /// <summary>
        /// Each property here only has a setter, so a range's formatting cannot be read back,
        /// unlike DevExpress, where these properties can also be read and give null for a range
        /// whose characters differ.
        /// </summary>
        public string FontName
        {
            set
            {
                Apply(delegate(W.RunProperties props)
                {
                    props.RunFonts = new W.RunFonts { Ascii = value, HighAnsi = value, ComplexScript = value, EastAsia = value };
                });
            }
        }

        public float? FontSize
        {
            set
            {
                Apply(delegate(W.RunProperties props)
                {
                    if (value.HasValue)
                    {
                        string halfPoints = ((int)Math.Round(value.Value * 2)).ToString();
                        props.FontSize = new W.FontSize { Val = halfPoints };
                        props.FontSizeComplexScript = new W.FontSizeComplexScript { Val = halfPoints };
                    }
                });
            }
        }

        public bool? Bold
        {
            set
            {
                Apply(delegate(W.RunProperties props)
                {
                    props.Bold = value.HasValue ? new W.Bold { Val = OnOffValue.FromBoolean(value.Value) } : null;
                    props.BoldComplexScript = null;
                });
            }
        }

        public bool? Italic
        {
            set
            {
                Apply(delegate(W.RunProperties props)
                {
                    props.Italic = value.HasValue ? new W.Italic { Val = OnOffValue.FromBoolean(value.Value) } : null;
                    props.ItalicComplexScript = null;
                });
            }
        }

        public UnderlineType? Underline
        {
            set
            {
                Apply(delegate(W.RunProperties props)
                {
                    // Every underline type other than None and Double is written as a single line
                    // in this stub, whereas DevExpress keeps the chosen style, such as dotted or
                    // wavy.
                    if (!value.HasValue)
                        props.Underline = null;
                    else if (value.Value == UnderlineType.None)
                        props.Underline = new W.Underline { Val = W.UnderlineValues.None };
                    else if (value.Value == UnderlineType.Double)
                        props.Underline = new W.Underline { Val = W.UnderlineValues.Double };
                    else
                        props.Underline = new W.Underline { Val = W.UnderlineValues.Single };
                });
            }
        }

        public StrikeoutType? Strikeout
        {
            set
            {
                Apply(delegate(W.RunProperties props)
                {
                    props.Strike = null;
                    props.DoubleStrike = null;
                    if (value == StrikeoutType.None)
                        props.Strike = new W.Strike { Val = OnOffValue.FromBoolean(false) };
                    else if (value == StrikeoutType.Single)
                        props.Strike = new W.Strike();
                    else if (value == StrikeoutType.Double)
                        props.DoubleStrike = new W.DoubleStrike();
                });
            }
        }
    }

    /// <summary>
    /// Paragraph formatting of a range; each value set is written to every paragraph it touches.
    /// </summary>
    public class ParagraphProperties
    {
        readonly SubDocument _document;
        readonly DocumentRange _range;

        internal ParagraphProperties(SubDocument document, DocumentRange range)
        {
            _document = document;
            _range = range;
        }

        public ParagraphAlignment? Alignment
        {
            set
            {
                foreach (ParagraphNode paragraph in _document.ParagraphsIn(_range.Start.Value, _range.End.Value))
                {
                    W.ParagraphProperties props = Paragraph.Changeable(paragraph);
                    if (!value.HasValue)
                        props.Justification = null;
                    else
                    {
                        W.JustificationValues justification = W.JustificationValues.Left;
                        if (value.Value == ParagraphAlignment.Center)
                            justification = W.JustificationValues.Center;
                        else if (value.Value == ParagraphAlignment.Right)
                            justification = W.JustificationValues.Right;
                        else if (value.Value == ParagraphAlignment.Justify)
                            justification = W.JustificationValues.Both;
                        props.Justification = new W.Justification { Val = justification };
                    }
                }
            }
        }
    }

    /// <summary>
    /// One paragraph. Indents are in document units, 1/300 inch.
    /// </summary>
    public class Paragraph
    {
        const float TwipsPerUnit = 4.8f;
        readonly SubDocument _document;
        readonly ParagraphNode _node;

        internal Paragraph(SubDocument document, ParagraphNode node)
        {
            _document = document;
            _node = node;
        }

        internal static W.ParagraphProperties Changeable(ParagraphNode paragraph)
        {
            paragraph.Props = paragraph.Props == null ? new W.ParagraphProperties() : (W.ParagraphProperties)paragraph.Props.CloneNode(true);
            return paragraph.Props;
        }

        /// <summary>
        /// The paragraph's own indent, else the one its style (or the document default) gives.
        /// </summary>
        public float LeftIndent
        {
            get
            {
                string twips = IndentOf(_node.Props == null ? null : _node.Props.Indentation);
                if (twips == null)
                {
                    string styleId = _node.Props != null && _node.Props.ParagraphStyleId != null ? _node.Props.ParagraphStyleId.Val : null;
                    twips = StyleIndent(styleId);
                }
                int value;
                return twips != null && int.TryParse(twips, out value) ? value / TwipsPerUnit : 0;
            }
            set
            {
                W.ParagraphProperties props = Changeable(_node);
                W.Indentation indentation = props.Indentation == null ? new W.Indentation() : (W.Indentation)props.Indentation.CloneNode(true);
                indentation.Start = null;
                indentation.Left = ((int)Math.Round(value * TwipsPerUnit)).ToString();
                props.Indentation = indentation;
            }
        }

        static string IndentOf(W.Indentation indentation)
        {
            if (indentation == null)
                return null;
            if (indentation.Left != null)
                return indentation.Left.Value;
            if (indentation.Start != null)
                return indentation.Start.Value;
            return null;
        }

        string StyleIndent(string styleId)
        {
            W.Styles styles = _document.StylesPart();
            if (styles == null)
                return null;
            for (int depth = 0; depth < 20; depth++)
            {
                W.Style style = null;
                foreach (W.Style candidate in styles.Elements<W.Style>())
                {
                    bool paragraphStyle = candidate.Type == null || candidate.Type.Value == W.StyleValues.Paragraph;
                    if (!paragraphStyle)
                        continue;
                    if (styleId != null ? candidate.StyleId == styleId : candidate.Default != null && candidate.Default.Value)
                    {
                        style = candidate;
                        break;
                    }
                }
                if (style == null)
                    break;
                string twips = IndentOf(style.StyleParagraphProperties == null ? null : style.StyleParagraphProperties.Indentation);
                if (twips != null)
                    return twips;
                if (style.BasedOn == null)
                    break;
                styleId = style.BasedOn.Val;
            }
            W.DocDefaults defaults = styles.DocDefaults;
            if (defaults != null && defaults.ParagraphPropertiesDefault != null && defaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle != null)
                return IndentOf(defaults.ParagraphPropertiesDefault.ParagraphPropertiesBaseStyle.Indentation);
            return null;
        }
    }

    /// <summary>
    /// The items of a document collection, in document order.
    /// </summary>
    public class DocumentItemCollection<T> : IEnumerable<T>
    {
        internal readonly List<T> _items;

        internal DocumentItemCollection(List<T> items)
        {
            _items = items;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ReadOnlyParagraphCollection : DocumentItemCollection<Paragraph>
    {
        internal ReadOnlyParagraphCollection(List<Paragraph> items)
            : base(items)
        {
        }
    }

    public class ParagraphCollection : ReadOnlyParagraphCollection
    {
        readonly SubDocument _document;

        internal ParagraphCollection(SubDocument document)
            : base(All(document))
        {
            _document = document;
        }

        static List<Paragraph> All(SubDocument document)
        {
            List<Paragraph> result = new List<Paragraph>();
            foreach (SubDocument.ParaInfo info in document.ParagraphInfos)
                result.Add(new Paragraph(document, info.Paragraph));
            return result;
        }

        public Paragraph Get(DocumentPosition position)
        {
            int offset;
            return new Paragraph(_document, _document.Locate(position.Value, out offset).Paragraph);
        }

        public ReadOnlyParagraphCollection Get(DocumentRange range)
        {
            List<Paragraph> result = new List<Paragraph>();
            foreach (ParagraphNode node in _document.ParagraphsIn(range.Start.Value, range.End.Value))
                result.Add(new Paragraph(_document, node));
            return new ReadOnlyParagraphCollection(result);
        }
    }

    #endregion

    #region Pictures

    public class DocumentImage
    {
        readonly SubDocument _document;
        internal readonly ImageInline Node;

        internal DocumentImage(SubDocument document, ImageInline node)
        {
            _document = document;
            Node = node;
        }

        public OfficeImage Image
        {
            get { return new OfficeImage(Node); }
        }

        public float ScaleX
        {
            get { return Node.ScaleX; }
            set { Node.ScaleX = value; }
        }

        public float ScaleY
        {
            get { return Node.ScaleY; }
            set { Node.ScaleY = value; }
        }

        public DocumentRange Range
        {
            get { return _document.CreateRange(_document.PositionOf(Node), 1); }
        }
    }

    public class ReadOnlyDocumentImageCollection : DocumentItemCollection<DocumentImage>
    {
        internal ReadOnlyDocumentImageCollection(List<DocumentImage> items)
            : base(items)
        {
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public DocumentImage this[int index]
        {
            get { return _items[index]; }
        }
    }

    public class DocumentImageCollection : ReadOnlyDocumentImageCollection
    {
        readonly SubDocument _document;

        internal DocumentImageCollection(SubDocument document)
            : base(ImagesIn(document, 0, int.MaxValue))
        {
            _document = document;
        }

        static List<DocumentImage> ImagesIn(SubDocument document, int start, int end)
        {
            List<DocumentImage> result = new List<DocumentImage>();
            foreach (SubDocument.ParaInfo info in document.ParagraphInfos)
            {
                List<Inline> inlines = info.Paragraph.Inlines;
                for (int i = 0; i < inlines.Count; i++)
                {
                    ImageInline image = inlines[i] as ImageInline;
                    if (image != null && info.Start + i >= start && info.Start + i < end)
                        result.Add(new DocumentImage(document, image));
                }
            }
            return result;
        }

        public ReadOnlyDocumentImageCollection Get(DocumentRange range)
        {
            return new ReadOnlyDocumentImageCollection(ImagesIn(_document, range.Start.Value, range.End.Value));
        }

        /// <summary>
        /// Inserts the picture at its own size, in the formatting of the text around it.
        /// </summary>
        public DocumentImage Insert(DocumentPosition position, Image image)
        {
            ImageInline node = OfficeImage.FromImage(image);
            int offset;
            SubDocument.ParaInfo info = _document.Locate(position.Value, out offset);
            int start = info.Start + offset;
            node.Props = _document.FormatAt(start);
            ParagraphNode paragraph = new ParagraphNode();
            paragraph.HasMark = false;
            paragraph.Inlines.Add(node);
            _document.InsertBlocks(start, new List<Block> { paragraph });
            return new DocumentImage(_document, node);
        }
    }

    #endregion

    #region Tables

    public class TableCollection : DocumentItemCollection<Table>
    {
        internal TableCollection(SubDocument document)
            : base(new List<Table>())
        {
            foreach (TableNode node in document.AllTables())
                _items.Add(new Table(document, node));
        }
    }

    public class Table
    {
        internal readonly SubDocument Document;
        internal readonly TableNode Node;

        internal Table(SubDocument document, TableNode node)
        {
            Document = document;
            Node = node;
        }

        public DocumentRange Range
        {
            get
            {
                int start = Document.StartOf(Node);
                return Document.CreateRange(start, Node.Length);
            }
        }

        public TableRowCollection Rows
        {
            get { return new TableRowCollection(this); }
        }

        public TableRow FirstRow
        {
            get { return Node.Rows.Count == 0 ? null : new TableRow(this, Node.Rows[0]); }
        }

        public TableRow LastRow
        {
            get { return Node.Rows.Count == 0 ? null : new TableRow(this, Node.Rows[Node.Rows.Count - 1]); }
        }

        /// <summary>
        /// Adds a row like the last one, with its cells' formatting and one empty paragraph each.
        /// </summary>
        internal RowNode AppendRow()
        {
            RowNode template = Node.Rows[Node.Rows.Count - 1];
            int end = Document.StartOf(Node) + Node.Length;
            RowNode row = new RowNode();
            row.Exceptions = template.Exceptions;
            row.Props = template.Props;
            foreach (CellNode cell in template.Cells)
            {
                CellNode copy = new CellNode();
                copy.Props = cell.Props;
                ParagraphNode paragraph = new ParagraphNode();
                paragraph.Props = ParagraphNode.WithoutSection(((ParagraphNode)cell.Blocks[cell.Blocks.Count - 1]).Props);
                copy.Blocks.Add(paragraph);
                row.Cells.Add(copy);
            }
            Node.Rows.Add(row);
            Document.ShiftForInsert(end, row.Length);
            return row;
        }

        /// <summary>
        /// Removes a row; a table left without rows goes too.
        /// </summary>
        internal void DeleteRow(RowNode row)
        {
            if (!Node.Rows.Contains(row))
                return;
            int start = Document.StartOf(Document.FirstParagraphOf(row));
            int length = row.Length;
            Node.Rows.Remove(row);
            if (Node.Rows.Count == 0)
                Document.ContainerOf(Node).Remove(Node);
            Document.ShiftForRemove(new List<int[]> { new[] { start, length } });
        }
    }

    public class TableRowCollection
    {
        readonly Table _table;

        internal TableRowCollection(Table table)
        {
            _table = table;
        }

        public int Count
        {
            get { return _table.Node.Rows.Count; }
        }

        public TableRow this[int index]
        {
            get { return new TableRow(_table, _table.Node.Rows[index]); }
        }

        public TableRow Append()
        {
            return new TableRow(_table, _table.AppendRow());
        }
    }

    public class TableRow
    {
        readonly Table _table;
        internal readonly RowNode Node;

        internal TableRow(Table table, RowNode node)
        {
            _table = table;
            Node = node;
        }

        public TableCellCollection Cells
        {
            get { return new TableCellCollection(_table.Document, Node); }
        }

        public TableCell this[int column]
        {
            get { return new TableCell(_table.Document, Node.Cells[column]); }
        }

        public DocumentRange Range
        {
            get
            {
                SubDocument document = _table.Document;
                int start = document.StartOf(document.FirstParagraphOf(Node));
                return document.CreateRange(start, Node.Length);
            }
        }

        public void Delete()
        {
            _table.DeleteRow(Node);
        }
    }

    public class TableCellCollection
    {
        readonly SubDocument _document;
        readonly RowNode _row;

        internal TableCellCollection(SubDocument document, RowNode row)
        {
            _document = document;
            _row = row;
        }

        public int Count
        {
            get { return _row.Cells.Count; }
        }

        public TableCell this[int index]
        {
            get { return new TableCell(_document, _row.Cells[index]); }
        }
    }

    public class TableCell
    {
        readonly SubDocument _document;
        internal readonly CellNode Node;

        internal TableCell(SubDocument document, CellNode node)
        {
            _document = document;
            Node = node;
        }

        /// <summary>
        /// The cell's content with the mark that ends it.
        /// </summary>
        public DocumentRange Range
        {
            get
            {
                int start = _document.StartOf(SubDocument.FirstParagraphIn(Node.Blocks));
                return _document.CreateRange(start, Node.Length);
            }
        }

        public TableCellBorders Borders
        {
            get { return new TableCellBorders(Node); }
        }
    }

    public class TableCellBorders
    {
        readonly CellNode _cell;

        internal TableCellBorders(CellNode cell)
        {
            _cell = cell;
        }

        public TableCellBorder Top
        {
            get { return new TableCellBorder(_cell); }
        }
    }

    public class TableCellBorder
    {
        readonly CellNode _cell;

        internal TableCellBorder(CellNode cell)
        {
            _cell = cell;
        }

        public TableBorderLineStyle LineStyle
        {
            set
            {
                W.TableCellProperties props = _cell.Props == null ? new W.TableCellProperties() : (W.TableCellProperties)_cell.Props.CloneNode(true);
                W.TableCellBorders borders = props.TableCellBorders == null ? new W.TableCellBorders() : props.TableCellBorders;
                // Every line style other than None and Double becomes a single line in this stub,
                // always with a fixed width, whereas DevExpress keeps the chosen style, such as
                // dotted or dashed.
                W.BorderValues line = value == TableBorderLineStyle.None ? W.BorderValues.Nil : value == TableBorderLineStyle.Double ? W.BorderValues.Double : W.BorderValues.Single;
                borders.TopBorder = new W.TopBorder { Val = line, Size = 4U, Space = 0U };
                if (props.TableCellBorders == null)
                    props.TableCellBorders = borders;
                _cell.Props = props;
            }
        }
    }

    #endregion

    #region Sections

    public class Section
    {
        readonly SubDocument _header;
        readonly SubDocument _footer;

        internal Section(SubDocument header, SubDocument footer)
        {
            _header = header;
            _footer = footer;
        }

        /// <summary>
        /// The section's main header, or null when it has none.
        /// </summary>
        public SubDocument BeginUpdateHeader()
        {
            return _header;
        }

        public SubDocument BeginUpdateFooter()
        {
            return _footer;
        }

        /// <summary>
        /// Ends the header's edit. The header is edited in place, so there is nothing to commit.
        /// </summary>
        public void EndUpdateHeader(SubDocument header)
        {
        }

        public void EndUpdateFooter(SubDocument footer)
        {
        }
    }

    public class SectionCollection : DocumentItemCollection<Section>
    {
        internal SectionCollection(List<Section> items)
            : base(items)
        {
        }
    }

    #endregion
}

namespace DevExpress.Office.Utils
{
    /// <summary>
    /// The picture behind a document image.
    /// </summary>
    public class OfficeImage
    {
        readonly ImageInline _node;

        internal OfficeImage(ImageInline node)
        {
            _node = node;
        }

        public SizeF SizeInTwips
        {
            get { return _node.SizeInTwips; }
        }

        public bool CanGetImageBytes(OfficeImageFormat format)
        {
            try
            {
                return GetImageBytes(format) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The stored bytes when they are of that format, else the picture converted to it.
        /// </summary>
        public byte[] GetImageBytes(OfficeImageFormat format)
        {
            if (_node.ContentType == ContentTypeOf(format))
                return _node.Data;
            using (MemoryStream source = new MemoryStream(_node.Data))
            using (Image image = Image.FromStream(source))
            using (MemoryStream target = new MemoryStream())
            {
                image.Save(target, ImageFormatOf(format));
                return target.ToArray();
            }
        }

        internal static string ContentTypeOf(OfficeImageFormat format)
        {
            switch (format)
            {
                case OfficeImageFormat.Jpeg:
                    return "image/jpeg";
                case OfficeImageFormat.Bmp:
                    return "image/bmp";
                case OfficeImageFormat.Gif:
                    return "image/gif";
                default:
                    return "image/png";
            }
        }

        static ImageFormat ImageFormatOf(OfficeImageFormat format)
        {
            switch (format)
            {
                case OfficeImageFormat.Jpeg:
                    return ImageFormat.Jpeg;
                case OfficeImageFormat.Bmp:
                    return ImageFormat.Bmp;
                case OfficeImageFormat.Gif:
                    return ImageFormat.Gif;
                default:
                    return ImageFormat.Png;
            }
        }

        /// <summary>
        /// A picture to insert: JPEG stays JPEG, anything else is stored as PNG.
        /// </summary>
        internal static ImageInline FromImage(Image image)
        {
            ImageInline node = new ImageInline();
            bool jpeg = image.RawFormat.Equals(ImageFormat.Jpeg);
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, jpeg ? ImageFormat.Jpeg : ImageFormat.Png);
                node.Data = stream.ToArray();
            }
            node.ContentType = jpeg ? "image/jpeg" : "image/png";
            node.SizeInTwips = TwipsOf(image);
            return node;
        }

        internal static SizeF TwipsOf(Image image)
        {
            float dpiX = image.HorizontalResolution > 1 ? image.HorizontalResolution : 96;
            float dpiY = image.VerticalResolution > 1 ? image.VerticalResolution : 96;
            return new SizeF(image.Width * 1440f / dpiX, image.Height * 1440f / dpiY);
        }
    }
}
