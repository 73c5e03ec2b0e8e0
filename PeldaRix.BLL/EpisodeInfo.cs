/*
 * Read-only summary of an episode joined with its patient's contact details, loaded by static
 * fetch methods into single EpisodeInfo objects or an EpisodeInfoCollection. The fetches share one
 * column list and several filters: non-template patients, non-deleted episodes, the latest episode
 * per patient, and a provider/supervisor/team visibility rule that is skipped under the
 * EpisodesViewAll permission. They read shared state from Common: the data provider, database
 * type, edition and current provider. OutlookLinkID links a patient to an external contact ID per
 * current provider in PatientOutlookLink; ExportToOutlook pushes the details out and records that
 * link, and UpdateEpisodeChangesToOutlook repeats this for linked episodes changed since the last
 * check.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data;
using System.Data.Common;
using NLog;
using PeldaRix.BLL.Security;

namespace PeldaRix.BLL
{
    //
    // lightweight, mapped business object for episode information
    //
    [Serializable]
    [Table("Episode")]
    [PrimaryKey("_episodeID")]
    public class EpisodeInfo : BusinessObject<EpisodeInfo>
    {

        // episode info fields
        private int _episodeID;
        private int _patientID;
        private string _iDNumber;
        private string _firstName;
        private string _lastName;
        private DateTime? _treatmentStartDate;
        private DateTime? _treatmentEndDate;
        private string _primaryProblem;
        private string _address1;
        private string _address2;
        private string _city;
        private string _state;
        private string _zip;
        private string _homePhone;
        private string _cellPhone;
        private string _workPhone;
        private string _emailAddress;
        /// <summary>
        /// Cache for OutlookLinkID; null means it has not yet been looked up for this instance.
        /// </summary>
        private string _outlookLinkID;

        private static readonly NLog.Logger logger = LogManager.GetCurrentClassLogger();

        public override object GetPrimaryKey()
        {
            return _episodeID;
        }

        #region Properties

        //
        // public episode info properties
        //

        public int EpisodeID
        {
            get { return _episodeID; }
        }

        public int PatientID
        {
            get { return _patientID; }
        }

        public string IDNumber
        {
            get { return _iDNumber; }
        }

        public string FullName
        {
            // Last name comes first: ("Smith", "Ann") gives "Smith, Ann", and a null or empty
            // first name gives just the last name.
            get { return string.IsNullOrEmpty(_firstName) ? _lastName : _lastName + ", " + _firstName; }
        }

        public string FirstName
        {
            get { return _firstName; }
        }

        public string LastName
        {
            get { return _lastName; }
        }


        public DateTime? TreatmentStartDate
        {
            get { return _treatmentStartDate; }
        }

        public DateTime? TreatmentEndDate
        {
            get { return _treatmentEndDate; }
        }

        public string PrimaryProblem
        {
            get { return _primaryProblem; }
        }


        public string Address1
        {
            get { return _address1; }
        }

        public string Address2
        {
            get { return _address2; }
        }

        public string City
        {
            get { return _city; }
        }

        public string State
        {
            get { return _state; }
        }

        public string Zip
        {
            get { return _zip; }
        }

        public string HomePhone
        {
            get { return _homePhone; }
        }

        public string CellPhone
        {
            get { return _cellPhone; }
        }

        public string WorkPhone
        {
            get { return _workPhone; }
        }

        public string EmailAddress
        {
            get { return _emailAddress; }
        }

        /// <summary>
        /// Only the two street lines of this in-memory copy are cleared; nothing is written to the
        /// database here, but a later ExportToOutlook would send the blank street.
        /// </summary>
        public void ClearAddress()
        {
            _address1 = null;
            _address2 = null;
        }

        public string OutlookLinkID
        {
            get
            {
                // The lookup runs once per instance while a current provider exists.
                // Convert.ToString turns a missing row into an empty string rather than null, so
                // the cache is filled even when no link exists and the query is not repeated. With
                // no current provider the getter returns whatever is cached, possibly null.
                if (_outlookLinkID == null && Common.CurrentProvider != null)
                {
                    string sql = "SELECT OutlookLinkID FROM PatientOutlookLink WHERE PatientID = " + _patientID.ToString() +
                        " AND ProviderID = " + Common.CurrentProvider.ProviderID.ToString();
                    _outlookLinkID = Convert.ToString(Common.CurrentDataProvider.ExecuteScalar(sql, ""));
                }

                return _outlookLinkID;
            }
            set
            {
                
                // The cache is updated before the database write, and the code below reads
                // Common.CurrentProvider.ProviderID directly, so a current provider must be set.
                _outlookLinkID = value;
                
                // Null or empty deletes the link row for this patient and provider instead of
                // storing a blank ID.
                if (string.IsNullOrEmpty(value))
                    Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PatientOutlookLink WHERE PatientID = " + _patientID.ToString() +
                        " AND ProviderID = " + Common.CurrentProvider.ProviderID.ToString());
                else
                {
                    DbParameter[] parms = new DbParameter[1];
                    parms[0] = Common.CurrentDataProvider.CreateParameter("@OutlookLinkID", value);

                    // Upsert in two statements: the UPDATE runs first, and only when it reports
                    // zero affected rows is a new link row inserted.
                    if (Common.CurrentDataProvider.ExecuteCommand("UPDATE PatientOutlookLink SET OutlookLinkID = @OutlookLinkID WHERE PatientID = " + _patientID.ToString() +
                        " AND ProviderID = " + Common.CurrentProvider.ProviderID.ToString(), parms) == 0)
                    {
                        DbParameter[] parms2 = new DbParameter[1];
                        parms2[0] = Common.CurrentDataProvider.CreateParameter("@OutlookLinkID", value);

                        Common.CurrentDataProvider.ExecuteCommand("INSERT INTO PatientOutlookLink (PatientID, ProviderID, OutlookLinkID) VALUES (" + _patientID.ToString() +
                            ", " + Common.CurrentProvider.ProviderID.ToString() + ", @OutlookLinkID)", parms2);
                    }
                    
                }

            }
        }

        public void ExportToOutlook()
        {
            Outlook.OutlookContact contact;
            
            // Reading OutlookLinkID may query the link table; both a missing ID and a contact that
            // FindClientByID no longer finds lead to a new contact.
            if (string.IsNullOrEmpty(OutlookLinkID))
                contact = new Outlook.OutlookContact();
            else
            {
                contact = Outlook.OutlookContact.FindClientByID(OutlookLinkID);
                if (contact == null) contact = new Outlook.OutlookContact();
            }

            contact.FirstName = FirstName;
            contact.LastName = LastName;
            // The two street lines are joined with one space, so "12 Main St" and "Apt 4" give "12
            // Main St Apt 4"; a null Address2 leaves a trailing space.
            contact.BusinessAddressStreet = Address1 + " " + Address2;
            contact.BusinessAddressCity = City;
            contact.BusinessAddressState = State;
            contact.BusinessAddressPostalCode = Zip;
            contact.Email1Address = EmailAddress;
            contact.HomeTelephoneNumber = HomePhone;
            contact.MobileTelephoneNumber = CellPhone;
            contact.BusinessTelephoneNumber = WorkPhone;            
            // Every exported contact is tagged with this same category.
            contact.Categories = "PeldaRix";
            contact.Save();
            
            // Assigning through the property rather than the field stores the saved contact's
            // EntryID in the link table for the current provider.
            OutlookLinkID = contact.EntryID;
                
        }

        public static void UpdateEpisodeChangesToOutlook()
        {

            // A null last-check time means a full sync of every linked episode; otherwise only
            // episodes whose LastChanged is at or after that time are synced.
            DateTime? lastChangeDate = Common.LastOutlookChangeCheck;

            logger.Info("Starting contact sync");

            EpisodeInfoCollection episodes;
            if (lastChangeDate != null)
                episodes = GetSyncedEpisodes(lastChangeDate.Value);
            else
                episodes = GetSyncedEpisodes();

            // GetSyncedEpisodes returns null when no provider is current, so the sync ends without
            // exporting anything.
            if (episodes == null) return;

            logger.Info("Got contacts: " + episodes.Count.ToString());

            // Episodes are exported one at a time, and each may cost a contact lookup, a contact
            // save and a link-table write.
            foreach (EpisodeInfo episodeInfo in episodes)
            {
                episodeInfo.ExportToOutlook();
            }

            logger.Info("Contact sync done"); 

        }

        #endregion

        public static EpisodeInfo GetByEpisode(Episode episode)
        {
            // Fields are copied from a loaded Episode with no query, so episode.Patient must be
            // non-null. TreatmentEndDate is set here, although the SQL fetches in this class do
            // not select it.
            return new EpisodeInfo()
            {
                _episodeID = episode.EpisodeID,
                _firstName = episode.FirstName,
                _iDNumber = episode.IDNumber,
                _lastName = episode.LastName,
                _patientID = episode.Patient.PatientID,
                _primaryProblem = episode.PrimaryProblemName,
                _treatmentEndDate = episode.TreatmentEndDate,
                _treatmentStartDate = episode.TreatmentStartDate,
                _address1 = episode.Address1,
                _address2 = episode.Address2,
                _city = episode.City,
                _state = episode.State,
                _zip = episode.Zip,
                _homePhone = episode.HomePhone,
                _cellPhone = episode.CellPhone,
                _workPhone = episode.WorkPhone,
                _emailAddress = episode.EmailAddress
            };
        }

        #region Fetch methods

        //
        // Get all episodes in the database
        //
        public delegate EpisodeInfoCollection GetAllDelegate(bool latestOnly, bool activeOnly, Provider currentProvider);
        /// <summary>
        /// When this delegate is assigned, GetAll passes every call to it and runs none of its own
        /// SQL.
        /// </summary>
        public static GetAllDelegate GetAllDelegate_EventHandler = null;

        //
        // Get remaining episodes in database
        //
        public static EpisodeInfoCollection GetAll(bool latestOnly, bool activeOnly, Provider currentProvider)
        {
            if (GetAllDelegate_EventHandler != null) return GetAllDelegate_EventHandler(latestOnly, activeOnly, currentProvider);

            string sql;
            // The Trial edition caps each result at 5 rows through TOP.
            if (Common.EditionMode == EditionMode.Trial)
                sql = "SELECT TOP " + 5.ToString();
            else
                sql = "SELECT";

            sql += " EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress";
            sql += " FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                   "        WHERE Patient.IsTemplate = 0 AND (Deleted = 0)";

            // For each patient this keeps the episode or episodes whose TreatmentStartDate equals
            // that patient's latest among non-deleted episodes; two episodes sharing the latest
            // date both pass.
            if (latestOnly)
                sql += "AND Episode.EpisodeID IN (SELECT Episode.EpisodeID AS LatestEpisode\r\n" +
                        "          FROM Episode INNER JOIN (SELECT MAX(TreatmentStartDate) AS TSD, PatientID\r\n" +
                        "          FROM Episode WHERE Deleted = 0 GROUP BY PatientID) qryLatestEpisode ON Episode.PatientID = qryLatestEpisode.PatientID AND\r\n" +
                        "          Episode.TreatmentStartDate = qryLatestEpisode.TSD WHERE Deleted = 0)";

            if (activeOnly)
                sql += " AND Patient.IsActive <> 0";

            // Without EpisodesViewAll, only episodes where the provider is the provider of record,
            // the supervisor, or a member of the episode's team are returned. A null provider
            // skips this filter entirely.
            if (currentProvider != null && !Common.HasPermission(Permission.EpisodesViewAll))
            {
                sql += "AND (Episode.ProviderID = " + currentProvider.ProviderID.ToString() + " OR Episode.SupervisorID = " + currentProvider.ProviderID.ToString() + 
                    " OR Episode.EpisodeID IN (SELECT Episode_2.EpisodeID FROM ProviderTeam INNER JOIN Episode AS Episode_2 ON ProviderTeam.TeamID = Episode_2.TeamID\r\n          WHERE ProviderTeam.ProviderID = " + currentProvider.ProviderID.ToString() + "))";
            }

            sql += " ORDER BY LastName, FirstName";
            // Fill reads every row into the collection before the reader is closed.
            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            EpisodeInfoCollection episodeInfoCollection = new EpisodeInfoCollection();
            episodeInfoCollection.Fill(reader);
            reader.Close();
            return episodeInfoCollection;
        }

        public static EpisodeInfoCollection GetSyncedEpisodes()
        {
            return GetSyncedEpisodes(null);
        }

        public static EpisodeInfoCollection GetSyncedEpisodes(DateTime? lastChangedDate)
        {

            // This returns null, not an empty collection, when no provider is current, so callers
            // must check for null.
            if (Common.CurrentProvider == null) return null;

            // Results are limited to the latest non-deleted episode of active, non-template
            // patients who are already linked in PatientOutlookLink for the current provider, so
            // unlinked patients are never synced.
            string sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                      "        FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                      "        WHERE Patient.IsTemplate = 0 AND (Deleted = 0)\r\n" +
                      "        AND TreatmentStartDate = (SELECT MAX(TreatmentStartDate) AS Expr1 FROM Episode AS Episode_1 WHERE (PatientID = Episode.PatientID) AND (Deleted = 0))\r\n" +
                      "        AND Patient.IsActive <> 0\r\n" +
                      "        AND Patient.PatientID IN (SELECT PatientID FROM PatientOutlookLink WHERE ProviderID = " + Common.CurrentProvider.ProviderID.ToString() + ")";

            if (Common.CurrentProvider != null && !Common.HasPermission(Permission.EpisodesViewAll))
            {
                sql += "AND (Episode.ProviderID = " + Common.CurrentProvider.ProviderID.ToString() + " OR Episode.SupervisorID = " + Common.CurrentProvider.ProviderID.ToString() +
                    " OR Episode.EpisodeID IN (SELECT Episode_2.EpisodeID FROM ProviderTeam INNER JOIN Episode AS Episode_2 ON ProviderTeam.TeamID = Episode_2.TeamID\r\n          WHERE ProviderTeam.ProviderID = " + Common.CurrentProvider.ProviderID.ToString() + "))";
            }

            IDataReader reader;
            // The LastChanged condition and its parameter are added only when a date is given, and
            // the comparison is inclusive.
            if (lastChangedDate != null)
            {
                DbParameter[] parms = new DbParameter[1];
                parms[0] = Common.CurrentDataProvider.CreateParameter("@LastChangeDate", lastChangedDate);
                sql += " AND LastChanged >= @LastChangeDate";
                reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parms);
            }
            else
            {
                reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            }
            EpisodeInfoCollection episodeInfoCollection = new EpisodeInfoCollection();
            episodeInfoCollection.Fill(reader);
            reader.Close();
            return episodeInfoCollection;
        }

        //
        // Get info by id
        //
        public static EpisodeInfo GetByID(int episodeID)
        {
            string sql;
            // Access gets a plain join; other databases get a READUNCOMMITTED table hint, which
            // reads Episode without waiting on other transactions' locks and may see uncommitted
            // rows.
            if (Common.DatabaseType == DatabaseType.Access)
                sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                      "         FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                      "         WHERE EpisodeID = " + episodeID.ToString();
            else
                sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                      "         FROM Episode WITH (READUNCOMMITTED) INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                      "         WHERE EpisodeID = " + episodeID.ToString();

            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            EpisodeInfo episodeInfo = new EpisodeInfo();
            episodeInfo.Fill(reader);
            reader.Close();

            return episodeInfo;

        }

        //
        // Get by session
        //
        public static EpisodeInfo GetBySessionID(int sessionID)
        {
            
            string sql;
            // The episode that owns the session is found through a subquery on [Session], with the
            // same per-database split as GetByID.
            if (Common.DatabaseType == DatabaseType.Access)
                sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                "        FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                "        WHERE EpisodeID IN (SELECT EpisodeID FROM [Session] WHERE SessionID = " + sessionID.ToString() + ")";
            else
                sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                "        FROM Episode WITH (READUNCOMMITTED) INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                "        WHERE EpisodeID IN (SELECT EpisodeID FROM [Session] WHERE SessionID = " + sessionID.ToString() + ")";



            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            EpisodeInfo episodeInfo = new EpisodeInfo();
            episodeInfo.Fill(reader);
            reader.Close();

            return episodeInfo;

        }

        //
        // Get remaining episodes in database
        //
        public static EpisodeInfoCollection GetByPrimaryProvider(bool latestOnly, Provider currentProvider)
        {

            // Unlike GetAll, this matches only episodes whose ProviderID is this provider, with no
            // supervisor, team, deleted or active filter; currentProvider must be non-null.
            string sql;
            if (Common.EditionMode == EditionMode.Trial)
                sql = "SELECT TOP " + 5.ToString();
            else
                sql = "SELECT";

            sql += " EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                    "        FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                    "        WHERE Patient.IsTemplate = 0 AND Episode.ProviderID = " + currentProvider.ProviderID.ToString();

            // A correlated subquery keeps rows whose start date equals the patient's latest
            // non-deleted start date.
            if (latestOnly)
                sql += " AND TreatmentStartDate = (SELECT MAX(TreatmentStartDate) AS Expr1 FROM Episode AS Episode_1 WHERE (PatientID = Episode.PatientID) AND (Deleted = 0))";

            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            EpisodeInfoCollection episodeInfoCollection = new EpisodeInfoCollection();
            episodeInfoCollection.Fill(reader);
            reader.Close();
            return episodeInfoCollection;
        }

        public static EpisodeInfoCollection GetClinicalPathways()
        {

            string sql;
            if (Common.EditionMode == EditionMode.Trial)
                sql = "SELECT TOP " + 5.ToString();
            else
                sql = "SELECT";

            // Only template patients are returned (IsTemplate <> 0), the reverse of the other
            // fetches, and no address or phone columns are selected.
            sql += " EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                    "        WHERE Patient.IsTemplate <> 0";

            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            EpisodeInfoCollection episodeInfoCollection = new EpisodeInfoCollection();
            episodeInfoCollection.Fill(reader);
            reader.Close();
            return episodeInfoCollection;
        }

        //
        // Get all episodes with common problem
        //
        public static EpisodeInfoCollection GetWithCommonProblem(Episode episode, Provider currentProvider, Session session)
        {
            // specified provider
            int providerID;
            // -1 stands for no provider and later causes the visibility condition to be skipped.
            if (currentProvider == null)
                providerID = -1;
            else
                providerID = currentProvider.ProviderID;

            // parameters
            List<DbParameter> parms = new List<DbParameter>();

            parms.Add(Common.CurrentDataProvider.CreateParameter("@EpisodeID", episode.EpisodeID));
            parms.Add(Common.CurrentDataProvider.CreateParameter("@ProviderID", providerID));

            // DISTINCT is needed because the join with PlanProblem yields one row per plan
            // problem, so an episode sharing several problems would otherwise appear more than
            // once.
            string sql = "SELECT DISTINCT Episode.EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                "        FROM         (Episode INNER JOIN\r\n" +
                "                      PlanProblem ON Episode.EpisodeID = PlanProblem.EpisodeID) INNER JOIN\r\n" +
                "                      Patient ON Episode.PatientID = Patient.PatientID ";
            if (Common.DatabaseType == DatabaseType.SqlServer)
            {
                // Problems are compared as "GroupID,ProblemNumber" strings: group 3, problem 12
                // becomes "3,12", and an episode matches if any of its problems has the same pair
                // as one on the given episode. The given episode itself is excluded.
                sql +=  "WHERE     ((CONVERT(varchar(5), PlanProblem.GroupID) + ',' + CONVERT(varchar(5), PlanProblem.ProblemNumber)) IN\r\n" +
                          "                          (SELECT     CONVERT(varchar(5), GroupID) + ',' + CONVERT(varchar(5), ProblemNumber) AS Expr1\r\n" +
                          "                            FROM          PlanProblem AS PlanProblem_1\r\n" +
                          "                            WHERE      (EpisodeID = @EpisodeID))) \r\n" +
                          "        AND (Episode.Deleted = 0) AND (Patient.IsActive = 1) AND (Patient.IsTemplate = 0) AND (Episode.EpisodeID <> @EpisodeID)";
            }
            else
            {
                // This branch also matches episodes that have a session in the same group session.
                // Here session must be non-null, and a null GroupSessionID becomes -1. The
                // parameter goes to the front of the list, matching where @GroupSessionID first
                // appears in the SQL text.
                parms.Insert(0, Common.CurrentDataProvider.CreateParameter("@GroupSessionID", session.GroupSessionID ?? -1));

                sql +=  "WHERE     (EXISTS (SELECT SessionID FROM [Session] WHERE EpisodeID = Episode.EpisodeID AND GroupSessionID = @GroupSessionID) OR\r\n" +
                        "((CStr(PlanProblem.GroupID) + ',' + CStr(PlanProblem.ProblemNumber)) IN\r\n" +
                          "                          (SELECT     CStr(GroupID) + ',' + CStr(ProblemNumber) AS Expr1\r\n" +
                          "                            FROM          PlanProblem AS PlanProblem_1\r\n" +
                          "                            WHERE      (EpisodeID = @EpisodeID))))\r\n" +
                          "          AND (Episode.Deleted = 0) AND (Patient.IsActive <> 0) AND (Patient.IsTemplate = 0) AND (Episode.EpisodeID <> @EpisodeID)";
            }  
            
            // latest episode only
            sql += " AND TreatmentStartDate = (SELECT MAX(TreatmentStartDate) AS Expr1 FROM Episode AS Episode_1 WHERE (PatientID = Episode.PatientID) AND (Deleted = 0))";

            // only for this provider
            if (providerID != -1)
            {
                // This is the same visibility rule as in GetAll, written with parameters and a
                // TeamID membership test.
                sql += " AND (Episode.ProviderID = @ProviderID OR Episode.SupervisorID = @ProviderID OR Episode.TeamID IN (SELECT TeamID FROM ProviderTeam WHERE ProviderID = @ProviderID))";
            }
            
            // and order by last name
            sql += " ORDER BY LastName, FirstName";

            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parms.ToArray());
            EpisodeInfoCollection episodeInfoCollection = new EpisodeInfoCollection();
            episodeInfoCollection.Fill(reader);
            reader.Close();
            return episodeInfoCollection;

        }


        //
        // fetch episodes that have sessions, notes, appointments
        // within the given start/end date
        //
        public static EpisodeInfoCollection GetBySessionDateRange(DateTime startDate, DateTime endDate)
        {

            // BETWEEN includes both ends, so sessions starting exactly at startDate or at endDate
            // count.
            string sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n" +
                    "        FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n" +
                    "        WHERE EpisodeID IN (SELECT EpisodeID FROM [Session] WHERE StartDateTime BETWEEN @StartDate AND @EndDate)";

            DbParameter[] parms = new DbParameter[2];
            parms[0] = Common.CurrentDataProvider.CreateParameter("@StartDate", startDate);
            parms[1] = Common.CurrentDataProvider.CreateParameter("@EndDate", endDate);

            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parms);
            EpisodeInfoCollection episodeInfoCollection = new EpisodeInfoCollection();
            episodeInfoCollection.Fill(reader);
            reader.Close();
            return episodeInfoCollection;
        }

        //
        // fetch all episodes with fewer values in insurance
        //
        public static Dictionary<EpisodeInfo, int> GetAllWithFewerThanXRemainingSessions(int value, Provider provider)
        {
            Dictionary<EpisodeInfo, int> CriticalEpisodes = new Dictionary<EpisodeInfo, int>();

            // The latest episode of each visible, active patient is checked, and each check
            // queries insurance, so cost grows with the number of episodes.
            foreach (EpisodeInfo ei in GetAll(true, true, provider))
            {
                int? fewerValue = ei.FewerThanXRemainingSessions(value);
                // Only episodes with a qualifying insurance are added, keyed by the EpisodeInfo
                // with the remaining count as the value.
                if (fewerValue != null)
                    CriticalEpisodes.Add(ei, fewerValue.Value);
            }

            return CriticalEpisodes;
        }

        public int? FewerThanXRemainingSessions(int value)
        {
            // Returns the remaining count of the first active insurance, in collection order,
            // whose count is below value. The test is strict: with value 3, a remaining count of 2
            // returns 2 while 3 does not. Inactive insurances and those with no count are skipped,
            // and no match gives null.
            EpisodeInsuranceCollection eic = EpisodeInsurance.GetByEpisodeID(EpisodeID);

            foreach (EpisodeInsurance ei in eic)
            {
                if (ei.IsActive)
                {
                    int? sessionsRemaining = ei.RemainingSessions;
                    if (sessionsRemaining != null && sessionsRemaining.Value < value)
                        return sessionsRemaining;
                }
            }

            return null;
        }

        #endregion

    }
}
