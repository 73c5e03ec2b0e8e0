// Stand-in for DevExpress.XtraRichEdit.API.Native.Document written from the project's callers: the body, its sections, and saving.
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraRichEdit.Internal;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>
    /// The main body of a document, with the package it was read from (kept to write the
    /// styles, numbering, headers and the rest back unchanged).
    /// </summary>
    public class Document : SubDocument
    {
        internal MemoryStream PackageStream;
        internal WordprocessingDocument Package;
        // The body's closing section properties, written back after the blocks.
        internal W.SectionProperties FinalSection;
        internal List<Section> SectionList = new List<Section>();
        internal List<SubDocument> HeadersAndFooters = new List<SubDocument>();

        internal Document()
        {
            Root = this;
            SectionList.Add(new Section(null, null));
        }

        public SectionCollection Sections
        {
            get { return new SectionCollection(SectionList); }
        }

        /// <summary>
        /// The document as .docx bytes.
        /// </summary>
        public byte[] OpenXmlBytes
        {
            get { return DocxWriter.Write(this); }
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (FileStream stream = File.Open(fileName, FileMode.Create))
                SaveDocument(stream, format);
        }

        /// <summary>
        /// Writes .docx or OpenDocument text; other formats are not supported.
        /// </summary>
        void SaveDocument(Stream stream, DocumentFormat format)
        {
            byte[] bytes;
            switch (format)
            {
                case DocumentFormat.OpenXml:
                    bytes = OpenXmlBytes;
                    break;
                case DocumentFormat.OpenDocument:
                    bytes = OdtWriter.Write(this);
                    break;
                default:
                    throw new NotSupportedException("Saving as " + format + " is not supported.");
            }
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
