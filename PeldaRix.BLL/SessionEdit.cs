/*
 * Loads and edits one therapy session record, mapped to the Session table with _sessionID as the
 * key, along with its amendments, objective ratings and session problems, which are held in child
 * collections. Property setters call PropertyHasChanged only when the value differs, and IsDirty
 * also reports changes in any of the three child collections. GetByDate pulls a session together
 * with its provider, its problems and the problems' presentation and intervention notes in one
 * batched query, then fills the object from the resulting data set. GetByEpisode reads every
 * session row of an episode into a collection, in start-time order.
 */
using System;
using System.Data;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using PeldaRix.Common;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class SessionEditCollection : BusinessList<SessionEdit>
    { }

    [Serializable()]
    [Table("Session"), PrimaryKey("_sessionID")]
    public class SessionEdit : BusinessObject<SessionEdit>
    {
        #region Fields (private)
        private int _sessionID;
        private EpisodeInfo _episode;
        private Provider _provider;
        private DateTime _startDateTime;
        private DateTime _endDateTime;
        [PickList("Progress Rating")]
        private PickListValue _progressRating;
        private string _psychotherapyNotes;
        private string _modality;
        private string _cPTCode;
        private bool _isBillableContact;
        private DateTime? _lockDate;
        private Provider _lockingProvider;
        private string _externalID;
        private string _outlookLinkID;
        private int? _groupSessionID;
        private int? _teamID;
        private string _soapSubjective;
        private string _soapObjective;
        private string _soapAssessment;
        private string _soapPlan;
        /// <summary>
        /// The child collections are created along with the object, so SessionAmendments,
        /// ObjectiveRatings and SessionProblems never return null and IsDirty can read them without
        /// checks.
        /// </summary>
        private SessionAmendmentCollection _sessionAmendments = new SessionAmendmentCollection();
        private ObjectiveRatingCollection _objectiveRatings = new ObjectiveRatingCollection();
        private SessionProblemCollection _sessionProblems = new SessionProblemCollection();
        #endregion

        #region Constructor
        /// <summary>
        /// Of the three collections, only the objective ratings collection is given this session as
        /// its Parent here.
        /// </summary>
        public SessionEdit()
        {
            this._objectiveRatings.Parent = this;
        }
        #endregion


        #region Properties (public)
        public override object GetPrimaryKey() { return _sessionID; }
        public int SessionID
        { get { return _sessionID; } }

        public EpisodeInfo Episode
        {
            get { return _episode; }
            set
            {
                // Reference-typed properties compare by identity, so assigning a different
                // EpisodeInfo instance that describes the same episode still counts as a change.
                if (object.ReferenceEquals(value, _episode) == false)
                {
                    _episode = value;
                    PropertyHasChanged("Episode");
                }
            }
        }

        public Provider Provider
        {
            get { return _provider; }
            set
            {
                if (object.ReferenceEquals(value, _provider) == false)
                {
                    _provider = value;
                    PropertyHasChanged("Provider");
                }
            }
        }

        public DateTime StartDateTime
        {
            get { return _startDateTime; }
            set
            {
                // DateTime equality is exact to the tick, so a time that differs by a fraction of
                // a second still counts as a change and is reported.
                if (value != _startDateTime)
                {
                    _startDateTime = value;
                    PropertyHasChanged("StartDateTime");
                }
            }
        }

        public DateTime EndDateTime
        {
            get { return _endDateTime; }
            set
            {
                if (value != _endDateTime)
                {
                    _endDateTime = value;
                    PropertyHasChanged("EndDateTime");
                }
            }
        }

        public PickListValue ProgressRating
        {
            get { return _progressRating; }
            set
            {
                if (object.ReferenceEquals(value, _progressRating) == false)
                {
                    _progressRating = value;
                    PropertyHasChanged("ProgressRating");
                }
            }
        }

        public string PsychotherapyNotes
        {
            get { return _psychotherapyNotes; }
            set
            {
                if (value != _psychotherapyNotes)
                {
                    _psychotherapyNotes = value;
                    PropertyHasChanged("PsychotherapyNotes");
                }
            }
        }

        public string Modality
        {
            get { return _modality; }
            set
            {
                if (value != _modality)
                {
                    _modality = value;
                    PropertyHasChanged("Modality");
                }
            }
        }

        public string CPTCode
        {
            get { return _cPTCode; }
            set
            {
                if (value != _cPTCode)
                {
                    _cPTCode = value;
                    PropertyHasChanged("CPTCode");
                }
            }
        }

        public bool IsBillableContact
        {
            get { return _isBillableContact; }
            set
            {
                if (value != _isBillableContact)
                {
                    _isBillableContact = value;
                    PropertyHasChanged("IsBillableContact");
                }
            }
        }

        /// <summary>
        /// Nullable comparison: going from null to a date, or from a date to null, counts as a
        /// change, while null to null does not.
        /// </summary>
        public DateTime? LockDate
        {
            get { return _lockDate; }
            set
            {
                if (value != _lockDate)
                {
                    _lockDate = value;
                    PropertyHasChanged("LockDate");
                }
            }
        }

        public Provider LockingProvider
        {
            get { return _lockingProvider; }
            set
            {
                if (object.ReferenceEquals(value, _lockingProvider) == false)
                {
                    _lockingProvider = value;
                    PropertyHasChanged("LockingProvider");
                }
            }
        }

        public string ExternalID
        {
            get { return _externalID; }
            set
            {
                if (value != _externalID)
                {
                    _externalID = value;
                    PropertyHasChanged("ExternalID");
                }
            }
        }

        public string OutlookLinkID
        {
            get { return _outlookLinkID; }
            set
            {
                if (value != _outlookLinkID)
                {
                    _outlookLinkID = value;
                    PropertyHasChanged("OutlookLinkID");
                }
            }
        }

        public int? GroupSessionID
        {
            get { return _groupSessionID; }
            set
            {
                if (value != _groupSessionID)
                {
                    _groupSessionID = value;
                    PropertyHasChanged("GroupSessionID");
                }
            }
        }

        public int? TeamID
        {
            get { return _teamID; }
            set
            {
                if (value != _teamID)
                {
                    _teamID = value;
                    PropertyHasChanged("TeamID");
                }
            }
        }

        public string SoapSubjective
        {
            get { return _soapSubjective; }
            set
            {
                if (value != _soapSubjective)
                {
                    _soapSubjective = value;
                    PropertyHasChanged("SoapSubjective");
                }
            }
        }

        public string SoapObjective
        {
            get { return _soapObjective; }
            set
            {
                if (value != _soapObjective)
                {
                    _soapObjective = value;
                    PropertyHasChanged("SoapObjective");
                }
            }
        }

        public string SoapAssessment
        {
            get { return _soapAssessment; }
            set
            {
                if (value != _soapAssessment)
                {
                    _soapAssessment = value;
                    PropertyHasChanged("SoapAssessment");
                }
            }
        }

        public string SoapPlan
        {
            get { return _soapPlan; }
            set
            {
                if (value != _soapPlan)
                {
                    _soapPlan = value;
                    PropertyHasChanged("SoapPlan");
                }
            }
        }

        public SessionAmendmentCollection SessionAmendments
        { get { return _sessionAmendments; } }

        public ObjectiveRatingCollection ObjectiveRatings
        {
            get
            {
                // Every read of this property calls LoadOtherItems before the collection is handed
                // out, so reading it is not a plain field access. Keep a local reference when you
                // use it several times in a loop.
                _objectiveRatings.LoadOtherItems();
                return _objectiveRatings;
            }
        }

        public SessionProblemCollection SessionProblems
        { get { return _sessionProblems; } }
        #endregion


        #region Properties (public, overidden)
        /// <summary>
        /// Combines the object's own dirty flag with the flags of the three child collections, so
        /// editing only an amendment, a rating or a problem still makes the session dirty. A new
        /// child collection must be added to this expression, or its edits will not mark the
        /// session.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty ||
                    _sessionAmendments.IsDirty ||
                    _objectiveRatings.IsDirty ||
                    _sessionProblems.IsDirty);
            }
        }
        #endregion


        #region Business Rules
        protected override void AddBusinessRules() { base.AddBusinessRules(); }
        #endregion


        #region Methods (public, static)
        /// <summary>
        /// Returns the episode's session matched either by group session ID or by exact start time,
        /// or null if none matches. When groupSessionID has a value, episodeDate is not used.
        /// Otherwise StartDateTime must equal episodeDate exactly, so 9:00:00 does not match a row
        /// stored as 9:00:30. episode must not be null, because its EpisodeID is read first.
        /// </summary>
        public static SessionEdit GetByDate(EpisodeInfo episode, DateTime episodeDate, int? groupSessionID)
        {
            // Both branches below fill slot 1, so the array is fully populated before the query
            // runs.
            DbParameter[] parameters = new DbParameter[2];
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@EpisodeID", episode.EpisodeID);
            string where;
            // The where text is built once and spliced into all five SELECTs. This restricts every
            // result set to the same sessions, and its parameter names match the two parameters
            // created here.
            if (groupSessionID.HasValue)
            {
                where = "EpisodeID = @EpisodeID AND GroupSessionID = @GroupSessionID";
                parameters[1] = Common.CurrentDataProvider.CreateParameter("@GroupSessionID", groupSessionID.Value);
            }
            else
            {
                where = "EpisodeID = @EpisodeID AND StartDateTime = @StartDateTime";
                parameters[1] = Common.CurrentDataProvider.CreateParameter("@StartDateTime", episodeDate);
            }

            // The result sets come back in this order: the providers of the matched sessions; the
            // sessions themselves, with SessionID repeated as SessionEditID; their problems; then
            // the presentation notes and the intervention notes of those problems. Changing the
            // order or the number of SELECTs shifts the table index checked below.
            DataSet data = Common.CurrentDataProvider.ExecuteDataSet(
                @"
        SELECT * FROM Provider WHERE ProviderID IN (SELECT ProviderID FROM [Session] WHERE " + where + @");
        SELECT SessionID AS SessionEditID, [Session].* FROM [Session] WHERE " + where + @";
        SELECT * FROM SessionProblem WHERE SessionID IN (SELECT SessionID FROM [Session] WHERE " + where + @");
        SELECT * FROM SessionPresentationNote WHERE SessionProblemID IN (SELECT SessionProblem.SessionProblemID
          FROM [Session] INNER JOIN SessionProblem ON [Session].SessionID = SessionProblem.SessionID WHERE " + where + @");
        SELECT * FROM SessionInterventionNote WHERE SessionProblemID IN (SELECT SessionProblem.SessionProblemID
          FROM [Session] INNER JOIN SessionProblem ON [Session].SessionID = SessionProblem.SessionID WHERE " + where + @");
        ", parameters);
            // Table 1 holds the matching sessions, so no rows means no session was found.
            if (data.Tables[1].Rows.Count > 0)
            {
                SessionEdit session = new SessionEdit();
                session.FillAll(data);
                // Episode is assigned after FillAll, so the session ends up holding the caller's
                // EpisodeInfo instance whatever FillAll set before.
                session.Episode = episode;
                return session;
            }
            else
                return null;
        }

        /// <summary>
        /// Returns all sessions for the episode, ordered by StartDateTime. The collection is
        /// created before Fill, so the caller gets a collection object rather than null when Fill
        /// returns normally.
        /// </summary>
        public static SessionEditCollection GetByEpisode(int episodeID)
        {
            // episodeID is an int, so its ToString text is digits only, with a leading minus for a
            // negative value, and goes straight into the SQL without a parameter.
            string sql = "SELECT * FROM [Session] WHERE EpisodeID = " + episodeID.ToString() +
              " ORDER BY StartDateTime";
            IDataReader data = Common.CurrentDataProvider.ExecuteReader(
                CommandType.Text, sql);

            SessionEditCollection sessions = new SessionEditCollection();
            sessions.Fill(data);
            // The reader is closed only after Fill has consumed it, since closing it earlier would
            // leave nothing to fill from.
            data.Close();
            return sessions;
        }
        #endregion
    }
}
