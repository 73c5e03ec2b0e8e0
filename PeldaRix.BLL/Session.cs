/*
 * Holds one appointment record and its clinical note fields as a business object, where every
 * setter reports changes through PropertyHasChanged and the Save, Insert, Update and Delete
 * overrides add side effects around the base persistence. A group session is a set of Session rows
 * sharing a GroupSessionID, which SetGroupSessionID takes from the SessionID of the first session
 * it is applied to. Extra providers, group members and recurring occurrences are all found by SQL
 * against the Session and SessionProvider tables through shared.CurrentDataProvider. Occurrences
 * of a series share a RecurrenceID, and static helpers rewrite times or delete rows across a whole
 * group or series. Access checks read settings on each call and, for some rules, the owning
 * Episode reached through Parent.Parent.
 */
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Configuration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using shared = PeldaRix.BLL.Common;
using NLog;

namespace PeldaRix.BLL
{
	/// <summary>
	/// Fields marked NonSerialized come back empty after deserialization; the two lazy caches
	/// reload on their next read, but _externalID stays null.
	/// </summary>
	[Serializable()]
	public class Session : BusinessObject<Session>, ICustomFieldsUser
	{
		#region Fields
		/// <summary>
		/// Used only by OutlookExport, to record exceptions that it catches and does not rethrow.
		/// </summary>
		private static Logger logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Primary key returned by GetPrimaryKey and used by every per-session query; it has no
		/// setter in this class, and SecondarySort treats its value specially while IsNew is true.
		/// </summary>
		private int _sessionID;
		private Provider _provider;
		[PickList("Progress Rating")]
		private PickListValue _progressRating;
        [ControlType(FieldType.RichText)]
		private string _psychotherapyNotes;
		private string _soapSubjective;
		private string _soapObjective;
		private string _soapAssessment;
		private string _soapPlan;
		private string _modality;
		private string _cPTCode;
		/// <summary>
		/// IsLocked treats any non-null value here as locked, unless the locking setting turns
		/// locking off.
		/// </summary>
		private DateTime? _lockDate;
        /// <summary>
        /// Not serialized, so a deserialized copy loses this value.
        /// </summary>
        [NonSerialized]
        private string _externalID;
		/// <summary>
		/// Cached copy of a settings value; LimitAccess fills it on first read and reuses it for
		/// the life of the instance.
		/// </summary>
		[Column(false)]
		private bool? _limitAccess;
		/// <summary>
		/// Stamped by Insert, by Update when base fields are dirty, and by the group and recurrence
		/// helpers below.
		/// </summary>
		private DateTime? _lastChanged;
		private string _outlookLinkID;
		/// <summary>
		/// Null for an individual session; when set, every member of the group holds the same
		/// value, taken from the anchor session's SessionID.
		/// </summary>
		private int? _groupSessionID;
        /// <summary>
        /// Shared by all occurrences of a series; GetRecurrenceID seeds it with a session's own
        /// SessionID.
        /// </summary>
        private int? _recurrenceID;
        private bool _didNotAttend;
        /// <summary>
        /// Start and end both default to today's midnight, so a new session has zero length and
        /// still passes StartBeforeEnd, which allows equal times.
        /// </summary>
        private DateTime _startDateTime = DateTime.Today;
        private DateTime _endDateTime = DateTime.Today;
        private bool _countAsAuthorized;
        /// <summary>
        /// Defaults to true; SessionNumber returns null for non-billable sessions and skips them
        /// when counting.
        /// </summary>
        private bool _isBillableContact = true;
		private Team _team;
		private SessionAmendmentCollection _sessionAmendments = new SessionAmendmentCollection();
		private ObjectiveRatingCollection _objectiveRatings= new ObjectiveRatingCollection();
        private SessionProblemCollection _sessionProblems = new SessionProblemCollection();
		/// <summary>
		/// Lazy cache of the group's extra providers, loaded by SessionProviders; code below sets
		/// it to null to force a reload from the database.
		/// </summary>
		[NonSerialized, Column(false)]
		private SessionProviderCollection _sessionProviders;
		private FieldValueCollection _fieldValues = new FieldValueCollection();
        private SessionModalityCollection _sessionModalities = new SessionModalityCollection();
		private string _appointmentNote;
        /// <summary>
        /// Lazy cache of the other members of the group, filled by GroupMembers and cleared when
        /// the membership changes.
        /// </summary>
        [NonSerialized,Column(false)]
        private EpisodeInfoCollection _groupMembers;
		/// <summary>
		/// Provider ID that was in place before the first reassignment since the last Insert or
		/// Update; Update uses it to remove the old provider's exported calendar entry.
		/// </summary>
		[Column(false)]
		private int? _changedProviderFrom;
		/// <summary>
		/// Set by Delete when other members of the group remain; the next Save stamps LastChanged
		/// on those rows and then clears it.
		/// </summary>
		[Column(false)]
		private int? _updateGroupId;
		#endregion

		#region Constructors
		/// <summary>
		/// Only these three child collections get their Parent set here; amendments and field
		/// values are left without one.
		/// </summary>
		public Session()
		{
			_objectiveRatings.Parent = this;
			_sessionProblems.Parent = this;
            _sessionModalities.Parent = this;
		}
		#endregion

		#region Methods
		public override string ToString()
		{
			// Formats as month/day/year and 12-hour time with AM or PM, without leading zeros.
			return StartDateTime.ToString("M/d/yyyy h:mm tt") ?? "";
		}


		public override object GetPrimaryKey()
		{
			return _sessionID;
		}

        #endregion

        #region Properties



        public int SessionID
		{
			get { return _sessionID; }
		}

		public Provider Provider
		{
			get { return _provider; }
			// Only the first previous provider is remembered: changing from A to B to C before
			// saving keeps A in _changedProviderFrom, which is what Update needs to clear A's
			// exported entry.
			set
			{
				if (value != _provider)
				{
					if (_provider != null && !_changedProviderFrom.HasValue)
					{
						_changedProviderFrom = _provider.ProviderID;
					}
					_provider = value;
					PropertyHasChanged("Provider");
				}
			}
		}

		public DateTime StartDateTime
		{
			get { return _startDateTime; }
			// Moving the start also moves the end onto the start's day, keeping the end's hour and
			// minute and dropping its seconds. Example: start 9:00 and end 10:30 on day X; setting
			// start to 14:00 on day Y makes the end 10:30 on day Y, which is before the start, so
			// StartBeforeEnd then fails.
			set
			{
				if (value != _startDateTime)
				{
					_startDateTime = value;
					_endDateTime = new DateTime(_startDateTime.Year, _startDateTime.Month, _startDateTime.Day, _endDateTime.Hour, _endDateTime.Minute, 0);
					PropertyHasChanged(nameof(StartDateTime));
					PropertyHasChanged(nameof(EndDateTime));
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
					// Only the hour and minute of the value are kept, and the date always comes
					// from the start. Example: start at 9:00 on day X, end set to 10:45:30 on day
					// Y, stored end is 10:45:00 on day X. Both change events fire, so bindings on
					// either time refresh.
					_endDateTime = new DateTime(_startDateTime.Year, _startDateTime.Month, _startDateTime.Day, value.Hour, value.Minute, 0);
					PropertyHasChanged(nameof(EndDateTime));
					PropertyHasChanged(nameof(StartDateTime));
				}
			}
		}

