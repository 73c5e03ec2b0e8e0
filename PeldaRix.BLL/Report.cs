/*
 * Holds a stored report definition (a name, a template blob, a report type and an optional custom
 * SQL data source) and turns it into data sets, files and streams. Setting DataSource clears the
 * cached parameter list, so Parameters re-parses the SQL for @names on its next read.
 * HasParameters fills @CurrentEpisodeID on those cached parameter objects, and GetReportDataSet
 * later sends that same cache with the query. Blobs shorter than 100 bytes are read as a built-in
 * template name and replaced by an embedded resource when written or streamed. Static methods load
 * reports by type or name and empty the temp folder that GetReportFile writes into.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Jet;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using PeldaRix.BLL.Properties;
using PeldaRix.BLL.Security;
using static FENRERA.Data.BusinessObjects.Validation.CommonRules;

namespace PeldaRix.BLL
{
    [Serializable]
    public class Report : BusinessObject<Report>
    {
        private int _reportID;
        private string _name = "";
        /// <summary>
        /// Starts as an empty array rather than null, so the Length checks in SaveReportFile and
        /// AdminReportStream work on a new report.
        /// </summary>
        private byte[] _reportObject = new byte[0];
        private bool _isCustom= true;
        private ReportType _reportType;
        private DateTime? _updateDate;
        private string _dataSource = "";
        private bool _hidden;
        [Column(false), NotUndoable]
        private List<DbParameter> _paramItems = null;

        public override object GetPrimaryKey()
        {
            return _reportID;
        }
        public int ReportID
        {
            get { return _reportID; }
        }
        public string Name
        {
            get { return _name; }
            // Every setter here follows one pattern: it stores the value and raises
            // PropertyHasChanged only when the new value differs from the current one.
            set { if (value != _name) { _name = value; PropertyHasChanged("Name"); } }
        }
        public byte[] ReportObject
        {
            get { return _reportObject; }
            // Arrays are compared by reference, so assigning a new array with the same bytes still
            // counts as a change.
            set { if (value != _reportObject) { _reportObject = value; PropertyHasChanged("ReportObject"); } }
        }
        public bool IsCustom
        {
            get { return _isCustom; }
            set { if (value != _isCustom) { _isCustom = value; PropertyHasChanged("IsCustom"); } }
        }
        public ReportType ReportType
        {
            get { return _reportType; }
            set { if (value != _reportType) { _reportType = value; PropertyHasChanged("ReportType"); } }
        }
        public DateTime? UpdateDate
        {
            get { return _updateDate; }
            set { if (value != _updateDate) { _updateDate = value; PropertyHasChanged("UpdateDate"); } }
        }
        public string DataSource
        {
            get
            {
                return _dataSource; 
            }
            set
            {
                if (value != _dataSource) {
                    // The cache is cleared before the new SQL is stored, so the next read of
                    // Parameters re-scans the new text instead of returning the old names.
                    _paramItems = null;
                    _dataSource = value;
                    PropertyHasChanged("DataSource");
                }
            }
        }
        public string DataSourceType
        {
            // An empty data source means GetReportDataSet reads episode data instead of running
            // custom SQL.
            get { return (String.IsNullOrEmpty(_dataSource) ? "Selected Patient Group" : "Custom SQL"); }
        }
        public List<DbParameter> Parameters
        {
            get
            {
                // Reports with no custom SQL, and ClinicalRecord reports, have no parameters at
                // all; null is returned, not an empty list.
                if (String.IsNullOrEmpty(_dataSource) || ReportType == ReportType.ClinicalRecord)
                {
                    return null;
                }

                if (_paramItems != null)
                {
                    return _paramItems;
                }

                // Scans for each '@' and takes text up to the next delimiter as the name, '@'
                // included. For "where A = @Start and B < @EndDate)", the first name ends at the
                // space ("@Start") and the second at ')' ("@EndDate").
                StringCollection parmNames = new StringCollection();
                int start = 0;
                while(true)
                {
                    int pos = _dataSource.IndexOf("@", start);
                    if (pos == -1)
                    {
                        break;
                    }

                    // Characters not in this set, such as letters, digits and '_', stay part of
                    // the name.
                    int endPos = _dataSource.IndexOfAny(new[] { ' ', ')', ',', '-', '+', '*', '/', '%', '&', '|', '~', '^', ';', '\r', '\n', '\t' }, pos);
                    string parmName;
                    if (endPos == -1)
                    {
                        parmName = _dataSource.Substring(pos);
                    }
                    else
                    {
                        parmName = _dataSource.Substring(pos, (endPos - pos));
                    }

                    // A name used several times yields one parameter. The match is case-sensitive,
                    // so "@Date" and "@date" stay separate.
                    if (!parmNames.Contains(parmName))
                    {
                        parmNames.Add(parmName);
                    }
                    
                    // With no delimiter, the name ran to the end of the text, so no further '@'
                    // can follow.
                    if (endPos == -1)
                    {
                        break;
                    }

                    // The next search starts at the delimiter itself, which cannot be an '@', so
                    // the scan always moves forward.
                    start = endPos;
                }

                _paramItems = new List<DbParameter>();
                foreach (string sName in parmNames)
                {
                    // Each parameter starts with a null value. Names ending in "date" (any case)
                    // are typed as OleDb dates outside the Enterprise edition.
                    DbParameter newDateParm = Common.CurrentDataProvider.CreateParameter(sName, null);
                    if (sName.ToLower().EndsWith("date") && Common.EditionMode != EditionMode.Enterprise)
                    {
                        (newDateParm as OleDbParameter).OleDbType = OleDbType.Date;
                    }
                    _paramItems.Add(newDateParm);
                }

                return _paramItems;
            }
        }

        public bool HasParameters(Episode currentEpisode)
        {
            if (Parameters == null || Parameters.Count == 0)
            {
                return false;
            }

            bool epPresent = false;
            foreach (DbParameter p in Parameters)
            {
                // The name must match exactly, including case, for the episode value to be filled
                // in.
                if (p.ParameterName == "@CurrentEpisodeID")
                {
                    if (currentEpisode == null)
                    {
                        p.Value = -1;
                    }
                    else
                    {
                        p.Value = currentEpisode.EpisodeID;
                    }

                    epPresent = true;
                }
            }

            if (epPresent && Parameters.Count == 1)
            {
                return false;
            }

            return true;
        }
        public bool Hidden
        {
            get { return _hidden; }
            set { if (value != _hidden) { _hidden = value; PropertyHasChanged("Hidden"); } }
        }
        /// <summary>
        /// Runs either the episode-data query or the custom SQL, with an optional extra filter in
        /// whereClause.
        /// </summary>
        public DataSet GetReportDataSet(string whereClause)
        {
            DataSet ds;
            if (string.IsNullOrEmpty(_dataSource))
            {
                ds = Episode.GetAllEpisodeData(whereClause).DataSet;
            }
            else
            {
                // Reads the cache field, not Parameters. Values set on the cached objects, for
                // example by HasParameters, are what get sent. If Parameters has not been read
                // since DataSource was last set, the SQL runs with no parameters.
                if (_paramItems == null || _paramItems.Count == 0)
                {
                    ds = Common.CurrentDataProvider.ExecuteDataSet(GetCustomSqlSQL(_dataSource, whereClause));
                }
                else
                {
                    ds = Common.CurrentDataProvider.ExecuteDataSet(GetCustomSqlSQL(_dataSource, whereClause), _paramItems.ToArray());
                }
            }
            
            // The set gets the same name whichever branch produced it.
            ds.DataSetName = "EpisodeData";
            return ds;
        }

        /// <summary>
        /// Wraps the custom SQL so whereClause can filter its result. On SQL Server, "select * from
        /// E order by D" becomes "with Qry AS ( select * from E order by D OFFSET 0 ROWS ) select *
        /// from Qry WHERE ...". The OFFSET is added because SQL Server rejects ORDER BY inside a
        /// CTE without it. On Access the SQL becomes a derived table only when a filter is given.
        /// Any other database type throws.
        /// </summary>
        private string GetCustomSqlSQL(string sql, string whereClause)
        {
            if (Common.DatabaseType == DatabaseType.SqlServer)
            {
                string additional = " OFFSET 0 ROWS ";
                sql = "with Qry AS ( " + sql + (sql.ToUpper().Contains("ORDER BY") ? additional : string.Empty) + ") select * from Qry";
                if (string.IsNullOrEmpty(whereClause) == false)
                {
                    sql = sql + " WHERE " + whereClause;
                }
            }
            else if (Common.DatabaseType == DatabaseType.Access)
            {
                if (!string.IsNullOrWhiteSpace(whereClause))
                {
                    sql = $"select * from ({sql}) qry where {whereClause}";
                }
            }
            else { throw new NotImplementedException(string.Format("Invalid Database Type: {0}", Common.DatabaseType)); }

            return sql;

        }
        /// <summary>
        /// Writes the template to a new, randomly named subfolder of the temp "PeldaRixReports"
        /// folder so that concurrent calls never share a file. CleanupReportFolder later deletes
        /// these subfolders.
        /// </summary>
        public string GetReportFile()
        {
            string randomFolderName = Path.GetTempPath() + "PeldaRixReports\\";
            randomFolderName += Path.GetRandomFileName() + "\\";
            Directory.CreateDirectory(randomFolderName);
            string tempFile;
            // Exact, case-sensitive name match; every other DOCX report gets the generic
            // ClinicalRecord.docx name.
            if (Name == "Biopsychosocial History" && ReportType == ReportType.ClinicalRecordDOCX)
            {
                tempFile = randomFolderName + "BiopsychosocialHistory.docx";
            }
            else if (ReportType == ReportType.ClinicalRecord)
            {
                tempFile = randomFolderName + "ClinicalRecord.doc";
            }
            else
            {
                tempFile = randomFolderName + "ClinicalRecord.docx";
            }
            SaveReportFile(tempFile);
            return tempFile;
        }

        /// <summary>
        /// A blob of 1 to 99 bytes is decoded as UTF-8, NUL characters are stripped so padded names
        /// still match, and the named embedded template is written in its place. An unknown name
        /// throws. Any other blob, including an empty one, is written byte for byte.
        /// </summary>
        public void SaveReportFile(string fileName)
        {
            BinaryWriter w = new BinaryWriter(new FileStream(fileName, FileMode.Create));
            UTF8Encoding e = new UTF8Encoding();
            if (_reportObject.Length < 100 && _reportObject.Length != 0)
            {
                string repString = e.GetString(_reportObject).Replace("\0", "");
                if (repString == "BiopsychosocialHistory")
                {
                    w.Write(Resource.BiopsychosocialHistoryReport);
                }
                else if (repString == "Lightly Formatted")
                {
                    w.Write(Resource.LightlyFormatted);
                }
                else if (repString == "Lightly Formatted Concise")
                {
                    w.Write(Resource.LightlyFormattedConcise);
                }
                else if (repString == "Richly Formatted")
                {
                    w.Write(Resource.RichlyFormatted);
                }
                else if (repString == "Richly Formatted Concise")
                {
                    w.Write(Resource.RichlyFormattedConcise);
                }
                else if (repString == "Classic Richly Formatted")
                {
                    w.Write(Resource.ClassicRichlyFormatted);
                }
                else if (repString == "Classic Richly Formatted Concise")
                {
                    w.Write(Resource.ClassicRichlyFormattedConcise);
                }
                else if (repString == "Session Data")
                {
                    w.Write(Resource.SessionData);
                }
                else if (repString == "Treatment Plan History")
                {
                    w.Write(Resource.TreatmentPlanHistory);
                }
                else
                {
                    throw new Exception("Invalid report template name: " + repString);
                }
            }
            else
            {
                w.Write(_reportObject);
            }
            // Closing the writer also closes the FileStream it wraps, which flushes the file and
            // releases it.
            w.Close();

        }
        /// <summary>
        /// Uses the same short-name convention as SaveReportFile, but for the administrative
        /// templates. There is no zero-length check here, so an empty ReportObject decodes to an
        /// empty name and reaches the throw.
        /// </summary>
        public MemoryStream AdminReportStream
        {
            get 
            { 
                if(this.ReportObject.Length < 100)
                {
                    UTF8Encoding e = new UTF8Encoding();
                    string repString = e.GetString(this.ReportObject).Replace("\0", "");
                    if (repString == "Time in Treatment")
                    {
                        return new MemoryStream(Resource.TimeInTreatment);
                    }
                    if (repString == "Clinical Documentation Timeline")
                    {
                        return new MemoryStream(Resource.DocumentationTimeline);
                    }
                    if (repString == "Provider Diagnosis Breakdown")
                    {
                        return new MemoryStream(Resource.DiagnosisBreakdown);
                    }
                    if (repString == "Diagnosis History")
                    {
                        return new MemoryStream(Resource.DiagnosisHistory);
                    }
                    throw new Exception("Invalid Report " + repString);
                }
                else
                {
                    return new MemoryStream(this.ReportObject);
                }
            }
        }

        /// <summary>
        /// Loads a Word file and looks for a "&lt;:" marker in the first 100 positions. If the 8
        /// characters there start with "&lt;:param" or "&lt;:source", the text from that marker up
        /// to just before the "&lt;:section" marker becomes DataSource and is deleted from the
        /// document. The result is stored as OpenXML bytes and typed ClinicalRecordDOCX. Returns
        /// whether such a header was found.
        /// </summary>
        public bool ImportReportFile(string fileName)
        {
            RichEditDocumentServer server = new RichEditDocumentServer();
            server.LoadDocument(fileName);
            Document doc = server.Document;
            bool hasSource = false;

            ISearchResult first = doc.StartSearch("<:", SearchOptions.None, SearchDirection.Forward, doc.CreateRange(0, 100));
            first.FindNext();
            if (first.CurrentResult != null)
            {
                int parmStart = first.CurrentResult.Start.ToInt();
                DocumentRange check = doc.CreateRange(first.CurrentResult.Start, first.CurrentResult.Start.ToInt() + 8);
                string checkText = doc.GetText(check);
                if (checkText.StartsWith("<:param") || checkText.StartsWith("<:source"))
                {
                    // A header must be followed by a "<:section" marker within the first 100000
                    // positions for CurrentResult below to hold a match.
                    first = doc.StartSearch("<:section", SearchOptions.None, SearchDirection.Forward, doc.CreateRange(0, 100000));
                    first.FindNext();
                    int parmEnd = first.CurrentResult.Start.ToInt() - 1;
                    // CreateRange takes a start and a length. With the header at 0 and "<:section"
                    // at 50, parmEnd is 49, so 49 characters (positions 0 to 48) are taken and the
                    // one just before the marker is left.
                    DocumentRange parmArea = doc.CreateRange(parmStart, parmEnd - parmStart);
                    // Going through the DataSource setter also clears the parameter cache, so the
                    // imported SQL is re-parsed.
                    DataSource = doc.GetText(parmArea);
                    doc.Delete(parmArea);
                    hasSource = true;
                }
            }

            ReportObject = doc.OpenXmlBytes;
            ReportType = ReportType.ClinicalRecordDOCX;
            return hasSource;    
        }

        /// <summary>
        /// Returns a file-dialog filter matching the report type; any type other than the two Word
        /// ones is treated as an XtraReport template.
        /// </summary>
        public string FileBrowseFilter
        {
            get 
            {
                if (_reportType ==ReportType.ClinicalRecord)
                {
                    return "Microsoft Word Document (*.doc)|*.doc";
                }
                if (_reportType == ReportType.ClinicalRecordDOCX)
                {
                    return "Microsoft Word Document (*.docx)|*.docx";
                }
                return "XtraReport Template File (*.repx)|*.repx";
            }
        }

        /// <summary>
        /// Deletes each subfolder made by GetReportFile. Setting attributes to Archive alone clears
        /// ReadOnly so the recursive delete is not refused. A folder that still fails, for example
        /// because a file is open, is skipped and left for a later call.
        /// </summary>
        public static void CleanupReportFolder()
        {
            if (!Directory.Exists(Path.GetTempPath() + "PeldaRixReports\\"))
            {
                return;
            }
            string[] directories = Directory.GetDirectories(Path.GetTempPath() + "PeldaRixReports\\");

            foreach (string d in directories)
            {
                try
                {
                    string[] files = Directory.GetFiles(d);
                    foreach (string f in files)
                    {
                        File.SetAttributes(f, FileAttributes.Archive);
                    }
                    Directory.Delete(d, true);
                }
                catch
                {
                    continue;
                }
            }
        }

        public static byte[] BlankWordReport()
        {
            return Resource.EmptyWordDoc;
        }

        /// <summary>
        /// Returns an empty string, meaning no restriction, when there is no provider or the user
        /// may view all episodes. Otherwise it returns a parenthesised condition for episodes where
        /// the provider is assigned, supervises or is on the episode's team. For ProviderID 7, all
        /// three comparisons use 7. The leading space and parentheses let it be joined to other
        /// conditions.
        /// </summary>
        public static string EpisodesByProviderFilter(Provider provider)
        {
            if (provider == null || Common.HasPermission(Permission.EpisodesViewAll))
            {
                return "";
            }

            return
                " (ProviderID = " + provider.ProviderID.ToString() +
                " OR SupervisorID = " + provider.ProviderID.ToString() +
                @" OR EpisodeID IN (SELECT Episode_2.EpisodeID FROM ProviderTeam INNER JOIN Episode AS Episode_2 ON ProviderTeam.TeamID = Episode_2.TeamID
          WHERE ProviderTeam.ProviderID = " + provider.ProviderID.ToString() + "))";
        }

        protected override void AddBusinessRules()
        {
            // Report names are limited to 200 characters.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("Name", 200));
        }

        /// <summary>
        /// Returns both Word-based clinical record types in one list. Passing includeHidden false
        /// adds "Hidden = 0". The reader is closed once Fill has consumed it.
        /// </summary>
        public static ReportCollection GetClinicalRecordReports(bool includeHidden = true)
        {
            DbParameter[] parameters = new DbParameter[] {Common.CurrentDataProvider.CreateParameter("@ReportType1", ReportType.ClinicalRecord),
                Common.CurrentDataProvider.CreateParameter("@ReportType2", ReportType.ClinicalRecordDOCX)};
            string query = "SELECT * FROM Report WHERE ReportTypeID IN (@ReportType1, @ReportType2)";

            if (!includeHidden)
            {
                query = query + " AND Hidden = 0";
            }

            IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, query, parameters);
            ReportCollection results = new ReportCollection();

            results.Fill(dr);
            dr.Close();
            return results;
        }

        public static ReportCollection GetByType(ReportType type, bool includeHidden = true)
        {
            // Asking for either clinical record type returns reports of both types.
            if (type == ReportType.ClinicalRecord || type == ReportType.ClinicalRecordDOCX)
            {
                return GetClinicalRecordReports(includeHidden);
            }

            DbParameter[] parameters = new DbParameter[] {Common.CurrentDataProvider.CreateParameter("@ReportType", type)};
            string query = "SELECT * FROM Report WHERE ReportTypeID = @ReportType";

            if (!includeHidden)
            {
                query = query + " AND Hidden = 0";
            }

            IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
                query, parameters);
            ReportCollection results = new ReportCollection();

            results.Fill(dr);
            dr.Close();
            return results;
        }

        /// <summary>
        /// Returns the first report with exactly this name, or null when none matches. The reader
        /// is closed on both paths.
        /// </summary>
        public static Report GetByName(string name)
        {
            DbParameter[] parameters = new DbParameter[] { Common.CurrentDataProvider.CreateParameter("@Name", name) };
            DbDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
                "SELECT * FROM Report WHERE Name = @Name", parameters);

            if (dr.Read())
            {
                Report report = new Report();
                report.Fill(dr);
                dr.Close();

                return report;
            }
            dr.Close();
            return null;
        }



    }
}
