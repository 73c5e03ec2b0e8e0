/*
 * Stores calendar entries in two tables, Session and Appointment, and picks the table from the
 * event's type on every insert, update, delete and load. Loading reads both tables for a set of
 * providers and a date range. Each row becomes an object marked clean and not new. A scheduler
 * storage then binds those objects by property name to expand recurring entries. Every save goes
 * through one helper that turns name/value pairs into parameters for the names the SQL text
 * contains. Outlook deletions for a provider other than the current one are stored as DeletedEvent
 * records, which that provider's next export removes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using DevExpress.XtraScheduler;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using PeldaRix.BLL.Outlook;
using PeldaRix.BLL.Security;
using XtraAppointment = DevExpress.XtraScheduler.Appointment;

namespace PeldaRix.BLL
{
    /// <summary>
    /// A calendar entry: a session (a Session row, EventType.Session) or another event (an
    /// Appointment row, EventType.Appointment). EventID is the row's key; UniqueID tells the two
    /// kinds apart. The scheduler binds the properties by name; Save writes the row of the
    /// event's kind.
    /// </summary>
    [Serializable]
    public class Event : BusinessObject<Event>
    {
        private int _eventID;
        /// <summary>
        /// A new object is of the Appointment kind until EventType is set; the loaders write this
        /// field directly, so loading raises no change.
        /// </summary>
        private EventType _eventType = EventType.Appointment;
        private DateTime _start;
        private DateTime _end;
        /// <summary>
        /// 0 stands for no provider: the loaders map a null ProviderID column to 0, and the
        /// Provider getter then returns null without a query.
        /// </summary>
        private int _providerID;
        [Column(false)]
        private Provider _provider;
        private int? _episodeID;
        [Column(false)]
        private EpisodeInfo _episode;
        /// <summary>
        /// A cached patient name, set by the Episode setter or the loader, so a session's Subject
        /// needs no episode load.
        /// </summary>
        private string _episodeName;
        private string _subject;
        private string _note;
        private bool _isAllDayEvent;
        private string _outlookLinkID;
        private string _recurrenceXML;
        private int _recurrenceType;
        private int? _groupSessionID;
        private int? _recurrenceID;
        /// <summary>
        /// New events start billable, but FromSession turns a null IsBillableContact column into
        /// false.
        /// </summary>
        private bool _isBillableContact = true;
        /// <summary>
        /// Only FromSession sets this; Insert and Update never write it, and IsLocked reads it.
        /// </summary>
        private DateTime? _lockDate;
        [Column(false)]
        private List<Event> _addedOccurences = new List<Event>();
        /// <summary>
        /// Set before a save that only stores what the Outlook sync changed: LastChanged stays.
        /// </summary>
        [Column(false)]
        internal bool _fromSync;
        /// <summary>
        /// Set when the Outlook sync gave the event a new link.
        /// </summary>
        [Column(false)]
        internal bool _outlookIDChanged;

        public override object GetPrimaryKey()
        {
            return _eventID;
        }

        #region Properties

        /// <summary>
        /// SessionID or AppointmentID.
        /// </summary>
        public int EventID
        {
            get { return _eventID; }
        }

        public EventType EventType
        {
            get { return _eventType; }
            set
            {
                if (value != _eventType)
                {
                    _eventType = value;
                    PropertyHasChanged("EventType");
                }
            }
        }

        /// <summary>
        /// Unique across sessions and other events: "S" or "A" and the key.
        /// </summary>
        public string UniqueID
        {
            // For key 42, a session gives "S42" and another event "A42", so equal keys from the
            // two tables stay distinct.
            get { return (_eventType == EventType.Session ? "S" : "A") + _eventID.ToString(); }
        }

        public DateTime Start
        {
            get { return _start; }
            set
            {
                if (value != _start)
                {
                    _start = value;
                    PropertyHasChanged("Start");
                }
            }
        }

        public DateTime End
        {
            get { return _end; }
            set
            {
                if (value != _end)
                {
                    _end = value;
                    PropertyHasChanged("End");
                }
            }
        }

        public int ProviderID
        {
            get { return _providerID; }
            set
            {
                if (value != _providerID)
                {
                    _providerID = value;
                    // Clearing the cached object makes the Provider getter load the provider of
                    // the new ID.
                    _provider = null;
                    PropertyHasChanged("ProviderID");
                }
            }
        }

        public Provider Provider
        {
            get
            {
                // Lazy load, cached until ProviderID changes; an ID of 0 returns null and runs no
                // query.
                if (_provider == null && _providerID != 0)
                {
                    _provider = Provider.GetByID(_providerID);
                }
                return _provider;
            }
            set
            {
                // The ProviderID setter runs first and clears the cache, so the cache is filled
                // after it; in the other order the passed object would be dropped and loaded
                // again.
                ProviderID = value == null ? 0 : value.ProviderID;
                _provider = value;
            }
        }

        /// <summary>
        /// The patient episode of a session.
        /// </summary>
        public EpisodeInfo Episode
        {
            get
            {
                if (_episode == null && _episodeID.HasValue)
                {
                    _episode = EpisodeInfo.GetByID(_episodeID.Value);
                }
                return _episode;
            }
            set
            {
                // Unlike the other setters, this one raises a change even when the same episode is
                // set again; null clears the ID and the cached name.
                _episode = value;
                _episodeID = value == null ? (int?)null : value.EpisodeID;
                // Example: FirstName "Ann" and an empty LastName give "Ann " and, once trimmed,
                // "Ann".
                _episodeName = value == null ? null : (value.FirstName + " " + value.LastName).Trim();
                PropertyHasChanged("Episode");
            }
        }

        /// <summary>
        /// The text of another event; a session's is its patient's name.
        /// </summary>
        public string Subject
        {
            // A session returns the cached patient name, and the setter ignores values for
            // sessions, so their subject cannot be edited here.
            get { return _eventType == EventType.Session ? _episodeName : _subject; }
            set
            {
                if (_eventType != EventType.Session && value != _subject)
                {
                    _subject = value;
                    PropertyHasChanged("Subject");
                }
            }
        }

        /// <summary>
        /// What the calendar shows: the subject, marked for a group session.
        /// </summary>
        public string CalendarDisplayText
        {
            // Example: a group session for "Ann Lee" shows "Ann Lee (Group)"; another event only
            // shows its subject.
            get { return IsGroupSession ? Subject + " (Group)" : Subject; }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                if (value != _note)
                {
                    _note = value;
                    PropertyHasChanged("Note");
                }
            }
        }

        public bool IsAllDayEvent
        {
            get { return _isAllDayEvent; }
            set
            {
                if (value != _isAllDayEvent)
                {
                    _isAllDayEvent = value;
                    PropertyHasChanged("IsAllDayEvent");
                }
            }
        }

        /// <summary>
        /// The calendar label: 2 for a session, 0 for another event.
        /// </summary>
        public int LabelCode
        {
            get { return _eventType == EventType.Session ? 2 : 0; }
        }

        /// <summary>
        /// The calendar status: busy.
        /// </summary>
        public int StatusID
        {
            get { return 2; }
        }

        /// <summary>
        /// The Outlook item the event is exported to.
        /// </summary>
        public string OutlookLinkID
        {
            get { return _outlookLinkID; }
            set
            {
                if (value != _outlookLinkID)
                {
                    _outlookLinkID = value;
                    // The flag tells the sync that the link changed; Insert and Update clear it
                    // once the link is in the row.
                    _outlookIDChanged = true;
                    PropertyHasChanged("OutlookLinkID");
                }
            }
        }

        /// <summary>
        /// The recurrence pattern of another event, as the scheduler writes it.
        /// </summary>
        public string RecurrenceXML
        {
            get { return _recurrenceXML; }
            set
            {
                if (value != _recurrenceXML)
                {
                    _recurrenceXML = value;
                    PropertyHasChanged("RecurrenceXML");
                }
            }
        }

        /// <summary>
        /// The scheduler's appointment type (normal, pattern ...).
        /// </summary>
        public int RecurrenceType
        {
            get { return _recurrenceType; }
            set
            {
                if (value != _recurrenceType)
                {
                    _recurrenceType = value;
                    PropertyHasChanged("RecurrenceType");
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

        public bool IsGroupSession
        {
            // A GroupSessionID on an event of the Appointment kind does not make it a group
            // session.
            get { return _eventType == EventType.Session && _groupSessionID.HasValue; }
        }

        /// <summary>
        /// The series a recurring session belongs to.
        /// </summary>
        public int? RecurrenceID
        {
            get { return _recurrenceID; }
            set
            {
                if (value != _recurrenceID)
                {
                    _recurrenceID = value;
                    PropertyHasChanged("RecurrenceID");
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
        /// Sessions saved with this one (e.g. the occurrences of a new series), for the calendar
        /// to show without a reload.
        /// </summary>
        public List<Event> AddedOccurences
        {
            get { return _addedOccurences; }
        }

        /// <summary>
        /// Whether the current user may open the session's details.
        /// </summary>
        public bool CanOpen
        {
            get
            {
                if (_eventType != EventType.Session)
                {
                    return true;
                }
                // With no logged-in provider, every session can be opened.
                if (Common.CurrentProvider == null)
                {
                    return true;
                }
                // The SessionAccess permission is always needed; the episode view check applies
                // only when an episode is attached.
                return Common.HasPermission(Permission.SessionAccess) && (!_episodeID.HasValue || Common.CurrentProvider.CanViewEpisode(_episodeID.Value));
            }
        }

        /// <summary>
        /// A locked session cannot be moved or changed.
        /// </summary>
        public bool IsLocked()
        {
            // All three must hold. A session created in memory has no lock date, because only
            // loading sets it, so it is never locked before it is loaded.
            return _eventType == EventType.Session && _lockDate.HasValue && Session.LockingOption != SessionLockingOption.NoLocking;
        }

        #endregion

        #region Saving

        public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            if (_eventType == EventType.Session)
            {
                // A new session also takes CountAsAuthorized from Common's default, and
                // LastChanged is stamped with the current time.
                Execute("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, GroupSessionID, RecurrenceID, IsBillableContact, OutlookLinkID, AppointmentNote, CountAsAuthorized, LastChanged) VALUES (@ProviderID, @EpisodeID, @Start, @End, @GroupSessionID, @RecurrenceID, @IsBillableContact, @OutlookLinkID, @Note, @CountAsAuthorized, @LastChanged)",
                    "@ProviderID", _providerID, "@EpisodeID", _episodeID, "@Start", _start, "@End", _end, "@GroupSessionID", _groupSessionID, "@RecurrenceID", _recurrenceID,
                    "@IsBillableContact", _isBillableContact, "@OutlookLinkID", _outlookLinkID, "@Note", _note, "@CountAsAuthorized", Common.DefaultSessionsAsAuthorized, "@LastChanged", DateTime.Now);
            }
            else
            {
                Execute("INSERT INTO [Appointment] (ProviderID, [Start], [End], Subject, [Note], IsAllDayEvent, OutlookLinkID, Recurrence, RecurrenceType, LastChanged) VALUES (@ProviderID, @Start, @End, @Subject, @Note, @IsAllDayEvent, @OutlookLinkID, @Recurrence, @RecurrenceType, @LastChanged)",
                    "@ProviderID", _providerID, "@Start", _start, "@End", _end, "@Subject", _subject, "@Note", _note, "@IsAllDayEvent", _isAllDayEvent,
                    "@OutlookLinkID", _outlookLinkID, "@Recurrence", _recurrenceXML, "@RecurrenceType", _recurrenceType, "@LastChanged", DateTime.Now);
            }
            // The key is read from the data provider right after the insert, so EventID and
            // UniqueID show the new row from here on.
            SetPrimaryKey(Common.CurrentDataProvider.ExecuteScalar("SELECT @@IDENTITY"));
            // The link is now stored in the new row, so no link change is pending.
            _outlookIDChanged = false;
        }

        public override void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            // A save of what the Outlook sync changed keeps LastChanged, so the event is not
            // exported again for it.
            if (_eventType == EventType.Session)
            {
                // With _fromSync the LastChanged assignment is left out of the text, and Execute
                // then drops the @LastChanged pair because the text no longer names it.
                Execute("UPDATE [Session] SET ProviderID = @ProviderID, EpisodeID = @EpisodeID, StartDateTime = @Start, EndDateTime = @End, GroupSessionID = @GroupSessionID, RecurrenceID = @RecurrenceID, IsBillableContact = @IsBillableContact, OutlookLinkID = @OutlookLinkID, AppointmentNote = @Note" + (_fromSync ? "" : ", LastChanged = @LastChanged") + " WHERE SessionID = @ID",
                    "@ProviderID", _providerID, "@EpisodeID", _episodeID, "@Start", _start, "@End", _end, "@GroupSessionID", _groupSessionID, "@RecurrenceID", _recurrenceID,
                    "@IsBillableContact", _isBillableContact, "@OutlookLinkID", _outlookLinkID, "@Note", _note, "@LastChanged", DateTime.Now, "@ID", _eventID);
            }
            else
            {
                Execute("UPDATE [Appointment] SET ProviderID = @ProviderID, [Start] = @Start, [End] = @End, Subject = @Subject, [Note] = @Note, IsAllDayEvent = @IsAllDayEvent, OutlookLinkID = @OutlookLinkID, Recurrence = @Recurrence, RecurrenceType = @RecurrenceType" + (_fromSync ? "" : ", LastChanged = @LastChanged") + " WHERE AppointmentID = @ID",
                    "@ProviderID", _providerID, "@Start", _start, "@End", _end, "@Subject", _subject, "@Note", _note, "@IsAllDayEvent", _isAllDayEvent,
                    "@OutlookLinkID", _outlookLinkID, "@Recurrence", _recurrenceXML, "@RecurrenceType", _recurrenceType, "@LastChanged", DateTime.Now, "@ID", _eventID);
            }
            // Both flags are cleared after each update, so the next ordinary save stamps
            // LastChanged again.
            _fromSync = false;
            _outlookIDChanged = false;
        }

        /// <summary>
        /// A session is deleted with its notes and other rows (Session.Save); another event's
        /// Outlook item is deleted with it.
        /// </summary>
        public override void Delete(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            if (_eventType == EventType.Session)
            {
                // The session is removed through its own object, so Session's Delete and Save
                // remove the rows tied to it; if no row is found, nothing happens.
                Session session = Session.GetByID(_eventID);
                if (session != null)
                {
                    session.Delete();
                    session.Save();
                }
            }
            else
            {
                // The row goes first, then the Outlook item of its stored link; DeleteFromOutlook
                // skips an empty link.
                Execute("DELETE FROM [Appointment] WHERE AppointmentID = @ID", "@ID", _eventID);
                DeleteFromOutlook(_providerID, _outlookLinkID);
            }
        }

        /// <summary>
        /// Runs a command with name/value pairs as its parameters; a parameter name that appears
        /// in the text more than once is added once, where it first appears.
        /// </summary>
        private static void Execute(string sql, params object[] namesAndValues)
        {
            List<DbParameter> parameters = new List<DbParameter>();
            // Even positions hold names and each following position holds that name's value.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                string name = (string)namesAndValues[i];
                // Names the text lacks are skipped; for example, the Session UPDATE has no
                // @CountAsAuthorized and a sync save has no @LastChanged.
                if (sql.Contains(name))
                {
                    // A null value becomes DBNull.Value, so a null EpisodeID or Note is written as
                    // NULL.
                    parameters.Add(Common.CurrentDataProvider.CreateParameter(name, namesAndValues[i + 1] ?? DBNull.Value));
                }
            }
            // After sorting, the list follows the order in which the names first appear in the
            // text. In the Session INSERT, @ProviderID comes first and @LastChanged last; in an
            // UPDATE, @ID comes last even though its pair precedes nothing else.
            parameters.Sort((a, b) => sql.IndexOf(a.ParameterName, StringComparison.Ordinal).CompareTo(sql.IndexOf(b.ParameterName, StringComparison.Ordinal)));
            Common.CurrentDataProvider.ExecuteCommand(sql, parameters.ToArray());
        }

        #endregion

        #region Outlook

        /// <summary>
        /// Exports this event to the current provider's Outlook calendar; saveData saves a new
        /// link.
        /// </summary>
        public void ExportToOutlook(bool saveData)
        {
            // A one-item collection lets a single event take the same export path as a batch.
            EventCollection events = new EventCollection();
            events.Add(this);
            events.ExportToOutlook(saveData);
        }

        /// <summary>
        /// Exports the current provider's events to Outlook (from today on when changesOnly, else
        /// from a year back), after deleting the items other users deleted for this provider.
        /// Does nothing without Outlook or a logged-in provider.
        /// </summary>
        public static void UpdateEventsToOutlook(bool changesOnly)
        {
            Provider provider = Common.CurrentProvider;
            // Without a current provider or an installed Outlook, pending DeletedEvent records are
            // also left for a later run.
            if (provider == null || !OutlookBase.IsOutlookInstalled)
            {
                return;
            }
            // The loop runs over a list copy while records are deleted. Because the provider is
            // current, DeleteFromOutlook removes the item at once and records nothing new, and
            // each record is deleted once its item is handled.
            foreach (DeletedEvent deleted in DeletedEvent.GetByProvider(provider).ToList())
            {
                DeleteFromOutlook(provider.ProviderID, deleted.OutlookLinkID);
                deleted.Delete();
                deleted.Save();
            }
            ProviderCollection providers = new ProviderCollection();
            providers.Add(provider);
            // changesOnly exports from today to a year ahead; otherwise the window runs from a
            // year back to a year ahead, two years in all.
            DateTime start = changesOnly ? DateTime.Today : DateTime.Today.AddYears(-1);
            EventCollection events = GetByDateRange(start, DateTime.Today.AddYears(1), providers);
            events.ExportToOutlook(true);
        }

        /// <summary>
        /// Deletes the Outlook item of a provider's event: at once for the current provider, else
        /// it is recorded (DeletedEvent) for that provider's next sync.
        /// </summary>
        public static void DeleteFromOutlook(int providerID, string outlookLinkID)
        {
            // With no link there is no Outlook item, so nothing is deleted or recorded.
            if (String.IsNullOrEmpty(outlookLinkID))
            {
                return;
            }
            if (Common.CurrentProvider != null && Common.CurrentProvider.ProviderID == providerID)
            {
                // For the current provider, a missing Outlook installation means nothing is
                // deleted and nothing is recorded.
                if (OutlookBase.IsOutlookInstalled)
                {
                    OutlookAppointment appointment = OutlookAppointment.FindAppointmentByID(outlookLinkID);
                    if (appointment != null)
                    {
                        appointment.Delete();
                    }
                }
            }
            else
            {
                // Another provider's item is recorded for that provider's next
                // UpdateEventsToOutlook run, which deletes it and then the record.
                DeletedEvent deleted = DeletedEvent.CreateNew();
                deleted.ProviderID = providerID;
                deleted.OutlookLinkID = outlookLinkID;
                deleted.Save();
            }
        }

        #endregion

        #region Loading

        /// <summary>
        /// The range and single-session loads share this list so FromSession finds the same column
        /// names; FirstName and LastName come from a LEFT JOIN and are null when the session has no
        /// episode.
        /// </summary>
        private const string SessionColumns = "[Session].SessionID, [Session].ProviderID, [Session].EpisodeID, [Session].StartDateTime, [Session].EndDateTime, [Session].GroupSessionID, [Session].RecurrenceID, [Session].IsBillableContact, [Session].OutlookLinkID, [Session].AppointmentNote, [Session].LockDate, Episode.FirstName, Episode.LastName";

        private static Event FromSession(DataRow row)
        {
            Event item = new Event();
            item._eventType = EventType.Session;
            item._eventID = Convert.ToInt32(row["SessionID"]);
            // A null provider column maps to 0, the value the Provider getter treats as none.
            item._providerID = row["ProviderID"] == DBNull.Value ? 0 : Convert.ToInt32(row["ProviderID"]);
            item._episodeID = row["EpisodeID"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["EpisodeID"]);
            item._start = Convert.ToDateTime(row["StartDateTime"]);
            // A null end gives a zero-length event at the start time.
            item._end = row["EndDateTime"] == DBNull.Value ? item._start : Convert.ToDateTime(row["EndDateTime"]);
            item._groupSessionID = row["GroupSessionID"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["GroupSessionID"]);
            item._recurrenceID = row["RecurrenceID"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["RecurrenceID"]);
            item._isBillableContact = row["IsBillableContact"] != DBNull.Value && Convert.ToBoolean(row["IsBillableContact"]);
            item._outlookLinkID = row["OutlookLinkID"] as string;
            item._note = row["AppointmentNote"] as string;
            item._lockDate = row["LockDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(row["LockDate"]);
            // A null name part joins as an empty string, so a session without an episode gets ""
            // after the trim.
            item._episodeName = ((row["FirstName"] as string) + " " + (row["LastName"] as string)).Trim();
            // The object is marked unchanged and existing, so it reads as a stored row and not as
            // a new one.
            item.MarkClean();
            item.IsNew = false;
            return item;
        }

        private static Event FromAppointment(DataRow row)
        {
            Event item = new Event();
            item._eventType = EventType.Appointment;
            item._eventID = Convert.ToInt32(row["AppointmentID"]);
            item._providerID = row["ProviderID"] == DBNull.Value ? 0 : Convert.ToInt32(row["ProviderID"]);
            item._start = Convert.ToDateTime(row["Start"]);
            item._end = row["End"] == DBNull.Value ? item._start : Convert.ToDateTime(row["End"]);
            item._subject = row["Subject"] as string;
            item._note = row["Note"] as string;
            item._isAllDayEvent = row["IsAllDayEvent"] != DBNull.Value && Convert.ToBoolean(row["IsAllDayEvent"]);
            item._outlookLinkID = row["OutlookLinkID"] as string;
            item._recurrenceXML = row["Recurrence"] as string;
            // A null RecurrenceType column becomes 0.
            item._recurrenceType = row["RecurrenceType"] == DBNull.Value ? 0 : Convert.ToInt32(row["RecurrenceType"]);
            item.MarkClean();
            item.IsNew = false;
            return item;
        }

        /// <summary>
        /// The sessions and other events of the providers that touch the range; recurring events
        /// are loaded whatever their dates. No providers: everyone's.
        /// </summary>
        public static EventCollection GetByDateRange(DateTime start, DateTime end, ProviderCollection providers)
        {
            string providerFilter = "";
            if (providers != null && providers.Count > 0)
            {
                // Example: two providers give " AND ProviderID IN (@Provider0, @Provider1)"; an
                // empty or null collection adds no filter.
                providerFilter = " AND ProviderID IN (" + String.Join(", ", Enumerable.Range(0, providers.Count).Select(i => "@Provider" + i)) + ")";
            }
            // A command owns its parameters, so each query gets its own.
            Func<DbParameter[]> parameters = () =>
            {
                // @End, then @Start, then the providers, in the order the names appear in both
                // query texts.
                List<DbParameter> list = new List<DbParameter>
                {
                    Common.CurrentDataProvider.CreateParameter("@End", end),
                    Common.CurrentDataProvider.CreateParameter("@Start", start)
                };
                for (int i = 0; providers != null && i < providers.Count; i++)
                {
                    list.Add(Common.CurrentDataProvider.CreateParameter("@Provider" + i, providers[i].ProviderID));
                }
                return list.ToArray();
            };

            EventCollection events = new EventCollection();
            // Overlap test: for a 9:00–10:00 session, a range starting at 10:00 still includes it
            // (EndDateTime >= @Start), while a range ending at 9:00 does not (StartDateTime < @End
            // fails). The filter names its table here because Episode is joined.
            DataSet sessions = Common.CurrentDataProvider.ExecuteDataSet("SELECT " + SessionColumns + " FROM [Session] LEFT JOIN Episode ON [Session].EpisodeID = Episode.EpisodeID WHERE [Session].StartDateTime < @End AND [Session].EndDateTime >= @Start" + providerFilter.Replace("ProviderID", "[Session].ProviderID"), parameters());
            // Any appointment with a recurrence pattern is loaded whatever its dates, so
            // GetOccurrences can expand the occurrences that fall in a range; sessions have no
            // such clause.
            DataSet appointments = Common.CurrentDataProvider.ExecuteDataSet("SELECT * FROM [Appointment] WHERE (([Start] < @End AND [End] >= @Start) OR Recurrence Is Not Null)" + providerFilter, parameters());
            // All sessions are added before all appointments; the collection is not sorted by
            // date.
            foreach (DataRow row in sessions.Tables[0].Rows)
            {
                events.Add(FromSession(row));
            }
            foreach (DataRow row in appointments.Tables[0].Rows)
            {
                events.Add(FromAppointment(row));
            }
            return events;
        }

        /// <summary>
        /// The session as a calendar event.
        /// </summary>
        public static Event GetBySession(Session session)
        {
            DataSet data = Common.CurrentDataProvider.ExecuteDataSet("SELECT " + SessionColumns + " FROM [Session] LEFT JOIN Episode ON [Session].EpisodeID = Episode.EpisodeID WHERE [Session].SessionID = @SessionID",
                Common.CurrentDataProvider.CreateParameter("@SessionID", session.SessionID));
            // A session with no matching row gives null.
            if (data.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            return FromSession(data.Tables[0].Rows[0]);
        }

        /// <summary>
        /// The provider's next count calendar entries from now on, occurrences of recurring events
        /// included, in start order.
        /// </summary>
        public static List<XtraAppointment> GetNextXEvents(int count, Provider provider)
        {
            ProviderCollection providers = new ProviderCollection();
            providers.Add(provider);
            DateTime now = DateTime.Now;
            // Only events within a year from now are loaded, so later occurrences never appear in
            // the result.
            EventCollection events = GetByDateRange(now, now.AddYears(1), providers);
            // Recurring events are expanded into occurrences before Take cuts the list to count
            // entries.
            return GetOccurrences(events, now, now.AddYears(1)).Take(count).ToList();
        }

        /// <summary>
        /// The calendar entries of the events between start and end, each recurring event expanded
        /// into its occurrences; a storage of its own does the expanding.
        /// </summary>
        public static AppointmentBaseCollection GetOccurrences(EventCollection events, DateTime start, DateTime end)
        {
            // Each call builds its own storage over the given events.
            SchedulerStorage storage = new SchedulerStorage();
            storage.Appointments.Mappings.AllDay = "IsAllDayEvent";
            storage.Appointments.Mappings.Start = "Start";
            storage.Appointments.Mappings.End = "End";
            // The subject is bound to CalendarDisplayText, so group sessions carry their marker.
            storage.Appointments.Mappings.Subject = "CalendarDisplayText";
            storage.Appointments.Mappings.RecurrenceInfo = "RecurrenceXML";
            storage.Appointments.Mappings.Type = "RecurrenceType";
            // Entries are tied to resources by ProviderID.
            storage.Appointments.Mappings.ResourceId = "ProviderID";
            storage.Appointments.DataSource = events;
            // The storage returns the plain events and each occurrence of a recurrence pattern
            // that falls within the interval.
            return storage.GetAppointments(new TimeInterval(start, end));
        }

        #endregion
    }
}