        public PickListValue ProgressRating
		{
			get { return _progressRating; }
			set
			{
				if (value != _progressRating)
				{
					_progressRating = value;
					PropertyHasChanged("ProgressRating");
				}
			}
		}

		public string PsychotherapyNotes
		{
			get
			{
				return _psychotherapyNotes;
			}
			set
			{
				if (value != _psychotherapyNotes)
				{
					_psychotherapyNotes = value;
					PropertyHasChanged("PsychotherapyNotes");
				}
			}
		}

		public string SoapSubjective
		{
			get
			{
				return _soapSubjective;
			}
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
			get
			{
				return _soapObjective;
			}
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
			get
			{
				return _soapAssessment;
			}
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
			get
			{
				return _soapPlan;
			}
			set
			{
				if (value != _soapPlan)
				{
					_soapPlan = value;
					PropertyHasChanged("SoapPlan");
				}
			}
		}

		public string Modality
		{
			get
			{
				return _modality;
			}
			set
			{
				if (value != _modality)
				{
					_modality = value;
					// Also raises a change for CPTCode, so anything bound to the code refreshes
					// even though its value is not touched here.
					PropertyHasChanged("Modality");
					PropertyHasChanged("CPTCode");
				}
			}
		}

		public string CPTCode
		{
			get
			{
				return _cPTCode;
			}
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
            get
            {
                return _isBillableContact;
            }
            set
            {
                if (value != _isBillableContact)
                {
                    _isBillableContact = value;
                    PropertyHasChanged(nameof(this.IsBillableContact));
                }
            }
        }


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

		public string ExternalID
		{
			get { return _externalID; }
			set
			{
				if (value != _externalID)
				{
					_externalID = value;
					PropertyHasChanged(nameof(ExternalID));
				}
			}
		}

		public DateTime? LastChanged
		{
			get { return _lastChanged; }
			set
			{
				if (value != _lastChanged)
				{
					_lastChanged = value;
					PropertyHasChanged(nameof(LastChanged));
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
					PropertyHasChanged(nameof(OutlookLinkID));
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
					PropertyHasChanged(nameof(GroupSessionID));
				}
			}
		}

        public int? RecurrenceID
        {
            get { return _recurrenceID; }
            set
            {
                if (value != _recurrenceID)
                {
                    _recurrenceID = value;
                    PropertyHasChanged(nameof(RecurrenceID));
                }
            }
        }

        public bool DidNotAttend
        {
            get { return _didNotAttend; }
            set
            {
                if (value != _didNotAttend)
                {
                    _didNotAttend = value;
                    PropertyHasChanged(nameof(DidNotAttend));
                }
            }
        }

        public bool CountAsAuthorized
        {
            get { return _countAsAuthorized; }
			set
			{
				if (value != _countAsAuthorized)
				{
					_countAsAuthorized = value;
					PropertyHasChanged(nameof(CountAsAuthorized));
				}
			}
        }

		public string AppointmentNote
		{
			get { return _appointmentNote; }
			set
			{
				if (value != _appointmentNote)
				{
					_appointmentNote = value;
					PropertyHasChanged("AppointmentNote");
				}
			}
		}

		/// <summary>
		/// Reads GroupMembers, which leaves out this session, so a group with a GroupSessionID but
		/// no other member rows reports false; the first read runs the members query.
		/// </summary>
		public bool IsGroupSession
		{
            get
            {
                return (this.GroupMembers != null && this.GroupMembers.Count > 0);
            }
        }

        public string IsGroupText
        {
            get
            {
                if (!IsGroupSession)
                {
                    return "No";
                }
                else
                {
                    return "Yes";
                }
            }
        }

        public string DidNotAttendText
        {
            get
            {
                if (!DidNotAttend)
                {
                    return "No";
                }
                else
                {
                    return "Yes";
                }
            }
        }

        /// <summary>
        /// Joins the names of the extra providers with line breaks; returns null for a non-group
        /// session and also when the group has no extra providers.
        /// </summary>
        public string OtherProviderNames
        {
            get
            {
                if (GroupSessionID == null)
                {
                    return null;
                }
                string names = null;
                foreach (SessionProvider provider in SessionProviders)
                {
                    if (names != null)
                    {
                        names += "\r\n";
                    }
                    names += provider.ProviderName;
                }
                return names;
            }
        }

        /// <summary>
        /// Runs a query every time it is read; the result is not cached.
        /// </summary>
        public string EpisodeName
        {
            get
            {
                string sql = "SELECT Episode.FirstName + ' ' + Episode.LastName AS Name\r\n          FROM Episode INNER JOIN [Session] ON Episode.EpisodeID = [Session].EpisodeID\r\n          WHERE [Session].SessionID = " + SessionID.ToString();
                return Convert.ToString(shared.CurrentDataProvider.ExecuteScalar(sql, ""));
            }
        }

		/// <summary>
		/// SetGroupSessionID may save this session first so it has an ID to anchor the group. A
		/// provider already listed, or the same as this session's own Provider (which must be set),
		/// is ignored. Otherwise the link row is saved at once, this session is stamped and saved,
		/// and events are pushed to the calendar.
		/// </summary>
		public void AddGroupProvider(int providerID)
		{
			SetGroupSessionID();
			if (!SessionProviders.Any(p => p.ProviderID == providerID) && this.Provider.ProviderID != providerID)
			{
				SessionProvider sessionProvider = SessionProvider.CreateNew();
				sessionProvider.GroupSessionID = (int)GroupSessionID;
				sessionProvider.ProviderID = providerID;
				SessionProviders.Add(sessionProvider);
				sessionProvider.Save();
				LastChanged = DateTime.Now;
				Save();
                Event.UpdateEventsToOutlook(true);
				// Clearing the cache makes the next read of SessionProviders reload from the
				// database, including the row just saved.
				_sessionProviders = null;
			}
		}

		/// <summary>
		/// Only meaningful for a group session, since SessionProviders is null without a
		/// GroupSessionID. If the link has an exported calendar entry, that entry is removed for
		/// that provider before the row is removed and the collection saved. Passing a null group
		/// ID to CheckAndDeleteFromOutlook makes it delete just that entry.
		/// </summary>
		public void DeleteGroupProvider(int providerID)
		{
			SessionProvider sessionProvider = SessionProviders.SingleOrDefault(p => p.ProviderID == providerID);
			if (sessionProvider != null)
			{
				if (!string.IsNullOrWhiteSpace(sessionProvider.OutlookLinkID))
				{
					Session.CheckAndDeleteFromOutlook(null, Provider.GetByID(providerID), sessionProvider.OutlookLinkID);
				}
				_sessionProviders.Remove(sessionProvider);
				_sessionProviders.Save();
			}
		}

		/// <summary>
		/// Returns null when this is not a group session; otherwise loads every SessionProvider row
		/// for the group once and keeps it until something sets the cache back to null.
		/// </summary>
		public SessionProviderCollection SessionProviders
		{
			get
			{
				if (GroupSessionID == null)
				{
					return null;
				}
				if (_sessionProviders == null)
				{
					DbParameter parm = shared.CurrentDataProvider.CreateParameter("@GroupSessionID", GroupSessionID);
					DataSet set = shared.CurrentDataProvider.ExecuteDataSet("SELECT * FROM SessionProvider WHERE GroupSessionID = @GroupSessionID", parm);
					_sessionProviders = new SessionProviderCollection();
					_sessionProviders.FillAll(set);
				}
				return _sessionProviders;
			}
		}

