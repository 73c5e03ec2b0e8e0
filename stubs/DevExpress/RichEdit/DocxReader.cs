// Stand-in for the .docx import of DevExpress.XtraRichEdit written from the project's callers: reads paragraphs, runs, tables, pictures and headers with DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit.API.Native;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Internal
{
    internal static class DocxReader
    {
        public static void Read(Document document, byte[] bytes)
        {
            MemoryStream stream = new MemoryStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            WordprocessingDocument package = WordprocessingDocument.Open(stream, true);
            MainDocumentPart main = package.MainDocumentPart;
            W.Body body = main.Document.Body;

            document.PackageStream = stream;
            document.Package = package;
            document.Part = main;
            document.Blocks = ReadBlocks(body.ChildElements, main);
            EndWithParagraph(document.Blocks);
            W.SectionProperties final = body.Elements<W.SectionProperties>().LastOrDefault();
            document.FinalSection = final == null ? null : (W.SectionProperties)final.CloneNode(true);
            document.Invalidate();

            // One section per section break, each with its main header and footer.
            Dictionary<OpenXmlPart, SubDocument> read = new Dictionary<OpenXmlPart, SubDocument>();
            List<W.SectionProperties> sections = new List<W.SectionProperties>();
            foreach (W.Paragraph paragraph in body.Elements<W.Paragraph>())
                if (paragraph.ParagraphProperties != null && paragraph.ParagraphProperties.SectionProperties != null)
                    sections.Add(paragraph.ParagraphProperties.SectionProperties);
            if (final != null)
                sections.Add(final);
            document.SectionList.Clear();
            foreach (W.SectionProperties section in sections)
            {
                SubDocument header = null, footer = null;
                // Only the main (default) header and footer of each section are read here;
                // first-page and even-page ones stay in the package untouched but cannot be
                // reached through a section, unlike DevExpress, which gives every header and
                // footer type of a section.
                foreach (W.HeaderReference reference in section.Elements<W.HeaderReference>())
                    if (reference.Type == null || reference.Type.Value == W.HeaderFooterValues.Default)
                        header = ReadHeaderFooter(document, main, reference.Id, read);
                foreach (W.FooterReference reference in section.Elements<W.FooterReference>())
                    if (reference.Type == null || reference.Type.Value == W.HeaderFooterValues.Default)
                        footer = ReadHeaderFooter(document, main, reference.Id, read);
                document.SectionList.Add(new Section(header, footer));
            }
            if (document.SectionList.Count == 0)
                document.SectionList.Add(new Section(null, null));
        }

        static SubDocument ReadHeaderFooter(Document document, MainDocumentPart main, string id, Dictionary<OpenXmlPart, SubDocument> read)
        {
            if (id == null)
                return null;
            OpenXmlPart part;
            try
            {
                part = main.GetPartById(id);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
            SubDocument result;
            if (read.TryGetValue(part, out result))
                return result;
            OpenXmlPartRootElement root = part.RootElement;
            if (root == null)
                return null;
            result = new SubDocument();
            result.Root = document;
            result.Part = part;
            result.Blocks = ReadBlocks(root.ChildElements, part);
            EndWithParagraph(result.Blocks);
            result.Invalidate();
            read[part] = result;
            document.HeadersAndFooters.Add(result);
            return result;
        }

        static void EndWithParagraph(List<Block> blocks)
        {
            if (blocks.Count == 0 || !(blocks[blocks.Count - 1] is ParagraphNode))
                blocks.Add(new ParagraphNode());
        }

        static List<Block> ReadBlocks(IEnumerable<OpenXmlElement> elements, OpenXmlPart part)
        {
            List<Block> blocks = new List<Block>();
            foreach (OpenXmlElement element in elements)
            {
                if (element is W.Paragraph)
                    blocks.Add(ReadParagraph((W.Paragraph)element, part));
                else if (element is W.Table)
                    blocks.Add(ReadTable((W.Table)element, part));
                else if (element is W.SdtBlock)
                {
                    W.SdtContentBlock content = ((W.SdtBlock)element).SdtContentBlock;
                    if (content != null)
                        blocks.AddRange(ReadBlocks(content.ChildElements, part));
                }
                else if (element is W.CustomXmlBlock)
                    blocks.AddRange(ReadBlocks(element.ChildElements, part));
                // Bookmarks, permissions and the body's section properties carry no text.
            }
            return blocks;
        }

        static TableNode ReadTable(W.Table table, OpenXmlPart part)
        {
            TableNode node = new TableNode();
            node.Props = table.GetFirstChild<W.TableProperties>();
            node.Grid = table.GetFirstChild<W.TableGrid>();
            if (node.Props != null)
                node.Props = (W.TableProperties)node.Props.CloneNode(true);
            if (node.Grid != null)
                node.Grid = (W.TableGrid)node.Grid.CloneNode(true);
            foreach (W.TableRow row in table.Elements<W.TableRow>())
            {
                RowNode rowNode = new RowNode();
                if (row.TablePropertyExceptions != null)
                    rowNode.Exceptions = (W.TablePropertyExceptions)row.TablePropertyExceptions.CloneNode(true);
                if (row.TableRowProperties != null)
                    rowNode.Props = (W.TableRowProperties)row.TableRowProperties.CloneNode(true);
                foreach (OpenXmlElement child in row.ChildElements)
                {
                    W.TableCell cell = child as W.TableCell;
                    if (cell == null && child is W.SdtCell && ((W.SdtCell)child).SdtContentCell != null)
                        cell = ((W.SdtCell)child).SdtContentCell.GetFirstChild<W.TableCell>();
                    if (cell == null)
                        continue;
                    CellNode cellNode = new CellNode();
                    if (cell.TableCellProperties != null)
                        cellNode.Props = (W.TableCellProperties)cell.TableCellProperties.CloneNode(true);
                    cellNode.Blocks = ReadBlocks(cell.ChildElements, part);
                    EndWithParagraph(cellNode.Blocks);
                    rowNode.Cells.Add(cellNode);
                }
                if (rowNode.Cells.Count != 0)
                    node.Rows.Add(rowNode);
            }
            return node;
        }

        static ParagraphNode ReadParagraph(W.Paragraph paragraph, OpenXmlPart part)
        {
            ParagraphNode node = new ParagraphNode();
            if (paragraph.ParagraphProperties != null)
                node.Props = (W.ParagraphProperties)paragraph.ParagraphProperties.CloneNode(true);
            ReadInlines(paragraph.ChildElements, part, node.Inlines);
            return node;
        }

        static void ReadInlines(IEnumerable<OpenXmlElement> elements, OpenXmlPart part, List<Inline> inlines)
        {
            foreach (OpenXmlElement element in elements)
            {
                if (element is W.ParagraphProperties)
                    continue;
                if (element is W.Run)
                    ReadRun((W.Run)element, part, inlines);
                else if (element is W.Hyperlink || element is W.InsertedRun || element is W.CustomXmlRun || element is W.MoveToRun
                    || element.LocalName == "smartTag")
                    ReadInlines(element.ChildElements, part, inlines);
                else if (element is W.SdtRun)
                {
                    W.SdtContentRun content = ((W.SdtRun)element).SdtContentRun;
                    if (content != null)
                        ReadInlines(content.ChildElements, part, inlines);
                }
                else if (element is W.BookmarkStart || element is W.BookmarkEnd || element is W.ProofError || element is W.DeletedRun || element is W.MoveFromRun
                    || element is W.MoveFromRangeStart || element is W.MoveFromRangeEnd || element is W.MoveToRangeStart || element is W.MoveToRangeEnd
                    || element is W.PermStart || element is W.PermEnd || element is W.CommentRangeStart || element is W.CommentRangeEnd)
                    continue;
                else
                    inlines.Add(new ObjectInline { Element = element.CloneNode(true), SourcePart = part });
            }
        }

        static void ReadRun(W.Run run, OpenXmlPart part, List<Inline> inlines)
        {
            W.RunProperties props = run.RunProperties == null ? null : (W.RunProperties)run.RunProperties.CloneNode(true);
            foreach (OpenXmlElement child in run.ChildElements)
            {
                if (child is W.RunProperties || child is W.LastRenderedPageBreak)
                    continue;
                W.Text text = child as W.Text;
                if (text != null)
                {
                    foreach (char c in text.Text)
                        inlines.Add(new CharInline(c, props));
                }
                else if (child is W.TabChar)
                    inlines.Add(new CharInline('\t', props));
                else if (child is W.Break)
                {
                    W.Break br = (W.Break)child;
                    bool page = br.Type != null && br.Type.Value == W.BreakValues.Page;
                    inlines.Add(new CharInline(page ? '\f' : '\v', props));
                }
                else if (child is W.CarriageReturn)
                    inlines.Add(new CharInline('\v', props));
                else if (child is W.SoftHyphen)
                    inlines.Add(new CharInline('\u00AD', props));
                else if (child is W.NoBreakHyphen)
                    inlines.Add(new CharInline('\u2011', props));
                else
                {
                    ImageInline image = child is W.Drawing ? ReadPicture((W.Drawing)child, part, props) : null;
                    if (image != null)
                        inlines.Add(image);
                    else
                    {
                        W.Run kept = new W.Run();
                        if (props != null)
                            kept.AppendChild(props.CloneNode(true));
                        kept.AppendChild(child.CloneNode(true));
                        inlines.Add(new ObjectInline { Element = kept, SourcePart = part, Props = props });
                    }
                }
            }
        }

        /// <summary>
        /// An inline picture becomes an image position; a floating one stays an object.
        /// </summary>
        static ImageInline ReadPicture(W.Drawing drawing, OpenXmlPart part, W.RunProperties props)
        {
            DW.Inline inline = drawing.Inline;
            if (inline == null)
                return null;
            A.Blip blip = inline.Descendants<A.Blip>().FirstOrDefault();
            if (blip == null || blip.Embed == null)
                return null;
            ImagePart imagePart;
            try
            {
                imagePart = part.GetPartById(blip.Embed.Value) as ImagePart;
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
            if (imagePart == null)
                return null;
            ImageInline image = new ImageInline();
            using (Stream stream = imagePart.GetStream(FileMode.Open, FileAccess.Read))
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                image.Data = copy.ToArray();
            }
            image.ContentType = imagePart.ContentType;
            image.Drawing = (W.Drawing)drawing.CloneNode(true);
            image.Props = props;
            // 635 EMU to the twip.
            SizeF shown = inline.Extent != null && inline.Extent.Cx != null && inline.Extent.Cy != null
                ? new SizeF(inline.Extent.Cx.Value / 635f, inline.Extent.Cy.Value / 635f)
                : SizeF.Empty;
            try
            {
                using (MemoryStream source = new MemoryStream(image.Data))
                using (Image picture = Image.FromStream(source))
                    image.SizeInTwips = OfficeImage.TwipsOf(picture);
            }
            catch (Exception)
            {
                image.SizeInTwips = shown;
            }
            if (!shown.IsEmpty && image.SizeInTwips.Width > 0 && image.SizeInTwips.Height > 0)
            {
                image.ScaleX = shown.Width / image.SizeInTwips.Width;
                image.ScaleY = shown.Height / image.SizeInTwips.Height;
            }
            return image;
        }
    }
}
