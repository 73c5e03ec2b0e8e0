/*
 * Serves embedded resource files by name. GetBytes copies a file's manifest stream into a byte
 * array, and GetString decodes that array as UTF-8. Each property maps to one file name and reads
 * it again on every access, with no caching, so each call returns a new array or string. Document
 * and PDF templates come back as bytes, and data sources and SQL texts as strings.
 */
using System.IO;
using System.Text;

namespace PeldaRix.BLL.Properties
{
    /// <summary>
    /// The business layer's resources: the blank biopsychosocial forms, the report templates and
    /// the report data sources and SQL the database updates store. Each is a file in
    /// Properties\Resources embedded as PeldaRix.BLL.Properties.Resources.&lt;file name&gt;.
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// The file name is appended to the fixed prefix and looked up case-sensitively. A name
        /// with no matching resource yields a null stream, so CopyTo fails with a
        /// NullReferenceException on first access.
        /// </summary>
        private static byte[] GetBytes(string fileName)
        {
            using (Stream stream = typeof(Resource).Assembly.GetManifestResourceStream("PeldaRix.BLL.Properties.Resources." + fileName))
            using (MemoryStream copy = new MemoryStream())
            {
                // Reads the whole resource into memory, whatever its size, before both streams are
                // disposed.
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        private static string GetString(string fileName)
        {
            // Encoding.UTF8.GetString keeps a byte order mark, so a text file saved with one gives
            // a string that starts with U+FEFF.
            return Encoding.UTF8.GetString(GetBytes(fileName));
        }

        /// <summary>
        /// Each array is a fresh copy, so a caller may change it without affecting later reads. A
        /// caller that uses it repeatedly can keep the array instead of reading it again.
        /// </summary>
        public static byte[] BillingReport
        {
            get { return GetBytes("BillingReport.docx"); }
        }

        /// <summary>
        /// As with every property here, the file name before the extension equals the property
        /// name; for example, BillingReportDataSource reads BillingReportDataSource.txt.
        /// </summary>
        public static string BillingReportDataSource
        {
            get { return GetString("BillingReportDataSource.txt"); }
        }

        public static byte[] BiopsychosocialHistoryBlankDOCX
        {
            get { return GetBytes("BiopsychosocialHistoryBlankDOCX.docx"); }
        }

        /// <summary>
        /// The _ES variants are separate files beside the default ones; nothing in this class
        /// chooses between them.
        /// </summary>
        public static byte[] BiopsychosocialHistoryBlankDOCX_ES
        {
            get { return GetBytes("BiopsychosocialHistoryBlankDOCX_ES.docx"); }
        }

        /// <summary>
        /// The blank form also comes as a PDF, which is a separate file from the DOCX template
        /// above.
        /// </summary>
        public static byte[] BiopsychosocialHistoryBlankPDF
        {
            get { return GetBytes("BiopsychosocialHistoryBlankPDF.pdf"); }
        }

        public static byte[] BiopsychosocialHistoryBlankPDF_ES
        {
            get { return GetBytes("BiopsychosocialHistoryBlankPDF_ES.pdf"); }
        }

        public static string BiopsychosocialHistoryDataSourceAccess
        {
            get { return GetString("BiopsychosocialHistoryDataSourceAccess.txt"); }
        }

        /// <summary>
        /// The Access and SQL versions of a data source are separate files, and the caller picks
        /// which one to read.
        /// </summary>
        public static string BiopsychosocialHistoryDataSourceSQL
        {
            get { return GetString("BiopsychosocialHistoryDataSourceSQL.txt"); }
        }

        public static byte[] BiopsychosocialHistoryReport
        {
            get { return GetBytes("BiopsychosocialHistoryReport.docx"); }
        }

        public static byte[] ClassicRichlyFormatted
        {
            get { return GetBytes("ClassicRichlyFormatted.docx"); }
        }

        public static byte[] ClassicRichlyFormattedConcise
        {
            get { return GetBytes("ClassicRichlyFormattedConcise.docx"); }
        }

        public static string ClinicalReportDataSource
        {
            get { return GetString("ClinicalReportDataSource.txt"); }
        }

        /// <summary>
        /// The 17_1, plain and Update variants of a data source are separate files, each read only
        /// by its own property.
        /// </summary>
        public static string ClinicalReportDataSourceAccess17_1
        {
            get { return GetString("ClinicalReportDataSourceAccess17_1.txt"); }
        }

        public static string ClinicalReportDataSourceAccessUpdate
        {
            get { return GetString("ClinicalReportDataSourceAccessUpdate.txt"); }
        }

        public static string ClinicalReportDataSourceSql17_1
        {
            get { return GetString("ClinicalReportDataSourceSql17_1.txt"); }
        }

        public static byte[] ClinicalSOAP
        {
            get { return GetBytes("ClinicalSOAP.docx"); }
        }

        public static string ClinicalSoapReportDataSourceAccess
        {
            get { return GetString("ClinicalSoapReportDataSourceAccess.txt"); }
        }

        public static string ClinicalSoapReportDataSourceSQL
        {
            get { return GetString("ClinicalSoapReportDataSourceSQL.txt"); }
        }

        public static byte[] DiagnosisBreakdown
        {
            get { return GetBytes("DiagnosisBreakdown.docx"); }
        }

        public static string DiagnosisBreakdownDataSourceSQL
        {
            get { return GetString("DiagnosisBreakdownDataSourceSQL.txt"); }
        }

        public static byte[] DiagnosisHistory
        {
            get { return GetBytes("DiagnosisHistory.docx"); }
        }

        public static byte[] DocumentationTimeline
        {
            get { return GetBytes("DocumentationTimeline.docx"); }
        }

        public static string DocumentationTimelineDataSourceSQL
        {
            get { return GetString("DocumentationTimelineDataSourceSQL.txt"); }
        }

        /// <summary>
        /// Returned as bytes like every .docx here; nothing in this class checks that the content
        /// is a valid document.
        /// </summary>
        public static byte[] EmptyWordDoc
        {
            get { return GetBytes("EmptyWordDoc.docx"); }
        }

        /// <summary>
        /// Read as text even though its name does not end in DataSource, because every .txt file
        /// here goes through GetString.
        /// </summary>
        public static string GetConcatenatedItemsUpdate
        {
            get { return GetString("GetConcatenatedItemsUpdate.txt"); }
        }

        public static byte[] LightlyFormatted
        {
            get { return GetBytes("LightlyFormatted.docx"); }
        }

        public static byte[] LightlyFormattedConcise
        {
            get { return GetBytes("LightlyFormattedConcise.docx"); }
        }

        public static byte[] RichlyFormatted
        {
            get { return GetBytes("RichlyFormatted.docx"); }
        }

        public static byte[] RichlyFormattedConcise
        {
            get { return GetBytes("RichlyFormattedConcise.docx"); }
        }

        public static byte[] SessionData
        {
            get { return GetBytes("SessionData.docx"); }
        }

        public static string SessionReportDataSource
        {
            get { return GetString("SessionReportDataSource.txt"); }
        }

        public static string SessionReportDataSourceAccess17_1
        {
            get { return GetString("SessionReportDataSourceAccess17_1.txt"); }
        }

        public static string SessionReportDataSourceAccessUpdate
        {
            get { return GetString("SessionReportDataSourceAccessUpdate.txt"); }
        }

        public static string SessionReportDataSourceSql17_1
        {
            get { return GetString("SessionReportDataSourceSql17_1.txt"); }
        }

        public static byte[] SoapReport
        {
            get { return GetBytes("SoapReport.docx"); }
        }

        public static string SoapReportDataSourceSQL
        {
            get { return GetString("SoapReportDataSourceSQL.txt"); }
        }

        public static byte[] TimeInTreatment
        {
            get { return GetBytes("TimeInTreatment.docx"); }
        }

        public static string TimeInTreatmentDataSourceAccess
        {
            get { return GetString("TimeInTreatmentDataSourceAccess.txt"); }
        }

        public static string TimeInTreatmentDataSourceSQL
        {
            get { return GetString("TimeInTreatmentDataSourceSQL.txt"); }
        }

        public static byte[] TreatmentPlanHistory
        {
            get { return GetBytes("TreatmentPlanHistory.docx"); }
        }

        public static string TreatmentPlanHistoryDataSourceAccess
        {
            get { return GetString("TreatmentPlanHistoryDataSourceAccess.txt"); }
        }

        public static string TreatmentPlanHistoryDataSourceAccess17_1
        {
            get { return GetString("TreatmentPlanHistoryDataSourceAccess17_1.txt"); }
        }

        public static string TreatmentPlanHistoryDataSourceSQL
        {
            get { return GetString("TreatmentPlanHistoryDataSourceSQL.txt"); }
        }

        /// <summary>
        /// Note the casing: Sql17_1 here, but SQL in TreatmentPlanHistoryDataSourceSQL. The lookup
        /// is case-sensitive, so each name must match its file name exactly.
        /// </summary>
        public static string TreatmentPlanHistoryDataSourceSql17_1
        {
            get { return GetString("TreatmentPlanHistoryDataSourceSql17_1.txt"); }
        }
    }
}