		/// <summary>
		/// Reads the _groupMembers field directly, so GroupMembers must already have been loaded. A
		/// member already in the group is ignored. Otherwise a new session copying this one's
		/// times, group, provider and link ID is saved for that episode, this session's modalities
		/// are copied onto it, and this session is stamped and saved.
		/// </summary>
		public void AddGroupSession(EpisodeInfo episode)
        {
			SetGroupSessionID();
            if (!_groupMembers.Any(g => g.EpisodeID == episode.EpisodeID))
            {
				_groupMembers.Add(episode);
				SessionEdit session = SessionEdit.CreateNew();
                session.StartDateTime = StartDateTime;
                session.EndDateTime = EndDateTime;
				session.GroupSessionID = GroupSessionID;
				session.Provider = this.Provider;
				session.Episode = episode;
                session.IsBillableContact = true;
				session.OutlookLinkID = OutlookLinkID;
				session.Save();
				CopyModalitiesTo(session.SessionID);
				_lastChanged = DateTime.Now;
				PropertyHasChanged(nameof(LastChanged));
				Save();
            }
        }

        /// <summary>
        /// For a session that is not yet grouped, saving first gives a new session its SessionID,
        /// and that ID then becomes the group ID; the change is persisted by the caller's later
        /// Save.
        /// </summary>
        private void SetGroupSessionID()
        {
            if (GroupSessionID == null)
            {
                Save();
				GroupSessionID = this.SessionID;
			}
        }

        public void UpdateGroupSessionTimes()
        {
            UpdateGroupSessionTimes(GroupSessionID, StartDateTime, EndDateTime);
        }

        /// <summary>
        /// Writes the same start, end and LastChanged to every row of the group, this session
        /// included, in one UPDATE without loading objects; a null group ID does nothing.
        /// </summary>
        public static void UpdateGroupSessionTimes(int? groupSessionID, DateTime startTime, DateTime endTime)
        {
            if (groupSessionID != null)
            {
                string sql = "UPDATE [Session] SET StartDateTime = @StartDateTime, EndDateTime = @EndDateTime, LastChanged = @LastChanged WHERE GroupSessionID = @GroupSessionID";
                DbParameter[] parms = new DbParameter[4];
				parms[0] = shared.CurrentDataProvider.CreateParameter("@StartDateTime", startTime);
				parms[1] = shared.CurrentDataProvider.CreateParameter("@EndDateTime", endTime);
				parms[2] = shared.CurrentDataProvider.CreateParameter("@LastChanged", DateTime.Now);
				parms[3] = shared.CurrentDataProvider.CreateParameter("@GroupSessionID", groupSessionID);
				shared.CurrentDataProvider.ExecuteCommand(sql, parms);
            }
        }

        /// <summary>
        /// For each date, builds a new set of session events for all current members at the given
        /// times, tags them with the series ID, and copies the first session's extra providers and
        /// modalities onto each one. A date is skipped only when it equals startTime exactly, time
        /// of day included.
        /// </summary>
        public static void CreateGroupSessionRecurrence(int groupSessionID, List<DateTime> dates, DateTime startTime, DateTime endTime)
        {
			Session firstSession = GetFirstGroupSession(groupSessionID);
            if (firstSession != null)
            {
                // May also write the series ID onto every existing row of the group when the first
                // session had none.
                int recurrenceId = GetRecurrenceID(groupSessionID, firstSession);
				EpisodeInfoCollection groupMembers = GetGroupMembers(groupSessionID);
				// Automatic export is switched off while many events are saved, then restored and
				// pushed out once at the end.
				var turnOffExport = shared.AutoExportEvents;
				if (turnOffExport)
				{
					shared.AutoExportEvents = false;
				}
				foreach (DateTime date in dates)
                {
                    if (date != startTime)
                    {
                        // Takes the day from the date and the time of day from the arguments, e.g.
                        // day Y with startTime 9:30:00 gives 9:30:00 on day Y.
                        DateTime start = new DateTime(date.Year, date.Month, date.Day, startTime.Hour, startTime.Minute, startTime.Second);
                        DateTime end = new DateTime(date.Year, date.Month, date.Day, endTime.Hour, endTime.Minute, endTime.Second);
						// The first member's event of each date becomes that date's group anchor:
						// it is saved to get its EventID, then given that ID as its GroupSessionID
						// and saved again. Later members on that date get the ID before their
						// first save.
						int? firstSessionID = null;
						foreach (EpisodeInfo episodeInfo in groupMembers)
						{
							Event memberEvent = Event.CreateNew();
							memberEvent.EventType = EventType.Session;
							memberEvent.Start = start;
							memberEvent.End = end;
							memberEvent.Episode = episodeInfo;
							memberEvent.ProviderID = firstSession.Provider.ProviderID;
							memberEvent.RecurrenceID = recurrenceId;
							memberEvent.IsBillableContact = true;
							if (firstSessionID != null)
							{
								memberEvent.GroupSessionID = firstSessionID;
							}
							memberEvent.Save();
							if (firstSessionID == null)
							{
								firstSessionID = memberEvent.EventID;
								memberEvent.GroupSessionID = firstSessionID;
								memberEvent.Save();
							}
							// Reloaded as a Session so providers and modalities can be attached;
							// each AddGroupProvider call saves and pushes events on its own.
							Session sess = Session.GetByID(memberEvent.EventID);
							foreach (SessionProvider sessionProvider in firstSession.SessionProviders)
							{
								sess.AddGroupProvider(sessionProvider.ProviderID);
							}
							sess.CopyModalities(firstSession);
							sess.Save();
						}

					}
                }
				if (turnOffExport)
				{
					shared.AutoExportEvents = true;
					Event.UpdateEventsToOutlook(true);
				}
			}
        }

        /// <summary>
        /// Reuses the source session's series ID when present; otherwise the source's SessionID
        /// becomes the series ID and is written to every row of the group, so the existing members
        /// join the new series.
        /// </summary>
        private static int GetRecurrenceID(int groupSessionID, Session sourceSession)
        {
            int recurrenceId;
            if (sourceSession.RecurrenceID != null)
            {
                recurrenceId = (int)sourceSession.RecurrenceID;
            }
            else
            {
                recurrenceId = sourceSession.SessionID;
                string sql = "UPDATE [Session] SET RecurrenceID = " + recurrenceId.ToString() + " WHERE GroupSessionID = " + groupSessionID.ToString();
				shared.CurrentDataProvider.ExecuteCommand(sql);
            }
            return recurrenceId;
        }

        /// <summary>
        /// TOP 1 has no ORDER BY, so which member comes back is up to the database.
        /// </summary>
        private static Session GetFirstGroupSession(int groupSessionID)
        {
            string sql = "SELECT TOP 1 SessionID FROM [Session] WHERE GroupSessionID = " + groupSessionID.ToString();
			return Session.GetByID((int)shared.CurrentDataProvider.ExecuteScalar(sql, -1));
        }

        /// <summary>
        /// Does nothing outside a series; passing IsGroupSession makes group sessions update every
        /// member's occurrences, while individual sessions update only their own episode's.
        /// </summary>
        public void UpdateRecurringSessionTimes()
        {
            if (this.RecurrenceID != null)
            {
                Session.UpdateRecurringSessionTimes(SessionID, (int)RecurrenceID, StartDateTime, EndDateTime, IsGroupSession);
            }
        }

