// Stand-in for DevExpress.XtraRichEdit.RichEditDocumentServer written from the project's callers: a non-visual document loaded from and saved to files.
using System;
using System.IO;
using System.Text;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Internal;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer : IDisposable
    {
        Document _document = new Document();
        readonly RichEditDocumentServerOptions _options = new RichEditDocumentServerOptions();

        public Document Document
        {
            get { return _document; }
        }

        public RichEditDocumentServerOptions Options
        {
            get { return _options; }
        }

        /// <summary>
        /// Replaces the document with plain text, one paragraph a line.
        /// </summary>
        public string Text
        {
            get { return _document.GetText(_document.Range); }
            set
            {
                _document = new Document();
                _document.InsertText(_document.Range.Start, value ?? "");
            }
        }

        /// <summary>
        /// Reads a .docx, RTF or plain text file, told apart by its first bytes.
        /// </summary>
        public void LoadDocument(string fileName)
        {
            LoadDocument(fileName, DocumentFormat.Undefined);
        }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            // A file that starts with the Word 97-2003 signature is refused here, while the
            // DevExpress server can load .doc documents.
            if (format == DocumentFormat.Undefined)
            {
                if (bytes.Length > 1 && bytes[0] == 'P' && bytes[1] == 'K')
                    format = DocumentFormat.OpenXml;
                else if (Encoding.ASCII.GetString(bytes, 0, Math.Min(5, bytes.Length)) == @"{\rtf")
                    format = DocumentFormat.Rtf;
                else if (bytes.Length > 1 && bytes[0] == 0xD0 && bytes[1] == 0xCF)
                    throw new NotSupportedException("Word 97-2003 documents (.doc) cannot be read: " + fileName);
                else
                    format = DocumentFormat.PlainText;
            }
            Document document = new Document();
            switch (format)
            {
                case DocumentFormat.OpenXml:
                    DocxReader.Read(document, bytes);
                    break;
                case DocumentFormat.Rtf:
                    document.InsertBlocks(0, RtfReader.Read(Encoding.Default.GetString(bytes), null));
                    break;
                case DocumentFormat.PlainText:
                    document.InsertText(document.Range.Start, Encoding.UTF8.GetString(bytes));
                    break;
                default:
                    throw new NotSupportedException("Loading " + format + " documents is not supported.");
            }
            _document = document;
        }

        /// <summary>
        /// Writes the document as a PDF of its text (see PdfWriter).
        /// </summary>
        public void ExportToPdf(Stream stream)
        {
            // Only the text goes into the PDF here, while DevExpress lays out and exports the
            // pages with their formatting, pictures and tables.
            PdfWriter.Write(_document, stream);
        }

        /// <summary>
        /// The body is empty in this stub, while the DevExpress server releases its resources when
        /// disposed.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class RichEditDocumentServerOptions
    {
        readonly ExportOptions _export = new ExportOptions();

        public ExportOptions Export
        {
            get { return _export; }
        }
    }

    public class ExportOptions
    {
        readonly RtfExportOptions _rtf = new RtfExportOptions();

        public RtfExportOptions Rtf
        {
            get { return _rtf; }
        }
    }

    public class RtfExportOptions
    {
        readonly RtfCompatibilityOptions _compatibility = new RtfCompatibilityOptions();

        public RtfCompatibilityOptions Compatibility
        {
            get { return _compatibility; }
        }
    }

    /// <summary>
    /// Only styles RTF output, which this stand-in does not write.
    /// </summary>
    public class RtfCompatibilityOptions
    {
        public bool DuplicateObjectAsMetafile { get; set; }
    }
}
