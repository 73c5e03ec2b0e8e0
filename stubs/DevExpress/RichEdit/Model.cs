// Stand-in for the DevExpress rich-text document model (DevExpress.XtraRichEdit) written from the project's callers: the blocks and characters behind positions.
using System.Collections.Generic;
using System.Drawing;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.Internal
{
    /// <summary>
    /// A paragraph or a table. Every position of a document is a character or a paragraph mark
    /// of some paragraph; a table's length is that of the paragraphs in its cells.
    /// </summary>
    internal abstract class Block
    {
        public abstract int Length { get; }
        public abstract Block Copy();
    }

    internal class ParagraphNode : Block
    {
        public List<Inline> Inlines = new List<Inline>();
        // Paragraph properties, shared and never changed in place: edits set a changed copy.
        public W.ParagraphProperties Props;
        // False only for the last paragraph of a copied fragment that stops before the mark.
        public bool HasMark = true;

        public override int Length
        {
            get { return Inlines.Count + (HasMark ? 1 : 0); }
        }

        public override Block Copy()
        {
            ParagraphNode copy = new ParagraphNode();
            copy.Props = WithoutSection(Props);
            copy.HasMark = HasMark;
            foreach (Inline inline in Inlines)
                copy.Inlines.Add(inline.Copy());
            return copy;
        }

        /// <summary>
        /// A section break stays with its paragraph; copies get the properties without it.
        /// </summary>
        public static W.ParagraphProperties WithoutSection(W.ParagraphProperties props)
        {
            if (props == null || props.SectionProperties == null)
                return props;
            W.ParagraphProperties copy = (W.ParagraphProperties)props.CloneNode(true);
            copy.SectionProperties = null;
            return copy;
        }
    }

    internal class TableNode : Block
    {
        public W.TableProperties Props;
        public W.TableGrid Grid;
        public List<RowNode> Rows = new List<RowNode>();

        public override int Length
        {
            get
            {
                int length = 0;
                foreach (RowNode row in Rows)
                    length += row.Length;
                return length;
            }
        }

        public override Block Copy()
        {
            TableNode copy = new TableNode();
            copy.Props = Props;
            copy.Grid = Grid;
            foreach (RowNode row in Rows)
                copy.Rows.Add(row.Copy());
            return copy;
        }
    }

    internal class RowNode
    {
        public W.TablePropertyExceptions Exceptions;
        public W.TableRowProperties Props;
        public List<CellNode> Cells = new List<CellNode>();

        public int Length
        {
            get
            {
                int length = 0;
                foreach (CellNode cell in Cells)
                    length += cell.Length;
                return length;
            }
        }

        public RowNode Copy()
        {
            RowNode copy = new RowNode();
            copy.Exceptions = Exceptions;
            copy.Props = Props;
            foreach (CellNode cell in Cells)
                copy.Cells.Add(cell.Copy());
            return copy;
        }
    }

    internal class CellNode
    {
        public W.TableCellProperties Props;
        // Never empty; the last block is a paragraph whose mark ends the cell.
        public List<Block> Blocks = new List<Block>();

        public int Length
        {
            get { return BlocksLength(Blocks); }
        }

        public CellNode Copy()
        {
            CellNode copy = new CellNode();
            copy.Props = Props;
            foreach (Block block in Blocks)
                copy.Blocks.Add(block.Copy());
            return copy;
        }

        public static int BlocksLength(List<Block> blocks)
        {
            int length = 0;
            foreach (Block block in blocks)
                length += block.Length;
            return length;
        }
    }

    /// <summary>
    /// One position inside a paragraph: a character, an image or an object kept as its XML.
    /// </summary>
    internal abstract class Inline
    {
        // Run properties, shared by the characters of one run and never changed in place.
        public W.RunProperties Props;

        public abstract char SearchChar { get; }

        public virtual Inline Copy()
        {
            return (Inline)MemberwiseClone();
        }
    }

    internal class CharInline : Inline
    {
        public char Char;

        public CharInline(char c, W.RunProperties props)
        {
            Char = c;
            Props = props;
        }

        public override char SearchChar
        {
            get { return Char; }
        }
    }

    internal class ImageInline : Inline
    {
        public byte[] Data;
        public string ContentType;
        // The picture's own size; the shown size is this times the scales.
        public SizeF SizeInTwips;
        public float ScaleX = 1;
        public float ScaleY = 1;
        // The w:drawing it was read from, or null for an inserted picture.
        public W.Drawing Drawing;

        public override char SearchChar
        {
            get { return '\uFFFC'; }
        }
    }

    /// <summary>
    /// A part of a paragraph the model does not edit (field characters, shapes, symbols, ...),
    /// written back as read.
    /// </summary>
    internal class ObjectInline : Inline
    {
        public OpenXmlElement Element;
        public OpenXmlPart SourcePart;

        public override char SearchChar
        {
            get { return '\uFFFC'; }
        }
    }
}