        /// <summary>
        /// Remove a session from a group.
        /// </summary>
        /// <param name="sessionID">The session ID to remove</param>
        public static void RemoveFromGroup(int sessionID)
		{
			// Changes only the database row; any loaded Session object for it keeps its old group
			// and link values.
			string sql = "UPDATE [Session] SET GroupSessionID = Null, OutlookLinkID = Null WHERE SessionID = @SessionID";
			DbParameter[] parms = new DbParameter[1];
			parms[0] = shared.CurrentDataProvider.CreateParameter("@SessionID", sessionID);
			shared.CurrentDataProvider.ExecuteCommand(sql, parms);
		}

        /// <summary>
        /// Remove a session from a group for all in a recurrence.
        /// </summary>
        /// <param name="episodeID">The episode remove</param>
        public void RemoveFromGroupForRecurrence(int episodeID)
        {
            // Detaches every occurrence of this series that belongs to the episode, then clears
            // the members cache so GroupMembers reloads.
            if (this.RecurrenceID != null)
            {
                string sql = "UPDATE [Session] SET GroupSessionID = Null, OutlookLinkID = Null WHERE EpisodeID = @EpisodeID AND RecurrenceID = @RecurrenceID";
                DbParameter[] parms = new DbParameter[2];
                parms[0] = shared.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID);
                parms[1] = shared.CurrentDataProvider.CreateParameter("@RecurrenceID", this.RecurrenceID.Value);
                shared.CurrentDataProvider.ExecuteCommand(sql, parms);
				_groupMembers = null;
            }
		}

        /// <summary>
        /// Finds the episode's row in this group, deletes it through the business object so the
        /// Delete override runs, and drops the member from the cached list. Single requires that
        /// member to appear in the cache exactly once. LastChanged is set without raising a change
        /// event.
        /// </summary>
        public void DeleteGroupSession(int episodeID)
        {
			string getSessionIDSql = "SELECT SessionID FROM [Session] WHERE GroupSessionID = " + GroupSessionID.ToString() + " AND EpisodeID = " + episodeID.ToString();
			Session session = GetByID((int)shared.CurrentDataProvider.ExecuteScalar(getSessionIDSql, -1));
            if (session != null)
            {
                session.Delete();
                session.Save();
                if (GroupMembers != null)
                {
                    EpisodeInfo member = GroupMembers.Single(g => g.EpisodeID == episodeID);
                    GroupMembers.Remove(member);
                }
                _lastChanged = DateTime.Now;
            }
        }

        /// <summary>
        /// Each session is deleted through the business object so the Delete override's calendar
        /// cleanup runs for every member.
        /// </summary>
        public static void DeleteGroup(int groupSessionId)
		{
			string getSessionIDSql = "SELECT SessionID FROM [Session] WHERE GroupSessionID = " + groupSessionId.ToString();
			DbDataReader reader = shared.CurrentDataProvider.ExecuteReader(CommandType.Text, getSessionIDSql);
			while (reader.Read())
			{ 
				Session session = Session.GetByID(reader.GetInt32(0));
				if (session != null)
				{
					session.Delete();
					session.Save();
				}
			}
			reader.Close();
		}

