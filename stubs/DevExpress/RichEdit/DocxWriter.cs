// Stand-in for the .docx export of DevExpress.XtraRichEdit written from the project's callers: writes the model back into the package with DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Internal
{
    internal class DocxWriter
    {
        const string RelationshipNamespace = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        readonly Document _document;
        uint _pictureId = 10000;

        DocxWriter(Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Replaces the body, headers and footers of the document's package with the model and
        /// returns the package's bytes. A new document gets a new package.
        /// </summary>
        public static byte[] Write(Document document)
        {
            if (document.Package == null)
                CreatePackage(document);
            DocxWriter writer = new DocxWriter(document);
            MainDocumentPart main = document.Package.MainDocumentPart;
            W.Body body = main.Document.Body;
            // The package read in is reused, and only its body, headers and footers are replaced,
            // so parts and markup the model does not hold are carried through unchanged;
            // DevExpress instead writes a new package from its own document model.
            body.RemoveAllChildren();
            foreach (OpenXmlElement element in writer.WriteBlocks(document.Blocks, main))
                body.AppendChild(element);
            if (document.FinalSection != null)
                body.AppendChild(document.FinalSection.CloneNode(true));
            RemoveUnusedImages(main, main.Document);
            foreach (SubDocument headerOrFooter in document.HeadersAndFooters)
            {
                OpenXmlPartRootElement root = headerOrFooter.Part.RootElement;
                root.RemoveAllChildren();
                foreach (OpenXmlElement element in writer.WriteBlocks(headerOrFooter.Blocks, headerOrFooter.Part))
                    root.AppendChild(element);
                RemoveUnusedImages(headerOrFooter.Part, root);
            }
            document.Package.Save();
            return document.PackageStream.ToArray();
        }

        static void CreatePackage(Document document)
        {
            document.PackageStream = new System.IO.MemoryStream();
            document.Package = WordprocessingDocument.Create(document.PackageStream, WordprocessingDocumentType.Document);
            MainDocumentPart main = document.Package.AddMainDocumentPart();
            main.Document = new W.Document(new W.Body());
            document.Part = main;
        }

        static void RemoveUnusedImages(OpenXmlPart part, OpenXmlElement root)
        {
            HashSet<string> used = new HashSet<string>();
            foreach (OpenXmlElement element in root.Descendants())
                foreach (OpenXmlAttribute attribute in element.GetAttributes())
                    if (attribute.NamespaceUri == RelationshipNamespace)
                        used.Add(attribute.Value);
            foreach (IdPartPair pair in part.Parts.ToList())
                if (pair.OpenXmlPart is ImagePart && !used.Contains(pair.RelationshipId))
                    part.DeletePart(pair.RelationshipId);
        }

        List<OpenXmlElement> WriteBlocks(List<Block> blocks, OpenXmlPart part)
        {
            List<OpenXmlElement> result = new List<OpenXmlElement>();
            foreach (Block block in blocks)
            {
                ParagraphNode paragraph = block as ParagraphNode;
                if (paragraph != null)
                    result.Add(WriteParagraph(paragraph, part));
                else
                    result.Add(WriteTable((TableNode)block, part));
            }
            return result;
        }

        W.Table WriteTable(TableNode table, OpenXmlPart part)
        {
            W.Table result = new W.Table();
            result.AppendChild(table.Props != null ? table.Props.CloneNode(true) : new W.TableProperties());
            result.AppendChild(table.Grid != null ? table.Grid.CloneNode(true) : GridFor(table));
            foreach (RowNode row in table.Rows)
            {
                W.TableRow rowElement = new W.TableRow();
                if (row.Exceptions != null)
                    rowElement.AppendChild(row.Exceptions.CloneNode(true));
                if (row.Props != null)
                    rowElement.AppendChild(row.Props.CloneNode(true));
                foreach (CellNode cell in row.Cells)
                {
                    W.TableCell cellElement = new W.TableCell();
                    if (cell.Props != null)
                        cellElement.AppendChild(cell.Props.CloneNode(true));
                    foreach (OpenXmlElement element in WriteBlocks(cell.Blocks, part))
                        cellElement.AppendChild(element);
                    rowElement.AppendChild(cellElement);
                }
                result.AppendChild(rowElement);
            }
            return result;
        }

        /// <summary>
        /// A grid for a table read without one: a column per cell of the first row.
        /// </summary>
        static W.TableGrid GridFor(TableNode table)
        {
            W.TableGrid grid = new W.TableGrid();
            foreach (CellNode cell in table.Rows[0].Cells)
            {
                string width = "2000";
                if (cell.Props != null && cell.Props.TableCellWidth != null && cell.Props.TableCellWidth.Width != null
                    && cell.Props.TableCellWidth.Type != null && cell.Props.TableCellWidth.Type.Value == W.TableWidthUnitValues.Dxa)
                    width = cell.Props.TableCellWidth.Width.Value;
                grid.AppendChild(new W.GridColumn { Width = width });
            }
            return grid;
        }

        W.Paragraph WriteParagraph(ParagraphNode paragraph, OpenXmlPart part)
        {
            W.Paragraph result = new W.Paragraph();
            if (paragraph.Props != null)
                result.AppendChild(paragraph.Props.CloneNode(true));
            W.Run run = null;
            W.RunProperties runProps = null;
            StringBuilder text = new StringBuilder();
            foreach (Inline inline in paragraph.Inlines)
            {
                CharInline character = inline as CharInline;
                if (character == null)
                {
                    FlushText(run, text);
                    run = null;
                    OpenXmlElement element = inline is ImageInline
                        ? WritePicture((ImageInline)inline, part)
                        : WriteObject((ObjectInline)inline, part);
                    if (element != null)
                        result.AppendChild(element);
                    continue;
                }
                if (run == null || !SameProps(runProps, character.Props))
                {
                    FlushText(run, text);
                    run = new W.Run();
                    runProps = character.Props;
                    if (runProps != null)
                        run.AppendChild(runProps.CloneNode(true));
                    result.AppendChild(run);
                }
                switch (character.Char)
                {
                    case '\t':
                        FlushText(run, text);
                        run.AppendChild(new W.TabChar());
                        break;
                    case '\v':
                        FlushText(run, text);
                        run.AppendChild(new W.Break());
                        break;
                    case '\f':
                        FlushText(run, text);
                        run.AppendChild(new W.Break { Type = W.BreakValues.Page });
                        break;
                    case '\u00AD':
                        FlushText(run, text);
                        run.AppendChild(new W.SoftHyphen());
                        break;
                    case '\u2011':
                        FlushText(run, text);
                        run.AppendChild(new W.NoBreakHyphen());
                        break;
                    default:
                        // Control characters cannot be written in XML.
                        if (character.Char >= ' ')
                            text.Append(character.Char);
                        break;
                }
            }
            FlushText(run, text);
            return result;
        }

        static void FlushText(W.Run run, StringBuilder text)
        {
            if (run == null || text.Length == 0)
                return;
            run.AppendChild(new W.Text(text.ToString()) { Space = SpaceProcessingModeValues.Preserve });
            text.Clear();
        }

        static bool SameProps(W.RunProperties a, W.RunProperties b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (a == null || b == null)
                return false;
            return a.OuterXml == b.OuterXml;
        }

        string AddImage(OpenXmlPart part, string contentType, byte[] data)
        {
            ImagePart image;
            if (part is MainDocumentPart)
                image = ((MainDocumentPart)part).AddImagePart(contentType);
            else if (part is HeaderPart)
                image = ((HeaderPart)part).AddImagePart(contentType);
            else
                image = ((FooterPart)part).AddImagePart(contentType);
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream(data))
                image.FeedData(stream);
            return part.GetIdOfPart(image);
        }

        /// <summary>
        /// A picture in a run of its own, at its size times its scales, its data in a new image
        /// part of the part being written.
        /// </summary>
        W.Run WritePicture(ImageInline image, OpenXmlPart part)
        {
            string id = AddImage(part, image.ContentType, image.Data);
            long cx = (long)Math.Round(image.SizeInTwips.Width * image.ScaleX * 635);
            long cy = (long)Math.Round(image.SizeInTwips.Height * image.ScaleY * 635);
            uint pictureId = _pictureId++;
            W.Drawing drawing;
            if (image.Drawing != null)
            {
                drawing = (W.Drawing)image.Drawing.CloneNode(true);
                drawing.Descendants<A.Blip>().First().Embed = id;
                DW.Inline inline = drawing.Inline;
                inline.Extent = new DW.Extent { Cx = cx, Cy = cy };
                A.Extents extents = drawing.Descendants<A.Extents>().FirstOrDefault();
                if (extents != null)
                {
                    extents.Cx = cx;
                    extents.Cy = cy;
                }
                if (inline.DocProperties != null)
                    inline.DocProperties.Id = pictureId;
            }
            else
            {
                drawing = new W.Drawing(
                    new DW.Inline(
                        new DW.Extent { Cx = cx, Cy = cy },
                        new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                        new DW.DocProperties { Id = pictureId, Name = "Picture " + pictureId },
                        new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                        new A.Graphic(
                            new A.GraphicData(
                                new PIC.Picture(
                                    new PIC.NonVisualPictureProperties(
                                        new PIC.NonVisualDrawingProperties { Id = 0U, Name = "Picture " + pictureId },
                                        new PIC.NonVisualPictureDrawingProperties()),
                                    new PIC.BlipFill(
                                        new A.Blip { Embed = id },
                                        new A.Stretch(new A.FillRectangle())),
                                    new PIC.ShapeProperties(
                                        new A.Transform2D(
                                            new A.Offset { X = 0L, Y = 0L },
                                            new A.Extents { Cx = cx, Cy = cy }),
                                        new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle }))
                            ) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" })
                    ) { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U });
            }
            W.Run run = new W.Run();
            if (image.Props != null)
                run.AppendChild(image.Props.CloneNode(true));
            run.AppendChild(drawing);
            return run;
        }

        /// <summary>
        /// A kept object as read. Moved to another part, the parts it refers to go with it; one
        /// whose references cannot be carried over is left out.
        /// </summary>
        OpenXmlElement WriteObject(ObjectInline item, OpenXmlPart part)
        {
            OpenXmlElement element = item.Element.CloneNode(true);
            if (item.SourcePart == part)
                return element;
            List<OpenXmlElement> all = new List<OpenXmlElement> { element };
            all.AddRange(element.Descendants());
            foreach (OpenXmlElement child in all)
            {
                foreach (OpenXmlAttribute attribute in child.GetAttributes())
                {
                    if (attribute.NamespaceUri != RelationshipNamespace)
                        continue;
                    string newId = CarryReference(item.SourcePart, part, attribute.Value);
                    if (newId == null)
                        return null;
                    child.SetAttribute(new OpenXmlAttribute(attribute.Prefix, attribute.LocalName, attribute.NamespaceUri, newId));
                }
            }
            return element;
        }

        string CarryReference(OpenXmlPart source, OpenXmlPart target, string id)
        {
            if (source == null)
                return null;
            foreach (IdPartPair pair in source.Parts)
            {
                if (pair.RelationshipId != id)
                    continue;
                ImagePart image = pair.OpenXmlPart as ImagePart;
                if (image != null)
                {
                    using (System.IO.Stream stream = image.GetStream())
                    using (System.IO.MemoryStream copy = new System.IO.MemoryStream())
                    {
                        stream.CopyTo(copy);
                        return AddImage(target, image.ContentType, copy.ToArray());
                    }
                }
                if (pair.OpenXmlPart.OpenXmlPackage == target.OpenXmlPackage)
                {
                    foreach (IdPartPair existing in target.Parts)
                        if (existing.OpenXmlPart == pair.OpenXmlPart)
                            return existing.RelationshipId;
                    target.AddPart(pair.OpenXmlPart);
                    return target.GetIdOfPart(pair.OpenXmlPart);
                }
                return null;
            }
            foreach (HyperlinkRelationship link in source.HyperlinkRelationships)
                if (link.Id == id)
                    return target.AddHyperlinkRelationship(link.Uri, link.IsExternal).Id;
            foreach (ExternalRelationship link in source.ExternalRelationships)
                if (link.Id == id)
                    return target.AddExternalRelationship(link.RelationshipType, link.Uri).Id;
            return null;
        }
    }
}
