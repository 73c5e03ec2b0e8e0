// Stand-in for the PDF export of DevExpress.XtraRichEdit written from the project's callers: a plain PDF of the document's text, tables and pictures.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Internal
{
    /// <summary>
    /// Lays the body out on pages of the document's size and margins, in the standard Helvetica
    /// faces (bold and italic kept, other fonts mapped to them), with paragraph alignment,
    /// tables as ruled grids and pictures as JPEG. The first section's main header and footer
    /// repeat on every page. Fields, floating shapes and styles beyond these are not drawn.
    /// </summary>
    internal class PdfWriter
    {
        const float DefaultSize = 11;

        // Widths of Helvetica, in thousandths of the font size, for characters 32 to 126.
        static readonly int[] Widths =
        {
            278, 278, 355, 556, 556, 889, 667, 191, 333, 333, 389, 584, 278, 333, 278, 278,
            556, 556, 556, 556, 556, 556, 556, 556, 556, 556, 278, 278, 584, 584, 584, 556,
            1015, 667, 667, 722, 722, 667, 611, 778, 722, 278, 500, 667, 556, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 278, 278, 278, 469, 556,
            333, 556, 556, 500, 556, 556, 278, 556, 556, 222, 222, 500, 222, 833, 556, 556,
            556, 556, 333, 500, 278, 556, 500, 722, 500, 500, 500, 334, 260, 334, 584
        };

        static readonly string[] FontNames = { "Helvetica", "Helvetica-Bold", "Helvetica-Oblique", "Helvetica-BoldOblique" };
        static readonly Encoding WinAnsi = Encoding.GetEncoding(1252);

        class Piece
        {
            public string Text;
            public int Font;
            public float Size;
            public bool Underline;
            public float Width;
            public int Image = -1;
            public float Height;
        }

        class Line
        {
            public List<Piece> Pieces = new List<Piece>();
            public float Width, Height, Ascent;
        }

        /// <summary>
        /// Something drawn at a height: a line of a paragraph or a whole table row.
        /// </summary>
        class Item
        {
            public float Height;
            public Action<StringBuilder, float, float> Draw;
            public bool PageBreakBefore;
        }

        readonly List<byte[]> _images = new List<byte[]>();
        readonly List<Size> _imageSizes = new List<Size>();
        readonly Dictionary<ImageInline, int> _imageIndex = new Dictionary<ImageInline, int>();

        public static void Write(Document document, Stream stream)
        {
            new PdfWriter().WriteDocument(document, stream);
        }

        void WriteDocument(Document document, Stream stream)
        {
            float pageWidth = 612, pageHeight = 792, left = 72, right = 72, top = 72, bottom = 72, headerY = 36, footerY = 36;
            // Page size and margins are read only from the body's closing section and used for
            // every page, in points (twips divided by 20), with Letter size and one-inch margins
            // when absent; DevExpress's PDF export gives each section its own page settings.
            W.SectionProperties section = document.FinalSection;
            if (section != null)
            {
                W.PageSize size = section.GetFirstChild<W.PageSize>();
                if (size != null && size.Width != null && size.Height != null)
                {
                    pageWidth = size.Width.Value / 20f;
                    pageHeight = size.Height.Value / 20f;
                }
                W.PageMargin margin = section.GetFirstChild<W.PageMargin>();
                if (margin != null)
                {
                    if (margin.Left != null) left = margin.Left.Value / 20f;
                    if (margin.Right != null) right = margin.Right.Value / 20f;
                    if (margin.Top != null) top = Math.Abs(margin.Top.Value) / 20f;
                    if (margin.Bottom != null) bottom = Math.Abs(margin.Bottom.Value) / 20f;
                    if (margin.Header != null) headerY = margin.Header.Value / 20f;
                    if (margin.Footer != null) footerY = margin.Footer.Value / 20f;
                }
            }
            float width = pageWidth - left - right;
            List<Item> body = LayoutBlocks(document.Blocks, width);
            Section first = document.SectionList.Count > 0 ? document.SectionList[0] : null;
            SubDocument header = first == null ? null : first.BeginUpdateHeader();
            SubDocument footer = first == null ? null : first.BeginUpdateFooter();
            List<Item> headerItems = header == null ? new List<Item>() : LayoutBlocks(header.Blocks, width);
            List<Item> footerItems = footer == null ? new List<Item>() : LayoutBlocks(footer.Blocks, width);
            float footerHeight = 0, headerHeight = 0;
            foreach (Item item in footerItems)
                footerHeight += item.Height;
            foreach (Item item in headerItems)
                headerHeight += item.Height;
            // A header or footer taller than its margin pushes the body back, as in Word.
            top = Math.Max(top, headerY + headerHeight);
            bottom = Math.Max(bottom, footerY + footerHeight);

            List<StringBuilder> pages = new List<StringBuilder>();
            StringBuilder page = null;
            float y = 0;
            foreach (Item item in body)
            {
                // A table row is one item here, so a row moves whole to the next page and is never
                // split, and a row taller than the page runs past the bottom margin; DevExpress's
                // layout can break a row across pages.
                if (page == null || (y - item.Height < bottom && y < pageHeight - top) || item.PageBreakBefore)
                {
                    page = new StringBuilder();
                    pages.Add(page);
                    float headerTop = pageHeight - headerY;
                    foreach (Item headerItem in headerItems)
                    {
                        headerItem.Draw(page, left, headerTop);
                        headerTop -= headerItem.Height;
                    }
                    float footerTop = footerY + footerHeight;
                    foreach (Item footerItem in footerItems)
                    {
                        footerItem.Draw(page, left, footerTop);
                        footerTop -= footerItem.Height;
                    }
                    y = pageHeight - top;
                }
                item.Draw(page, left, y);
                y -= item.Height;
            }
            if (pages.Count == 0)
                pages.Add(new StringBuilder());
            WriteFile(stream, pages, pageWidth, pageHeight);
        }

        #region Layout

        List<Item> LayoutBlocks(List<Block> blocks, float width)
        {
            List<Item> items = new List<Item>();
            foreach (Block block in blocks)
            {
                ParagraphNode paragraph = block as ParagraphNode;
                if (paragraph != null)
                    items.AddRange(LayoutParagraph(paragraph, width));
                else
                    items.AddRange(LayoutTable((TableNode)block, width));
            }
            return items;
        }

        List<Item> LayoutParagraph(ParagraphNode paragraph, float width)
        {
            W.ParagraphProperties props = paragraph.Props;
            float indent = 0;
            if (props != null && props.Indentation != null)
            {
                string value = props.Indentation.Left != null ? props.Indentation.Left.Value : props.Indentation.Start != null ? props.Indentation.Start.Value : null;
                int twips;
                if (value != null && int.TryParse(value, out twips))
                    indent = Math.Max(0, Math.Min(width / 2, twips / 20f));
            }
            string alignment = props != null && props.Justification != null && props.Justification.Val != null ? props.Justification.Val.Value.ToString() : "";
            float available = width - indent;

            List<Line> lines = new List<Line>();
            Line line = new Line();
            lines.Add(line);
            bool pageBreak = false;
            List<Piece> words = new List<Piece>();
            foreach (Inline inline in paragraph.Inlines)
            {
                CharInline character = inline as CharInline;
                ImageInline image = inline as ImageInline;
                if (image != null)
                {
                    words.Add(ImagePiece(image, available));
                    continue;
                }
                if (character == null)
                    continue;
                char c = character.Char;
                if (c == '\f')
                {
                    pageBreak = true;
                    continue;
                }
                Piece style = StyleOf(character.Props);
                if (c == '\v')
                {
                    words.Add(new Piece { Text = "\n", Font = style.Font, Size = style.Size });
                    continue;
                }
                c = MapSymbol(c, character.Props);
                string text = c == '\t' ? "    " : c.ToString();
                Piece last = words.Count > 0 ? words[words.Count - 1] : null;
                bool space = text[0] == ' ';
                if (last != null && last.Image < 0 && last.Text != "\n" && last.Font == style.Font && last.Size == style.Size
                    && last.Underline == style.Underline && !space && !last.Text.EndsWith(" "))
                    last.Text += text;
                else if (last != null && last.Image < 0 && last.Text != "\n" && space && last.Font == style.Font && last.Size == style.Size)
                    last.Text += text;
                else
                {
                    style.Text = text;
                    words.Add(style);
                }
            }
            foreach (Piece word in words)
            {
                if (word.Image < 0)
                {
                    if (word.Text == "\n")
                    {
                        line.Height = Math.Max(line.Height, word.Size * 1.2f);
                        line.Ascent = Math.Max(line.Ascent, word.Size);
                        line = new Line();
                        lines.Add(line);
                        continue;
                    }
                    word.Width = TextWidth(word.Text, word.Font, word.Size);
                    word.Height = word.Size * 1.2f;
                }
                float trimmed = word.Image < 0 ? TextWidth(word.Text.TrimEnd(' '), word.Font, word.Size) : word.Width;
                if (line.Pieces.Count > 0 && line.Width + trimmed > available)
                {
                    line = new Line();
                    lines.Add(line);
                }
                line.Pieces.Add(word);
                line.Width += word.Width;
                line.Height = Math.Max(line.Height, word.Height);
                line.Ascent = Math.Max(line.Ascent, word.Image >= 0 ? word.Height : word.Size);
            }

            List<Item> items = new List<Item>();
            float spacing = 4;
            for (int i = 0; i < lines.Count; i++)
            {
                Line current = lines[i];
                if (current.Height == 0)
                {
                    Piece style = StyleOf(null);
                    current.Height = style.Size * 1.2f;
                    current.Ascent = style.Size;
                }
                float shift = indent;
                float used = current.Pieces.Count > 0 ? current.Width - TrailingSpace(current.Pieces[current.Pieces.Count - 1]) : 0;
                if (alignment == "Center")
                    shift += (available - used) / 2;
                else if (alignment == "Right" || alignment == "End")
                    shift += available - used;
                Item item = new Item { Height = current.Height + (i == lines.Count - 1 ? spacing : 0), PageBreakBefore = i == 0 && pageBreak };
                item.Draw = delegate(StringBuilder page, float x, float top) { DrawLine(page, current, x + shift, top); };
                items.Add(item);
            }
            return items;
        }

        float TrailingSpace(Piece piece)
        {
            if (piece.Image >= 0)
                return 0;
            string trimmed = piece.Text.TrimEnd(' ');
            return piece.Width - TextWidth(trimmed, piece.Font, piece.Size);
        }

        List<Item> LayoutTable(TableNode table, float width)
        {
            List<Item> items = new List<Item>();
            List<float> columns = new List<float>();
            if (table.Grid != null)
                foreach (W.GridColumn column in table.Grid.Elements<W.GridColumn>())
                {
                    int twips;
                    columns.Add(column.Width != null && int.TryParse(column.Width.Value, out twips) ? twips / 20f : 0);
                }
            foreach (RowNode row in table.Rows)
            {
                int count = row.Cells.Count;
                float[] cellWidths = new float[count];
                float total = 0;
                int gridIndex = 0;
                for (int j = 0; j < count; j++)
                {
                    int span = 1;
                    W.TableCellProperties props = row.Cells[j].Props;
                    if (props != null && props.GridSpan != null && props.GridSpan.Val != null)
                        span = Math.Max(1, props.GridSpan.Val.Value);
                    float cellWidth = 0;
                    for (int k = 0; k < span && gridIndex < columns.Count; k++)
                        cellWidth += columns[gridIndex++];
                    cellWidths[j] = cellWidth;
                    total += cellWidth;
                }
                for (int j = 0; j < count; j++)
                    cellWidths[j] = total > 0 ? cellWidths[j] * Math.Min(1, width / total) : width / count;
                const float padding = 3;
                List<List<Item>> cells = new List<List<Item>>();
                float height = 0;
                for (int j = 0; j < count; j++)
                {
                    List<Item> content = LayoutBlocks(row.Cells[j].Blocks, Math.Max(10, cellWidths[j] - 2 * padding));
                    float cellHeight = 2 * padding;
                    foreach (Item item in content)
                        cellHeight += item.Height;
                    height = Math.Max(height, cellHeight);
                    cells.Add(content);
                }
                float rowHeight = height;
                items.Add(new Item
                {
                    Height = rowHeight,
                    Draw = delegate(StringBuilder page, float x, float top)
                    {
                        float cellX = x;
                        for (int j = 0; j < cells.Count; j++)
                        {
                            page.AppendFormat(CultureInfo.InvariantCulture, "0.5 w {0:0.##} {1:0.##} {2:0.##} {3:0.##} re S\n", cellX, top - rowHeight, cellWidths[j], rowHeight);
                            float cellTop = top - padding;
                            foreach (Item item in cells[j])
                            {
                                item.Draw(page, cellX + padding, cellTop);
                                cellTop -= item.Height;
                            }
                            cellX += cellWidths[j];
                        }
                    }
                });
            }
            return items;
        }

        Piece ImagePiece(ImageInline image, float available)
        {
            int index;
            if (!_imageIndex.TryGetValue(image, out index))
            {
                index = _images.Count;
                using (MemoryStream source = new MemoryStream(image.Data))
                using (Image picture = Image.FromStream(source))
                using (Bitmap flat = new Bitmap(picture.Width, picture.Height))
                using (MemoryStream jpeg = new MemoryStream())
                {
                    using (Graphics graphics = Graphics.FromImage(flat))
                    {
                        graphics.Clear(Color.White);
                        graphics.DrawImage(picture, 0, 0, picture.Width, picture.Height);
                    }
                    flat.Save(jpeg, ImageFormat.Jpeg);
                    _images.Add(jpeg.ToArray());
                    _imageSizes.Add(new Size(picture.Width, picture.Height));
                }
                _imageIndex[image] = index;
            }
            float w = image.SizeInTwips.Width * image.ScaleX / 20f;
            float h = image.SizeInTwips.Height * image.ScaleY / 20f;
            if (w > available && w > 0)
            {
                h = h * available / w;
                w = available;
            }
            return new Piece { Image = index, Width = w, Height = h };
        }

        static Piece StyleOf(W.RunProperties props)
        {
            Piece piece = new Piece { Size = DefaultSize };
            if (props == null)
                return piece;
            bool bold = props.Bold != null && (props.Bold.Val == null || props.Bold.Val.Value);
            bool italic = props.Italic != null && (props.Italic.Val == null || props.Italic.Val.Value);
            piece.Font = (bold ? 1 : 0) + (italic ? 2 : 0);
            double halfPoints;
            if (props.FontSize != null && props.FontSize.Val != null && double.TryParse(props.FontSize.Val.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out halfPoints))
                piece.Size = (float)halfPoints / 2;
            piece.Underline = props.Underline != null && props.Underline.Val != null && props.Underline.Val.Value != W.UnderlineValues.None;
            return piece;
        }

        /// <summary>
        /// The check box characters written in Wingdings come out as text.
        /// </summary>
        static char MapSymbol(char c, W.RunProperties props)
        {
            if (props == null || props.RunFonts == null || props.RunFonts.Ascii == null || props.RunFonts.Ascii.Value != "Wingdings")
                return c;
            if (c == 'þ')
                return 'X';
            if (c == '¨')
                return '_';
            return c;
        }

        /// <summary>
        /// Widths come from the Helvetica table whatever font the run names; bold is taken as 7%
        /// wider, and any character outside 32 to 126 counts as 556. DevExpress measures text with
        /// the document's real fonts, so line breaks here can fall in other places.
        /// </summary>
        static float TextWidth(string text, int font, float size)
        {
            float units = 0;
            foreach (char c in text)
                units += c >= 32 && c <= 126 ? Widths[c - 32] : 556;
            if ((font & 1) != 0)
                units *= 1.07f;
            return units * size / 1000f;
        }

        #endregion

        #region Drawing and file

        void DrawLine(StringBuilder page, Line line, float x, float top)
        {
            float baseline = top - line.Ascent;
            foreach (Piece piece in line.Pieces)
            {
                if (piece.Image >= 0)
                    page.AppendFormat(CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} {2:0.##} {3:0.##} cm /Im{4} Do Q\n", piece.Width, piece.Height, x, baseline, piece.Image);
                else
                {
                    page.AppendFormat(CultureInfo.InvariantCulture, "BT /F{0} {1:0.##} Tf {2:0.##} {3:0.##} Td (", piece.Font, piece.Size, x, baseline);
                    // Windows-1252 has no bytes for characters outside its set, and the encoder's
                    // default fallback writes them as '?', so text in other scripts prints as
                    // question marks; DevExpress embeds fonts that can show such characters.
                    foreach (byte b in WinAnsi.GetBytes(piece.Text))
                    {
                        if (b == '(' || b == ')' || b == '\\')
                            page.Append('\\').Append((char)b);
                        else if (b < 32 || b > 126)
                            page.Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
                        else
                            page.Append((char)b);
                    }
                    page.Append(") Tj ET\n");
                    if (piece.Underline)
                        page.AppendFormat(CultureInfo.InvariantCulture, "0.5 w {0:0.##} {1:0.##} m {2:0.##} {1:0.##} l S\n", x, baseline - 1.5f, x + piece.Width);
                }
                x += piece.Width;
            }
        }

        void WriteFile(Stream stream, List<StringBuilder> pages, float pageWidth, float pageHeight)
        {
            List<long> offsets = new List<long>();
            MemoryStream output = new MemoryStream();
            Action<string> write = delegate(string text)
            {
                byte[] bytes = Encoding.ASCII.GetBytes(text);
                output.Write(bytes, 0, bytes.Length);
            };
            Action<int> begin = delegate(int number)
            {
                while (offsets.Count < number)
                    offsets.Add(0);
                offsets[number - 1] = output.Position;
                write(number + " 0 obj\n");
            };
            write("%PDF-1.4\n");
            // Objects: 1 catalog, 2 pages, 3-6 fonts, then images, then a page and its content each.
            int imageBase = 7;
            int pageBase = imageBase + _images.Count;
            begin(1);
            write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            begin(2);
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages.Count; i++)
                kids.Append(pageBase + 2 * i).Append(" 0 R ");
            write("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>\nendobj\n");
            for (int i = 0; i < FontNames.Length; i++)
            {
                begin(3 + i);
                write("<< /Type /Font /Subtype /Type1 /BaseFont /" + FontNames[i] + " /Encoding /WinAnsiEncoding >>\nendobj\n");
            }
            for (int i = 0; i < _images.Count; i++)
            {
                begin(imageBase + i);
                write("<< /Type /XObject /Subtype /Image /Width " + _imageSizes[i].Width + " /Height " + _imageSizes[i].Height
                    + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + _images[i].Length + " >>\nstream\n");
                output.Write(_images[i], 0, _images[i].Length);
                write("\nendstream\nendobj\n");
            }
            StringBuilder resources = new StringBuilder("<< /Font << /F0 3 0 R /F1 4 0 R /F2 5 0 R /F3 6 0 R >> /XObject << ");
            for (int i = 0; i < _images.Count; i++)
                resources.Append("/Im").Append(i).Append(' ').Append(imageBase + i).Append(" 0 R ");
            resources.Append(">> >>");
            for (int i = 0; i < pages.Count; i++)
            {
                int number = pageBase + 2 * i;
                begin(number);
                write(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources {2} /Contents {3} 0 R >>\nendobj\n",
                    pageWidth, pageHeight, resources, number + 1));
                byte[] content = Encoding.ASCII.GetBytes(pages[i].ToString());
                begin(number + 1);
                write("<< /Length " + content.Length + " >>\nstream\n");
                output.Write(content, 0, content.Length);
                write("\nendstream\nendobj\n");
            }
            long xref = output.Position;
            write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                write(offset.ToString("D10") + " 00000 n \n");
            write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            output.Position = 0;
            output.CopyTo(stream);
        }

        #endregion
    }
}
