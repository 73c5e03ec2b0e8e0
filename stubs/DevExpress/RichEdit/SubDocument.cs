// Stand-in for DevExpress.XtraRichEdit.API.Native.SubDocument written from the project's callers: text as a flat run of positions over paragraphs and tables.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using DevExpress.XtraRichEdit.Internal;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// A body, header or footer. Every character, picture and paragraph mark takes one position;
    /// the content always ends with a paragraph, whose mark cannot be deleted.
    /// </summary>
    public class SubDocument
    {
        internal List<Block> Blocks = new List<Block>();
        // The package part this content is written to; null until saved for a new document.
        internal OpenXmlPart Part;
        // The document that owns the package; the document itself for a body.
        internal Document Root;

        readonly List<WeakReference<DocumentPosition>> _positions = new List<WeakReference<DocumentPosition>>();
        string _text;
        List<ParaInfo> _paras;
        Dictionary<ParagraphNode, ParaInfo> _paraIndex;

        internal class ParaInfo
        {
            public ParagraphNode Paragraph;
            public List<Block> Container;
            public int Start;
        }

        internal SubDocument()
        {
            Blocks.Add(new ParagraphNode());
        }

        #region Flat map

        internal void Invalidate()
        {
            _text = null;
            _paras = null;
            _paraIndex = null;
        }

        void EnsureMap()
        {
            if (_text != null)
                return;
            StringBuilder text = new StringBuilder();
            _paras = new List<ParaInfo>();
            _paraIndex = new Dictionary<ParagraphNode, ParaInfo>();
            MapBlocks(Blocks, text);
            _text = text.ToString();
        }

        void MapBlocks(List<Block> blocks, StringBuilder text)
        {
            foreach (Block block in blocks)
            {
                ParagraphNode paragraph = block as ParagraphNode;
                if (paragraph != null)
                {
                    ParaInfo info = new ParaInfo { Paragraph = paragraph, Container = blocks, Start = text.Length };
                    _paras.Add(info);
                    _paraIndex[paragraph] = info;
                    foreach (Inline inline in paragraph.Inlines)
                        text.Append(inline.SearchChar);
                    text.Append('\r');
                }
                else
                {
                    foreach (RowNode row in ((TableNode)block).Rows)
                        foreach (CellNode cell in row.Cells)
                            MapBlocks(cell.Blocks, text);
                }
            }
        }

        internal int TotalLength
        {
            get
            {
                EnsureMap();
                return _text.Length;
            }
        }

        internal string FlatText
        {
            get
            {
                EnsureMap();
                return _text;
            }
        }

        internal List<ParaInfo> ParagraphInfos
        {
            get
            {
                EnsureMap();
                return _paras;
            }
        }

        /// <summary>
        /// The paragraph holding a position; the end of the document falls on the last mark.
        /// </summary>
        internal ParaInfo Locate(int position, out int offset)
        {
            EnsureMap();
            position = Math.Max(0, Math.Min(position, _text.Length - 1));
            int low = 0, high = _paras.Count - 1;
            while (low < high)
            {
                int middle = (low + high + 1) / 2;
                if (_paras[middle].Start <= position)
                    low = middle;
                else
                    high = middle - 1;
            }
            ParaInfo info = _paras[low];
            offset = position - info.Start;
            return info;
        }

        internal int StartOf(ParagraphNode paragraph)
        {
            EnsureMap();
            return _paraIndex[paragraph].Start;
        }

        internal int StartOf(TableNode table)
        {
            return StartOf(FirstParagraph(table.Rows[0].Cells[0].Blocks));
        }

        internal int EndOf(List<Block> blocks)
        {
            ParagraphNode last = LastParagraph(blocks);
            return StartOf(last) + last.Length;
        }

        internal ParagraphNode FirstParagraphOf(RowNode row)
        {
            return FirstParagraph(row.Cells[0].Blocks);
        }

        internal static ParagraphNode FirstParagraphIn(List<Block> blocks)
        {
            return FirstParagraph(blocks);
        }

        internal W.Styles StylesPart()
        {
            if (Root == null || Root.Package == null)
                return null;
            StyleDefinitionsPart styles = Root.Package.MainDocumentPart.StyleDefinitionsPart;
            return styles == null ? null : styles.Styles;
        }

        static ParagraphNode FirstParagraph(List<Block> blocks)
        {
            Block first = blocks[0];
            return first as ParagraphNode ?? FirstParagraph(((TableNode)first).Rows[0].Cells[0].Blocks);
        }

        static ParagraphNode LastParagraph(List<Block> blocks)
        {
            // A cell and a body always end with a paragraph.
            return (ParagraphNode)blocks[blocks.Count - 1];
        }

        internal int PositionOf(Inline inline)
        {
            foreach (ParaInfo info in ParagraphInfos)
            {
                int index = info.Paragraph.Inlines.IndexOf(inline);
                if (index >= 0)
                    return info.Start + index;
            }
            return -1;
        }

        internal Inline InlineAt(int position)
        {
            int offset;
            ParaInfo info = Locate(position, out offset);
            return offset < info.Paragraph.Inlines.Count ? info.Paragraph.Inlines[offset] : null;
        }

        internal List<Block> ContainerOf(Block block)
        {
            return FindContainer(Blocks, block);
        }

        static List<Block> FindContainer(List<Block> blocks, Block block)
        {
            if (blocks.Contains(block))
                return blocks;
            foreach (Block candidate in blocks)
            {
                TableNode table = candidate as TableNode;
                if (table == null)
                    continue;
                foreach (RowNode row in table.Rows)
                    foreach (CellNode cell in row.Cells)
                    {
                        List<Block> found = FindContainer(cell.Blocks, block);
                        if (found != null)
                            return found;
                    }
            }
            return null;
        }

        internal IEnumerable<TableNode> AllTables()
        {
            return TablesIn(Blocks);
        }

        static IEnumerable<TableNode> TablesIn(List<Block> blocks)
        {
            foreach (Block block in blocks)
            {
                TableNode table = block as TableNode;
                if (table == null)
                    continue;
                yield return table;
                foreach (RowNode row in table.Rows)
                    foreach (CellNode cell in row.Cells)
                        foreach (TableNode inner in TablesIn(cell.Blocks))
                            yield return inner;
            }
        }

        #endregion

        #region Positions that follow edits

        internal DocumentPosition NewPosition(int value)
        {
            DocumentPosition position = new DocumentPosition(this, value);
            _positions.Add(new WeakReference<DocumentPosition>(position));
            return position;
        }

        internal void ShiftForInsert(int at, int count)
        {
            Invalidate();
            if (count == 0)
                return;
            ForEachPosition(delegate(DocumentPosition p) { if (p.Value >= at) p.Value += count; });
        }

        internal void ShiftForRemove(List<int[]> removed)
        {
            Invalidate();
            if (removed.Count == 0)
                return;
            removed.Sort(delegate(int[] x, int[] y) { return x[0].CompareTo(y[0]); });
            ForEachPosition(delegate(DocumentPosition p)
            {
                int shift = 0;
                foreach (int[] interval in removed)
                {
                    if (p.Value >= interval[0] + interval[1])
                        shift += interval[1];
                    else
                    {
                        if (p.Value > interval[0])
                            shift += p.Value - interval[0];
                        break;
                    }
                }
                p.Value -= shift;
            });
        }

        void ForEachPosition(Action<DocumentPosition> action)
        {
            for (int i = _positions.Count - 1; i >= 0; i--)
            {
                DocumentPosition position;
                if (_positions[i].TryGetTarget(out position))
                    action(position);
                else
                    _positions.RemoveAt(i);
            }
        }

        #endregion

        #region Ranges and text

        public DocumentRange Range
        {
            get { return CreateRange(0, TotalLength); }
        }

        /// <summary>
        /// Start and length are clipped to the document.
        /// </summary>
        public DocumentRange CreateRange(int start, int length)
        {
            int total = TotalLength;
            start = Math.Max(0, Math.Min(start, total));
            int end = Math.Max(start, Math.Min(total, start + Math.Max(0, length)));
            return new DocumentRange(NewPosition(start), NewPosition(end));
        }

        public DocumentRange CreateRange(DocumentPosition start, int length)
        {
            return CreateRange(start.ToInt(), length);
        }

        public DocumentPosition CreatePosition(int start)
        {
            return NewPosition(Math.Max(0, Math.Min(start, TotalLength)));
        }

        /// <summary>
        /// Paragraph marks come out as "\r\n"; pictures and kept objects give no text.
        /// </summary>
        public string GetText(DocumentRange range)
        {
            string flat = FlatText;
            int start = Math.Max(0, range.Start.Value);
            int end = Math.Min(flat.Length, range.End.Value);
            StringBuilder text = new StringBuilder();
            for (int i = start; i < end; i++)
            {
                char c = flat[i];
                if (c == '\r')
                    text.Append("\r\n");
                else if (c != '\uFFFC')
                    text.Append(c);
            }
            return text.ToString();
        }

        internal int FindText(string text, int from, int to, bool caseSensitive)
        {
            string flat = FlatText;
            to = Math.Min(to, flat.Length);
            if (from < 0 || text.Length == 0 || to - from < text.Length)
                return -1;
            return flat.IndexOf(text, from, to - from, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The direction argument is ignored in this stub, while the DevExpress StartSearch can
        /// search backward.
        /// </summary>
        public ISearchResult StartSearch(string textToFind, SearchOptions options, SearchDirection direction, DocumentRange range)
        {
            return new SearchResult(this, textToFind, options, range);
        }

        #endregion

        #region Editing

        public void Delete(DocumentRange range)
        {
            int start = range.Start.Value;
            int end = Math.Min(range.End.Value, TotalLength);
            if (end <= start)
                return;
            List<int[]> removed = new List<int[]>();
            DeleteIn(Blocks, 0, start, end, removed);
            ShiftForRemove(removed);
        }

        static void DeleteIn(List<Block> blocks, int blocksStart, int a, int b, List<int[]> removed)
        {
            List<ParagraphNode> marksToJoin = new List<ParagraphNode>();
            Dictionary<ParagraphNode, int> markPositions = new Dictionary<ParagraphNode, int>();
            List<Block> tablesToRemove = new List<Block>();
            int s = blocksStart;
            for (int i = 0; i < blocks.Count; i++)
            {
                Block block = blocks[i];
                int length = block.Length;
                int e = s + length;
                if (e > a && s < b)
                {
                    ParagraphNode paragraph = block as ParagraphNode;
                    if (paragraph != null)
                    {
                        int count = paragraph.Inlines.Count;
                        int i0 = Math.Max(0, a - s);
                        int i1 = Math.Min(count, b - s);
                        bool markIn = s + count >= a && s + count < b;
                        if (i1 > i0)
                        {
                            paragraph.Inlines.RemoveRange(i0, i1 - i0);
                            removed.Add(new[] { s + i0, i1 - i0 });
                        }
                        if (markIn && i < blocks.Count - 1)
                        {
                            marksToJoin.Add(paragraph);
                            markPositions[paragraph] = s + count;
                        }
                    }
                    else
                    {
                        TableNode table = (TableNode)block;
                        if (a <= s && e <= b)
                        {
                            tablesToRemove.Add(table);
                            removed.Add(new[] { s, length });
                        }
                        else
                        {
                            int cellStart = s;
                            foreach (RowNode row in table.Rows)
                                foreach (CellNode cell in row.Cells)
                                {
                                    int cellLength = cell.Length;
                                    DeleteIn(cell.Blocks, cellStart, a, b, removed);
                                    cellStart += cellLength;
                                }
                        }
                    }
                }
                s = e;
            }
            foreach (Block table in tablesToRemove)
                blocks.Remove(table);
            // A deleted mark joins its paragraph to the next one, which keeps its own
            // properties. A paragraph deleted whole goes, also before a table; a part of one
            // keeps its mark there.
            for (int i = marksToJoin.Count - 1; i >= 0; i--)
            {
                ParagraphNode paragraph = marksToJoin[i];
                int index = blocks.IndexOf(paragraph);
                ParagraphNode next = index + 1 < blocks.Count ? blocks[index + 1] as ParagraphNode : null;
                if (next == null && paragraph.Inlines.Count != 0)
                    continue;
                if (next != null)
                    next.Inlines.InsertRange(0, paragraph.Inlines);
                blocks.RemoveAt(index);
                removed.Add(new[] { markPositions[paragraph], 1 });
            }
        }

        /// <summary>
        /// Inserts copied blocks at a position and returns the number of positions added.
        /// </summary>
        internal int InsertBlocks(int position, List<Block> fragment)
        {
            for (int i = fragment.Count - 1; i >= 0; i--)
            {
                ParagraphNode paragraph = fragment[i] as ParagraphNode;
                if (paragraph != null && paragraph.Length == 0)
                    fragment.RemoveAt(i);
            }
            if (fragment.Count == 0)
                return 0;
            for (int i = 0; i < fragment.Count - 1; i++)
            {
                ParagraphNode paragraph = fragment[i] as ParagraphNode;
                if (paragraph != null)
                    paragraph.HasMark = true;
            }
            int added = CellNode.BlocksLength(fragment);

            int offset;
            ParaInfo info = Locate(position, out offset);
            position = info.Start + offset;
            ParagraphNode target = info.Paragraph;
            ParagraphNode last = fragment[fragment.Count - 1] as ParagraphNode;
            if (fragment.Count == 1 && last != null && !last.HasMark)
            {
                target.Inlines.InsertRange(offset, last.Inlines);
            }
            else
            {
                List<Inline> head = target.Inlines.GetRange(0, offset);
                List<Inline> tail = target.Inlines.GetRange(offset, target.Inlines.Count - offset);
                List<Block> newBlocks = new List<Block>();
                int whole = last != null && !last.HasMark ? fragment.Count - 1 : fragment.Count;
                for (int i = 0; i < whole; i++)
                {
                    Block block = fragment[i];
                    if (i == 0)
                    {
                        ParagraphNode first = block as ParagraphNode;
                        if (first != null)
                            first.Inlines.InsertRange(0, head);
                        else if (offset > 0)
                        {
                            ParagraphNode before = new ParagraphNode();
                            before.Props = ParagraphNode.WithoutSection(target.Props);
                            before.Inlines.AddRange(head);
                            newBlocks.Add(before);
                            added++;
                        }
                    }
                    newBlocks.Add(block);
                }
                target.Inlines.Clear();
                if (whole < fragment.Count)
                    target.Inlines.AddRange(last.Inlines);
                target.Inlines.AddRange(tail);
                info.Container.InsertRange(info.Container.IndexOf(target), newBlocks);
            }
            ShiftForInsert(position, added);
            return added;
        }

        internal List<Block> Extract(int a, int b)
        {
            List<Block> result = new List<Block>();
            ExtractFrom(Blocks, 0, a, b, result);
            return result;
        }

        static void ExtractFrom(List<Block> blocks, int blocksStart, int a, int b, List<Block> result)
        {
            int s = blocksStart;
            foreach (Block block in blocks)
            {
                int e = s + block.Length;
                if (e > a && s < b)
                {
                    ParagraphNode paragraph = block as ParagraphNode;
                    if (paragraph != null)
                    {
                        ParagraphNode copy = new ParagraphNode();
                        copy.Props = ParagraphNode.WithoutSection(paragraph.Props);
                        int count = paragraph.Inlines.Count;
                        for (int i = Math.Max(0, a - s); i < Math.Min(count, b - s); i++)
                            copy.Inlines.Add(paragraph.Inlines[i].Copy());
                        copy.HasMark = s + count >= a && s + count < b;
                        result.Add(copy);
                    }
                    else if (a <= s && e <= b)
                        result.Add(block.Copy());
                    else
                    {
                        int cellStart = s;
                        foreach (RowNode row in ((TableNode)block).Rows)
                            foreach (CellNode cell in row.Cells)
                            {
                                ExtractFrom(cell.Blocks, cellStart, a, b, result);
                                cellStart += cell.Length;
                            }
                    }
                }
                s = e;
            }
        }

        /// <summary>
        /// The run properties that text typed at a position takes: those of the character before
        /// it, else of the one after it, else of the paragraph mark.
        /// </summary>
        internal W.RunProperties FormatAt(int position)
        {
            int offset;
            ParaInfo info = Locate(position, out offset);
            List<Inline> inlines = info.Paragraph.Inlines;
            if (offset > 0 && offset - 1 < inlines.Count && !(inlines[offset - 1] is ObjectInline))
                return inlines[offset - 1].Props;
            if (offset < inlines.Count && !(inlines[offset] is ObjectInline))
                return inlines[offset].Props;
            W.ParagraphProperties props = info.Paragraph.Props;
            if (props != null && props.ParagraphMarkRunProperties != null)
            {
                W.RunProperties run = new W.RunProperties();
                foreach (OpenXmlElement child in props.ParagraphMarkRunProperties.ChildElements)
                {
                    if (child is W.Inserted || child is W.Deleted || child is W.MoveFrom || child is W.MoveTo)
                        continue;
                    run.AppendChild(child.CloneNode(true));
                }
                return run;
            }
            return null;
        }

        internal List<Block> TextToBlocks(string text, W.RunProperties runProps, W.ParagraphProperties paraProps)
        {
            List<Block> fragment = new List<Block>();
            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                ParagraphNode paragraph = new ParagraphNode();
                paragraph.Props = paraProps;
                paragraph.HasMark = i < lines.Length - 1;
                foreach (char c in lines[i])
                    paragraph.Inlines.Add(new CharInline(c, runProps));
                fragment.Add(paragraph);
            }
            return fragment;
        }

        public DocumentRange InsertText(DocumentPosition position, string text)
        {
            int at = position.Value;
            int offset;
            ParaInfo info = Locate(at, out offset);
            List<Block> fragment = TextToBlocks(text, FormatAt(at), ParagraphNode.WithoutSection(info.Paragraph.Props));
            int start = info.Start + offset;
            int added = InsertBlocks(start, fragment);
            return CreateRange(start, added);
        }

        /// <summary>
        /// The new text takes the formatting of the first character it replaces.
        /// </summary>
        public void Replace(DocumentRange range, string text)
        {
            int start = range.Start.Value;
            W.RunProperties props = range.Length > 0 ? FormatAt(start + 1) : FormatAt(start);
            int offset;
            ParaInfo info = Locate(start, out offset);
            List<Block> fragment = TextToBlocks(text, props, ParagraphNode.WithoutSection(info.Paragraph.Props));
            int length = range.Length;
            DocumentRange old = CreateRange(start, length);
            Delete(old);
            int added = InsertBlocks(start, fragment);
            // The range now covers the new text.
            range.Start.Value = start;
            range.End.Value = start + added;
        }

        public DocumentRange InsertDocumentContent(DocumentPosition position, DocumentRange range)
        {
            return InsertDocumentContent(position, range, InsertOptions.KeepSourceFormatting);
        }

        /// <summary>
        /// The options argument is ignored: the copied blocks always keep their source formatting,
        /// while DevExpress applies the destination's formatting when
        /// InsertOptions.MatchDestinationFormatting is given.
        /// </summary>
        public DocumentRange InsertDocumentContent(DocumentPosition position, DocumentRange range, InsertOptions options)
        {
            List<Block> fragment = range.Owner.Extract(range.Start.Value, range.End.Value);
            int offset;
            ParaInfo info = Locate(position.Value, out offset);
            int start = info.Start + offset;
            int added = InsertBlocks(start, fragment);
            return CreateRange(start, added);
        }

        public DocumentRange InsertRtfText(DocumentPosition position, string rtfText)
        {
            int offset;
            ParaInfo info = Locate(position.Value, out offset);
            int start = info.Start + offset;
            List<Block> fragment = RtfReader.Read(rtfText, ParagraphNode.WithoutSection(info.Paragraph.Props));
            int added = InsertBlocks(start, fragment);
            return CreateRange(start, added);
        }

        #endregion

        #region Collections and formatting

        public DocumentImageCollection Images
        {
            get { return new DocumentImageCollection(this); }
        }

        public ParagraphCollection Paragraphs
        {
            get { return new ParagraphCollection(this); }
        }

        public TableCollection Tables
        {
            get { return new TableCollection(this); }
        }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties(this, range);
        }

        public void EndUpdateCharacters(CharacterProperties properties)
        {
        }

        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range)
        {
            return new ParagraphProperties(this, range);
        }

        public void EndUpdateParagraphs(ParagraphProperties properties)
        {
        }

        /// <summary>
        /// The paragraphs that share at least one position with a range, or hold its start when it
        /// is empty.
        /// </summary>
        internal List<ParagraphNode> ParagraphsIn(int start, int end)
        {
            List<ParagraphNode> result = new List<ParagraphNode>();
            foreach (ParaInfo info in ParagraphInfos)
            {
                int paraEnd = info.Start + info.Paragraph.Length;
                if ((info.Start < end && paraEnd > start) || (start == end && info.Start <= start && start < paraEnd))
                    result.Add(info.Paragraph);
            }
            return result;
        }

        #endregion
    }
}