        /// <summary>
        /// Lists the group's other members. The subquery aliased as Address1 holds "Yes" when that
        /// member's session in this group is marked DidNotAttend and an empty string otherwise, so
        /// Address1 carries attendance here rather than an address. The two branches express the
        /// same query with Iif for Access and CASE with READUNCOMMITTED hints for the other
        /// database type.
        /// </summary>
        public EpisodeInfoCollection GroupMembers
        {
            get
            {
                if (GroupSessionID == null)
                {
                    return null;
                }
                if (_groupMembers == null)
                {
                    string sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, ";
                    if (shared.DatabaseType == DatabaseType.Access)
                    {
                        sql += "(SELECT TOP 1 Iif(DidNotAttend <> 0, 'Yes', '') AS Attend FROM [Session] WHERE  [Session].EpisodeID = Episode.EpisodeID AND GroupSessionID = @GroupSessionID) AS Address1\r\n          FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\nWHERE EpisodeID IN (SELECT EpisodeID FROM [Session] WHERE GroupSessionID = @GroupSessionID AND SessionID <> @SessionID)";
                    }
                    else
                    {
                        sql += "(SELECT TOP 1 CASE WHEN DidNotAttend <> 0 THEN 'Yes' ELSE '' END AS Attend FROM [Session] WITH (READUNCOMMITTED) WHERE [Session].EpisodeID = Episode.EpisodeID AND GroupSessionID = @GroupSessionID) AS Address1\r\n          FROM Episode WITH (READUNCOMMITTED) INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\nWHERE EpisodeID IN (SELECT EpisodeID FROM [Session] WITH (READUNCOMMITTED) WHERE GroupSessionID = @GroupSessionID AND SessionID <> @SessionID)";
                    }
                    DbParameter[] parms = new DbParameter[2];
					parms[0] = shared.CurrentDataProvider.CreateParameter("@GroupSessionID", GroupSessionID);
					parms[1] = shared.CurrentDataProvider.CreateParameter("@SessionID", SessionID);
					IDataReader reader = shared.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parms);
                    _groupMembers = new EpisodeInfoCollection();
                    _groupMembers.Fill(reader);
                    reader.Close();
                    reader.Dispose();
                }
                return _groupMembers;
            }
        }

        /// <summary>
        /// Unlike GroupMembers, includes every member of the group, no session excluded, and fills
        /// real address and contact columns.
        /// </summary>
        public static EpisodeInfoCollection GetGroupMembers(int groupSessionID)
        {
            string sql = "SELECT EpisodeID, Patient.PatientID, IDNumber, FirstName, LastName, TreatmentStartDate, Address1, Address2, City, State, Zip, HomePhone, CellPhone, WorkPhone, EmailAddress\r\n        FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID\r\n        WHERE EpisodeID IN (SELECT EpisodeID FROM [Session] WHERE GroupSessionID = @GroupSessionID)";
            DbParameter[] parms = new DbParameter[1];
			parms[0] = shared.CurrentDataProvider.CreateParameter("@GroupSessionID", groupSessionID);
			IDataReader  reader = shared.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parms);
            EpisodeInfoCollection returnValue = new EpisodeInfoCollection();
            returnValue.Fill(reader);
            reader.Close();
            reader.Dispose();
            return returnValue;
        }

        /// <summary>
        /// Locked sessions are left in place without any error; GetByID always returns an object,
        /// so no null check is made.
        /// </summary>
        public static void DeleteByID(int sessionID)
		{
			Session session = GetByID(sessionID);
            if (!session.IsLocked)
            {
                session.Delete();
                session.Save();
            }
        }

        /// <summary>
        /// Each other member goes through DeleteByID, so locked members remain in the group.
        /// </summary>
        public void DeleteOthersInGroupSession()
        {
            if (this.GroupSessionID != null)
            {
                string sql = "SELECT SessionID FROM [Session] WHERE GroupSessionID = @GroupSessionID AND SessionID <> @SessionID";
                DbParameter[] parms = new DbParameter[2];
				parms[0] = shared.CurrentDataProvider.CreateParameter("@GroupSessionID", this.GroupSessionID.Value);
				parms[1] = shared.CurrentDataProvider.CreateParameter("@SessionID", this.SessionID);
				var reader = shared.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parms);
                while (reader.Read())
                {
                    DeleteByID(reader.GetInt32(0));
                }
                reader.Close();
                reader.Dispose();
            }
        }

		/// <summary>
		/// Removes only future occurrences, with start after now, other than this one; with
		/// deleteGroup false, only this episode's occurrences are matched.
		/// </summary>
		public void DeleteOtherOccurrences(bool deleteGroup)
		{
			if (RecurrenceID != null)
			{
				string sql = "SELECT SessionID FROM [Session] WHERE RecurrenceID = @RecurrenceID AND SessionID <> @SessionID AND StartDateTime > @Now";
                List<DbParameter> parms = new List<DbParameter>();
				parms.Add(shared.CurrentDataProvider.CreateParameter("@RecurrenceID", this.RecurrenceID.Value));
				parms.Add(shared.CurrentDataProvider.CreateParameter("@SessionID", this.SessionID));
				parms.Add(shared.CurrentDataProvider.CreateParameter("@Now", DateTime.Now));
				if (!deleteGroup)
				{
					sql += " AND EpisodeID = @EpisodeID";
					parms.Add(shared.CurrentDataProvider.CreateParameter("@EpisodeID", GetEpisodeID(this.SessionID)));
				}
				var reader = shared.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parms.ToArray());
				while (reader.Read())
				{
                    Session removed = null;
                    // When this session was loaded under an Episode, a matching occurrence is
                    // removed from that episode's Sessions collection, and its deletion is left to
                    // that collection; otherwise DeleteByID deletes it directly.
                    if (this.Parent != null && this.Parent.Parent != null)
                    {
                        var episode = (Episode)this.Parent.Parent;
                        removed = episode.Sessions.FirstOrDefault(s => s.SessionID == reader.GetInt32(0));
                        if (removed != null)
                        {
                            episode.Sessions.Remove(removed);
                        }
                    }
					if (removed == null)
					{
						DeleteByID(reader.GetInt32(0));
					}
				}
				reader.Close();
				reader.Dispose();
			}
		}

        public SessionAmendmentCollection SessionAmendments
		{
			get { return _sessionAmendments; }
		}

		/// <summary>
		/// LoadOtherItems runs on every read before the collection is returned.
		/// </summary>
		public ObjectiveRatingCollection ObjectiveRatings
		{
			get
			{
				_objectiveRatings.LoadOtherItems();
				return _objectiveRatings;
			}
		}

		public FieldValueCollection FieldValues
		{
			get { return _fieldValues; }
		}

        public SessionProblemCollection SessionProblems
        {
            get { return _sessionProblems; }
        }

        public SessionModalityCollection SessionModalities
        {
			get { return _sessionModalities; }
        }

        public Team Team
		{
			get { return _team; }
			set
			{
				if (value != _team)
				{
					_team = value;
					PropertyHasChanged("Team");
				}
			}
		}

        #endregion

        #region Overrides
        /// <summary>
        /// Counts child collections as changes; the group provider list is not included because
        /// Save writes it separately.
        /// </summary>
        public override bool IsDirty
		{
			get { return base.IsDirty || _sessionAmendments.IsDirty || _objectiveRatings.IsDirty || _sessionProblems.IsDirty || _fieldValues.IsDirty || _sessionModalities.IsDirty; }
		}

		/// <summary>
		/// Gives a 1-based ordinal among the parent episode's billable sessions, by start time and
		/// then SecondarySort; Parent.Parent must be the Episode. Example: billable sessions at
		/// 9:00 and 10:00, and this one at 10:00 with a higher SecondarySort, gives 1 + 1 + 1 = 3.
		/// This session never counts itself, since it is neither later nor higher than itself.
		/// </summary>
		public int? SessionNumber
		{
			get
			{
                if (!_isBillableContact)
                {
                    return null;
                }
				int sessionNumber = 1;
				foreach (Session session in ((Episode)this.Parent.Parent).Sessions)
				{
                    if (session.IsBillableContact)
                    {
                        if (_startDateTime > session.StartDateTime || (_startDateTime == session.StartDateTime && this.SecondarySort > session.SecondarySort))
                        {
                            sessionNumber++;
                        }
                    }
				}
				return sessionNumber;
			}
		}
		
		/// <summary>
		/// A handler assigned to the static IsLockedOverrideEventHandler replaces this rule for
		/// every session; otherwise a session is locked when LockDate is set and the setting
		/// enables locking, read again on each call.
		/// </summary>
		public bool IsLocked
		{
			get
			{
                if (IsLockedOverrideEventHandler != null)
                {
                    return IsLockedOverrideEventHandler(this);
                }
                return (LockDate != null && LockingOption != SessionLockingOption.NoLocking);
			}
		}

        /// <summary>
        /// The setter moves the session by whole days and keeps its time of day, going through
        /// StartDateTime so the end moves too. Example: start at 14:00 on day 10, value day 13 at
        /// 06:00, t.Days is 3, new start 14:00 on day 13.
        /// </summary>
        public DateTime SessionDate
        {
            get { return _startDateTime.Date; }
            set
            {
                TimeSpan t = value - _startDateTime.Date;
                StartDateTime = _startDateTime.AddDays(t.Days);
            }
        }

        public string Duration
		{
			get
			{
				// Whole minutes, rounded toward zero: a 50.9-minute session shows "50 min".
				return Math.Truncate((_endDateTime - _startDateTime).TotalMinutes).ToString() + " min";
			}
		}

		public string ProviderName
		{
			get
			{
				if (_provider == null)
				{
					return null;
				}
				else
				{
					return _provider.FullName;
				}
			}
		}

		/// <summary>
		/// Saved sessions sort by ID; new ones are offset by one billion using the ID's absolute
		/// value, so they sort after saved sessions whose IDs stay below that offset.
		/// </summary>
		public int SecondarySort
		{
			get
			{
				if (this.IsNew)
				{
					return 1000000000 + Math.Abs(_sessionID);
				}
				else
				{
					return _sessionID;
				}
			}
		}

		/// <summary>
		/// The base save runs first, then the loaded group provider list, then the LastChanged
		/// stamp on the remaining group rows after a delete.
		/// </summary>
		public override void Save()
		{
			base.Save();
			if (_sessionProviders != null)
			{
				_sessionProviders.Save();
			}
			if (_updateGroupId != null)
			{
				string sql = "UPDATE [Session] SET LastChanged = @Now WHERE GroupSessionID = " + _updateGroupId.Value.ToString();
				DbParameter[] parms = new DbParameter[1];
				parms[0] = shared.CurrentDataProvider.CreateParameter("@Now", DateTime.Now);
				shared.CurrentDataProvider.ExecuteCommand(sql, parms);
				_updateGroupId = null;
			}
		}

		/// <summary>
		/// LastChanged is stamped before the base insert so it is written with the row. After the
		/// insert the ID exists, and field values are pointed at it when the first one has no
		/// object ID or one of -1 or less; only that first item is checked. A new row has no
		/// exported entry to move, so the provider change record is cleared.
		/// </summary>
		public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
		{
			_lastChanged = DateTime.Now;
			base.Insert(parentObject, propertyMap);
			if (_fieldValues.Count != 0)
			{
				if (!this.FieldValues[0].ObjectID.HasValue || this.FieldValues[0].ObjectID.Value <= -1)
				{
					_fieldValues.SetObjectID(_sessionID);
				}
			}

			_changedProviderFrom = null;
		}

		/// <summary>
		/// Order matters: LastChanged is stamped before base.Update so it is written; the primary
		/// provider is removed from the extra provider list so it is not listed twice; after a
		/// provider change the old exported entry is removed (only when the current user is that
		/// old provider) and the link is cleared; a fresh export for the current user's own session
		/// can set a new link that base.Update then saves.
		/// </summary>
		public override void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
		{
			if (base.IsDirty)
			{
				_lastChanged = DateTime.Now;
			}

			if (this.Provider != null && _sessionProviders != null)
			{
				SessionProvider sessionProvider = _sessionProviders.FirstOrDefault(p => p.ProviderID == this.Provider.ProviderID);
				if (sessionProvider != null)
				{
					_sessionProviders.Remove(sessionProvider, true);
					_sessionProviders.Save();
				}
			}

			if (shared.AutoExportEvents && !string.IsNullOrEmpty(this.OutlookLinkID) && _changedProviderFrom.HasValue)
			{
				if (shared.CurrentProvider.ProviderID == _changedProviderFrom.Value)
				{
					Event.DeleteFromOutlook(_changedProviderFrom.Value, this.OutlookLinkID);
				}
				this.OutlookLinkID = null;
			}

			if (shared.AutoExportEvents && this.Provider != null && this.Provider.ProviderID == shared.CurrentProvider.ProviderID)
			{
				this.OutlookExport(this, false);
			}

			base.Update(parentObject, propertyMap);
			_changedProviderFrom = null;
		}

		/// <summary>
		/// Runs after the base delete so that GroupExists can see whether other members remain; a
		/// non-null result makes the next Save stamp those rows.
		/// </summary>
		public override void Delete(BaseBusinessObject parentObject, PropertyMap propertyMap)
		{
			base.Delete(parentObject, propertyMap);
			_updateGroupId = CheckAndDeleteFromOutlook(this.GroupSessionID, this.Provider, this.OutlookLinkID);
		}

		/// <summary>
		/// When there is no group, or no group rows remain, removes the provider's exported entry
		/// and every extra provider's linked entry. It returns the group ID only when rows still
		/// exist. Example: deleting one of three members of group 42 returns 42 and removes
		/// nothing; deleting the last one removes the entries and returns null.
		/// </summary>
		public static int? CheckAndDeleteFromOutlook(int? groupSessionID, Provider provider, string outlookLinkID)
		{
			if (groupSessionID == null || !Session.GroupExists((int)groupSessionID))
			{
				if (provider != null)
				{
					Event.DeleteFromOutlook(provider.ProviderID, outlookLinkID);
				}
				if (groupSessionID != null)
				{
					string sql = "SELECT ProviderID, OutlookLinkID FROM SessionProvider WHERE OutlookLinkID Is Not Null AND GroupSessionID = " + groupSessionID.Value.ToString();
					var reader = shared.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
					while (reader.Read())
					{
						Event.DeleteFromOutlook(reader.GetInt32(0), reader.GetString(1));
					}
					reader.Close();
					reader.Dispose();
				}
			}
			if (groupSessionID != null && Session.GroupExists((int)groupSessionID))
			{
				return groupSessionID;
			}
			return null;
		}

        /// <summary>
        /// Counts the group's rows; the non-Access branch reads with READUNCOMMITTED.
        /// </summary>
        public static bool GroupExists(int groupSessionID)
        {
            string sql;
            if (shared.DatabaseType == DatabaseType.Access)
            {
                sql = "SELECT Count(*) FROM [Session] WHERE GroupSessionID = " + groupSessionID.ToString();
            }
            else
            {
                sql = "SELECT Count(*) FROM Session WITH (READUNCOMMITTED) WHERE GroupSessionID = " + groupSessionID.ToString();
            }
            return (int)shared.CurrentDataProvider.ExecuteScalar(sql) > 0;
        }

        /// <summary>
        /// Exceptions are logged and not rethrown, so a failed export never stops the save that
        /// triggered it; Update passes doSave false because base.Update writes the new link
        /// afterwards.
        /// </summary>
        private void OutlookExport(Session session, bool doSave)
		{
			try
			{
				Event theEvent = Event.GetBySession(session);
				theEvent.ExportToOutlook(false);
				session.OutlookLinkID = theEvent.OutlookLinkID;
				if (doSave)
				{
					session.Save();
				}
			}
			catch (Exception ex)
			{
				logger.Error(ex.Message + "\r\n" + ex.StackTrace, ex);
			}
		}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Runs the validation rules once, loads field values for a null object ID, and takes the
		/// default CountAsAuthorized from the shared settings.
		/// </summary>
		public static Session CreateNew()
		{
			Session newSession = new Session();
			newSession.ValidationRules.CheckRules();
			newSession.SetFieldValues(FieldValue.GetByObject(null, CategoryClass.Session));
			newSession.CountAsAuthorized = shared.DefaultSessionsAsAuthorized;
			return newSession;
		}

		/// <summary>
		/// Replaces the whole collection with the stored values for this ID, so any unsaved field
		/// edits are discarded.
		/// </summary>
		public void SetFieldValues()
		{
			SetFieldValues(FieldValue.GetByObject(this._sessionID, CategoryClass.Session));
		}
		internal void SetFieldValues(FieldValueCollection fieldValues)
		{
			_fieldValues = fieldValues;
		}

		/// <summary>
		/// Reuses a destination session at the same start time, in the same group when this is a
		/// group session; a reused session only has its note text overwritten, while a new one also
		/// gets the provider, times and rating.
		/// </summary>
		public void CopySession(EpisodeInfo destinationEpisode)
		{
            Int32? sessionGroupId = null;
            if (this.IsGroupSession)
            {
                sessionGroupId = this.GroupSessionID;
            }
			SessionEdit session = SessionEdit.GetByDate(destinationEpisode, _startDateTime, sessionGroupId);
			if (session == null)
			{
                session = new SessionEdit();
                session.Episode = destinationEpisode;
                session.Provider = _provider;
                session.StartDateTime = _startDateTime;
                session.EndDateTime = _endDateTime;
                session.ProgressRating = _progressRating;
                session.PsychotherapyNotes = _psychotherapyNotes;
                session.SoapSubjective = _soapSubjective;
                session.SoapObjective = _soapObjective;
                session.SoapAssessment = _soapAssessment;
                session.SoapPlan = _soapPlan;
                session.IsBillableContact = true;
			}
			else
			{
				session.PsychotherapyNotes = _psychotherapyNotes;
				session.SoapSubjective = _soapSubjective;
				session.SoapObjective = _soapObjective;
				session.SoapAssessment = _soapAssessment;
				session.SoapPlan = _soapPlan;
			}
			
			// A problem is copied only when the destination plan has the same GroupID and
			// ProblemNumber with a type other than Other. Presentation and intervention notes are
			// appended each time, without checking for existing copies.
			PlanProblemCollection planProblems = PlanProblem.GetPlanProblemList(destinationEpisode.EpisodeID);
			foreach (SessionProblem sessionProblem in this._sessionProblems)
			{
				bool problemIsCopyable = false;
				foreach (PlanProblem planProblem in planProblems)
				{
					if (planProblem.GroupID == sessionProblem.GroupID &&
						planProblem.ProblemNumber == sessionProblem.ProblemNumber)
					{
                        if (planProblem.ProblemType != ProblemType.Other)
						{
							problemIsCopyable = true;
							break;
						}
					}
				}
				if (problemIsCopyable)
				{
                    SessionProblem copiedProblem = null;
                    foreach (SessionProblem destProblem in session.SessionProblems)
                    {
                        if (destProblem.GroupID == sessionProblem.GroupID &&
                            destProblem.ProblemNumber == sessionProblem.ProblemNumber)
                        {
                            copiedProblem = destProblem;
                            break;
                        }
                    }
                    if (copiedProblem == null)
					{
						copiedProblem = new SessionProblem();
						copiedProblem.GroupID = sessionProblem.GroupID;
						copiedProblem.ProblemNumber = sessionProblem.ProblemNumber;
						copiedProblem.ProblemDescription = sessionProblem.ProblemDescription;
						session.SessionProblems.Add(copiedProblem);
					}
                    foreach (SessionPresentationNote presentationNote in sessionProblem.SessionPresentationNotes)
                    {
                        SessionPresentationNote newNote = new SessionPresentationNote();
                        newNote.Description = presentationNote.Description;
                        copiedProblem.SessionPresentationNotes.Add(newNote);
                    }
                    foreach (SessionInterventionNote interventionNote in sessionProblem.SessionInterventionNotes)
                    {
                        SessionInterventionNote newNote = new SessionInterventionNote();
                        newNote.Description = interventionNote.Description;
                        copiedProblem.SessionInterventionNotes.Add(newNote);
                    }
                }
			}
            // The copy is saved before CopyModalitiesTo, which reloads the destination by ID; the
            // access log records the current provider's name, or "Administrator" when no provider
            // is set.
            session.Save();
            CopyModalitiesTo(session.SessionID);
            AccessLog accessLog = new AccessLog();
            accessLog.EpisodeID = destinationEpisode.EpisodeID;
            accessLog.WhenAccessed = DateTime.Now;
            accessLog.Provider = shared.CurrentProvider == null ? "Administrator" : shared.CurrentProvider.FullName;
            accessLog.Comment = "Copied a session from " + this.EpisodeName;
            accessLog.Save();
        }

        /// <summary>
        /// Appends every modality of the source without checking for duplicates and does not save.
        /// </summary>
        public void CopyModalities(Session source)
        {
            foreach (SessionModality sess in source.SessionModalities)
            {
                var newModality = this.SessionModalities.AddNew();
                newModality.Modality = sess.Modality;
                newModality.CPTCode = sess.CPTCode;
            }
        }

        /// <summary>
        /// Loads the destination fresh and adds only modalities whose Modality text it lacks, then
        /// saves it. Example: this has A and B and the destination has B, so only A is added.
        /// </summary>
        public void CopyModalitiesTo(int sessionID)
        {
            Session dest = Session.GetByID(sessionID);
            foreach (SessionModality modality in this.SessionModalities.Where(i => dest.SessionModalities.All(m => m.Modality != i.Modality)))
            {
                var newModality = dest.SessionModalities.AddNew();
                newModality.Modality = modality.Modality;
                newModality.CPTCode = modality.CPTCode;
            }
            dest.Save();
        }

        /// <summary>
        /// Checks run in order: no provider is refused; access is open when limiting is off; then
        /// the session's provider, the episode's provider, the episode's supervisor under
        /// LockManualByNonSupervisedOnly, and team members are allowed. The episode checks need
        /// Parent.Parent to be the Episode.
        /// </summary>
        public bool ProviderCanSeeDetails(Provider provider)
        {
            if (provider == null)
            {
                return false;
            }

            if (!LimitAccess)
            {
                return true;
            }

            if (_provider != null && provider.ProviderID == _provider.ProviderID)
            {
                return true;
            }

            if ((((Episode)base.Parent.Parent).Provider != null &&((Episode)base.Parent.Parent).Provider.ProviderID == provider.ProviderID) || (LockingOption == SessionLockingOption.LockManualByNonSupervisedOnly && ((Episode)base.Parent.Parent).Supervisor != null && ((Episode)base.Parent.Parent).Supervisor.ProviderID == provider.ProviderID))
            {
                return true;
            }

			if (_team != null && _team.ProviderIsMember(provider))
			{
				return true;
			}

            return false;
        }

        /// <summary>
        /// With locking off anyone may edit; a locked session refuses everyone; otherwise the
        /// session's own provider, which must be set by now, may edit, and under
        /// LockManualByNonSupervisedOnly the episode's supervisor also may.
        /// </summary>
        public bool ProviderCanEditNotes(Provider provider)
        {
            if (provider == null)
            {
                return false;
            }

            if (LockingOption == SessionLockingOption.NoLocking)
            {
                return true;
            }

            if (IsLocked)
            {
                return false;
            }

            if (_provider.ProviderID == provider.ProviderID)
            {
                return true;
            }

            if (LockingOption == SessionLockingOption.LockManualByNonSupervisedOnly && base.Parent != null && base.Parent.Parent != null && ((Episode)base.Parent.Parent).Supervisor != null && ((Episode)base.Parent.Parent).Supervisor.ProviderID == provider.ProviderID)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Team members may always open. A group session also needs the current user to be its
        /// provider, an extra provider, or to hold the view-all permission; an individual session
        /// needs CanViewEpisode or membership as an extra provider. With no current provider the
        /// individual branch allows opening.
        /// </summary>
        public bool CanOpen
        {
            get
            {
                if (this.Team != null && this.Team.ProviderIsMember(shared.CurrentProvider))
                {
                    return true;
                }
                bool inGroup = false;
                if (this.SessionProviders != null)
				{
					inGroup = this.SessionProviders.Any(p => p.ProviderID == shared.CurrentProvider.ProviderID);
                }
                if (this.IsGroupSession)
                {
                    if (this.Provider.ProviderID != shared.CurrentProvider.ProviderID && !shared.HasPermission(Security.Permission.EpisodesViewAll) && !inGroup)
                    {
                        return false;
                    }
                }
                else
                {
                    int? episodeID = Session.GetEpisodeID(this.SessionID);
                    if (shared.CurrentProvider != null && episodeID != null && !shared.CurrentProvider.CanViewEpisode((int)episodeID) && !inGroup)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Reads the setting only on first use in each instance and caches it in _limitAccess.
        /// </summary>
        private bool LimitAccess
        {
            get
            {
                if (this._limitAccess == null)
                {
                    Setting setting = new Setting("Setting");
                    _limitAccess = setting.GetValue("HIPAA", "Limit Progress Note Access", true);
                }
                return _limitAccess.Value;
            }
        }

        /// <summary>
        /// Read again on every access. Values 0, 1 and 3 map to their options, and every other
        /// value, 2 included, maps to LockWhenLeavingEpisode.
        /// </summary>
        public static SessionLockingOption LockingOption
        {
            get
            {
                Setting setting = new Setting("Setting");
                int value = setting.GetValue("HIPAA", "Note Locking Option", 1);
                if (value == 0)
                {
                    return SessionLockingOption.NoLocking;
                } else if (value == 1)
                {
                    return SessionLockingOption.LockWhenLeavingNote;
                } else if (value == 3)
                {
                    return SessionLockingOption.LockManualByNonSupervisedOnly;
                }
                else
                {
                    return SessionLockingOption.LockWhenLeavingEpisode;
                }
            }
        }

        #endregion

        #region Validation Handlers

        protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(StartBeforeEnd, "StartDateTime");
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Modality", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CPTCode", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs(nameof(ExternalID), 255));
        }

        /// <summary>
        /// Equal start and end times pass; only a start after the end fails.
        /// </summary>
        private bool StartBeforeEnd(object target, RuleArgs e)
        {
            if (_startDateTime > _endDateTime)
            {
                e.Description = "The Start Time cannot be after the End Time.";
                return false;
            }

            return true;
        }
        #endregion

        #region Data Access

        /// <summary>
        /// Deletes every row of the series, this one included, with one DELETE, so neither IsLocked
        /// nor the calendar cleanup in Delete applies.
        /// </summary>
        public void DeleteAllOccurrences()
        {
            if (this.RecurrenceID != null)
            {
                DbParameter parm = shared.CurrentDataProvider.CreateParameter("@RecurrenceID", RecurrenceID.Value);
                string sql = "DELETE FROM [Session] WHERE RecurrenceID = @RecurrenceID";
				shared.CurrentDataProvider.ExecuteCommand(sql, new[] { parm });
            }
        }

		/// <summary>
		/// Returns null when no row matches or when the row has no episode.
		/// </summary>
		public static int? GetEpisodeID(int sessionID)
		{
			string sql;
			if (shared.DatabaseType == DatabaseType.Access)
			{
				sql = "SELECT EpisodeID FROM [Session] WHERE SessionID = " + Convert.ToString(sessionID);
			}
			else
			{
				sql = "SELECT EpisodeID FROM [Session] WITH (READUNCOMMITTED) WHERE SessionID = " + Convert.ToString(sessionID);
			}
			object returnValue = shared.CurrentDataProvider.ExecuteScalar(sql);
			if (returnValue == null || returnValue == DBNull.Value)
			{
				return null;
			}
			else
			{
				return (int)returnValue;
			}
		}

        /// <summary>
        /// The cast assumes a matching row exists.
        /// </summary>
        public static int GetSessionID(int episodeID, int groupSessionID)
        {
			string sql = "SELECT SessionID FROM [Session] WHERE EpisodeID = " + Convert.ToString(episodeID) + " AND GroupSessionID = " + Convert.ToString(groupSessionID);
			return (int)shared.CurrentDataProvider.ExecuteScalar(sql);
        }

        /// <summary>
        /// One batch returns provider, team, session and child tables in this order for FillAll,
        /// with the modality query appended to both variants. A new Session object is returned even
        /// when no row matches.
        /// </summary>
        public static Session GetByID(int sessionID)
		{
            DbParameter parm = shared.CurrentDataProvider.CreateParameter("@SessionID", sessionID);
            string sql;
			if (shared.DatabaseType == DatabaseType.Access)
			{
				sql = "SELECT * FROM Provider WHERE ProviderID IN (SELECT ProviderID FROM [Session] WHERE SessionID = @SessionID);\r\n" +
					"        SELECT * FROM Team WHERE TeamID IN (SELECT TeamID FROM [Session] WHERE SessionID = @SessionID);\r\n" +
					"        SELECT * FROM [Session] WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM ObjectiveRating WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM SessionAmendment WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM SessionProblem WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM SessionPresentationNote WHERE SessionProblemID IN (SELECT SessionProblemID FROM SessionProblem WHERE SessionID = @SessionID);\r\n" +
					"        SELECT * FROM SessionInterventionNote WHERE SessionProblemID IN (SELECT SessionProblemID FROM SessionProblem WHERE SessionID = @SessionID);";
			}
			else
			{
				sql = "SELECT * FROM Provider WHERE ProviderID IN (SELECT ProviderID FROM [Session] WITH (READUNCOMMITTED) WHERE SessionID = @SessionID);\r\n" +
					"        SELECT * FROM Team WHERE TeamID IN (SELECT TeamID FROM [Session] WITH (READUNCOMMITTED) WHERE SessionID = @SessionID);\r\n" +
					"        SELECT * FROM [Session] WITH (READUNCOMMITTED) WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM ObjectiveRating WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM SessionAmendment WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM SessionProblem WHERE SessionID = @SessionID;\r\n" +
					"        SELECT * FROM SessionPresentationNote WHERE SessionProblemID IN (SELECT SessionProblemID FROM SessionProblem WHERE SessionID = @SessionID);\r\n" +
					"        SELECT * FROM SessionInterventionNote WHERE SessionProblemID IN (SELECT SessionProblemID FROM SessionProblem WHERE SessionID = @SessionID);";
			}
			sql += "SELECT * FROM SessionModality WHERE SessionID = @SessionID;";
			DataSet set = shared.CurrentDataProvider.ExecuteDataSet(sql, parm);
			Session session = new Session();
			session.FillAll(set);
			return session;
		}

		/// <summary>
		/// Fills sessions from the Session table only, without the related provider, team or child
		/// tables that GetByID loads.
		/// </summary>
		public static SessionCollection GetByEpisodeID(int episodeID)
		{
			string sql = "SELECT * FROM [Session] WHERE EpisodeID = @EpisodeID";
			DbParameter parm = shared.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID);
			var reader = shared.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parm);
			SessionCollection returnValue = new SessionCollection();
			returnValue.Fill(reader);
			reader.Close();
			return returnValue;
		}

		/// <summary>
		/// Keeps each occurrence's date and applies the new times. The start is set first, which
		/// moves the end onto the start's date, and then the end setter keeps only the hour and
		/// minute, dropping end's seconds. Each occurrence is saved separately, so the Update
		/// override runs for each one.
		/// </summary>
		public static void UpdateRecurringSessionTimes(int? sessionID, int recurrenceID, DateTime start, DateTime end, bool forGroup)
		{
			foreach (Session i in Session.GetOthersInRecurrence(recurrenceID, sessionID, forGroup))
			{
				i.StartDateTime = new DateTime(i.StartDateTime.Year, i.StartDateTime.Month, i.StartDateTime.Day, start.Hour, start.Minute, start.Second);
				i.EndDateTime = new DateTime(i.EndDateTime.Year, i.EndDateTime.Month, i.EndDateTime.Day, end.Hour, end.Minute, end.Second);
				i.LastChanged = DateTime.Now;
				i.Save();
			}
		}

		/// <summary>
		/// Loads all Provider and Team rows so FillAll can resolve each session's references.
		/// Excluding a session is optional; when it is given and forGroup is false, results are
		/// limited to that session's episode, and without an excluded session forGroup has no
		/// effect.
		/// </summary>
		public static SessionCollection GetOthersInRecurrence(int recurrenceID, int? excludeSessionId, bool forGroup)
		{
			SessionCollection returnValue = new SessionCollection();
			List<DbParameter> parms = new List<DbParameter>();
			parms.Add(shared.CurrentDataProvider.CreateParameter("@RecurrenceID", recurrenceID));
			string sql = "SELECT * FROM Provider; SELECT * FROM Team;\r\nSELECT * FROM [Session] WHERE RecurrenceID = @RecurrenceID";
			if (excludeSessionId.HasValue)
			{
				parms.Add(shared.CurrentDataProvider.CreateParameter("@SessionID", excludeSessionId));
				sql += " AND SessionID <> @SessionID";
			}
			if (!forGroup && excludeSessionId.HasValue)
			{
				int? episodeID = GetEpisodeID((int)excludeSessionId);
				sql += " AND EpisodeID = @EpisodeID";
				parms.Add(shared.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID));
			}
			DataSet set = shared.CurrentDataProvider.ExecuteDataSet(sql, parms.ToArray());
			returnValue.FillAll(set);
			return returnValue;
		}
        #endregion

        #region Overridable method overrides
        /// <summary>
        /// A handler assigned to this static field decides IsLocked for every Session in the
        /// process, in place of the LockDate and setting rule.
        /// </summary>
        public delegate bool IsLockedOverrideDelegate(Session session);
        public static IsLockedOverrideDelegate IsLockedOverrideEventHandler = null;
        #endregion
    }
}
