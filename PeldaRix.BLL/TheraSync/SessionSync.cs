using System;
using System.Data;
using System.Xml;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;

namespace PeldaRix.BLL.TheraSync
{
    /// <summary>
    /// A session in the sync, saved as a Session row of its episode (the EpisodeSync it belongs
    /// to). Its date and times are compared and exchanged as SessionDate, StartTime and EndTime.
    /// </summary>
    [Serializable]
    [Table("Session")]
    [PrimaryKey("SessionID")]
    public class SessionSync : SyncObjectBase<SessionSync>
    {
        private int _sessionID;
        private ProviderSync _provider;
        private DateTime? _startDateTime;
        private DateTime? _endDateTime;
        private string _modality;
        private string _cPTCode;
        private bool _isBillableContact = true;

        public SessionSync() { }

        public SessionSync(XmlReader reader, ProviderSyncCollection providerList) : base(reader, providerList) { }

        public SessionSync(IDataReader reader, ProviderSyncCollection providerList) : base(reader, providerList) { }

        public override object GetPrimaryKey()
        {
            return _sessionID;
        }

        #region Properties

        public int SessionID
        {
            get { return _sessionID; }
        }

        public DateTime? StartDateTime
        {
            get { return _startDateTime; }
        }

        public DateTime? EndDateTime
        {
            get { return _endDateTime; }
        }

        /// <summary>
        /// The day of the session; setting it keeps the start and end times.
        /// </summary>
        public DateTime? SessionDate
        {
            get { return _startDateTime.HasValue ? _startDateTime.Value.Date : (DateTime?)null; }
            set
            {
                if (value.HasValue)
                {
                    _startDateTime = value.Value.Date + (_startDateTime.HasValue ? _startDateTime.Value.TimeOfDay : TimeSpan.Zero);
                    _endDateTime = value.Value.Date + (_endDateTime.HasValue ? _endDateTime.Value.TimeOfDay : TimeSpan.Zero);
                }
            }
        }

        public DateTime? StartTime
        {
            get { return _startDateTime; }
            set { _startDateTime = SetTime(_startDateTime, value); }
        }

        public DateTime? EndTime
        {
            get { return _endDateTime; }
            set { _endDateTime = SetTime(_endDateTime ?? _startDateTime, value); }
        }

        public ProviderSync Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }

        public string Modality
        {
            get { return _modality; }
            set { _modality = TrimLength(value, 200); }
        }

        public string CPTCode
        {
            get { return _cPTCode; }
            set { _cPTCode = TrimLength(value, 50); }
        }

        public bool IsBillableContact
        {
            get { return _isBillableContact; }
            set { _isBillableContact = value; }
        }

        #endregion

        /// <summary>
        /// The time of day of time on the day of current (or of time itself without one).
        /// </summary>
        private static DateTime? SetTime(DateTime? current, DateTime? time)
        {
            if (!time.HasValue)
            {
                return current;
            }
            return (current.HasValue ? current.Value.Date : time.Value.Date) + time.Value.TimeOfDay;
        }

        /// <summary>
        /// A session added by the sync counts as authorized when the setting says so. (Only the
        /// columns the sync reads are mapped, so an update leaves the others alone.)
        /// </summary>
        public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            base.Insert(parentObject, propertyMap);
            Common.CurrentDataProvider.ExecuteCommand("UPDATE [Session] SET CountAsAuthorized = @CountAsAuthorized WHERE SessionID = @SessionID", new System.Data.Common.DbParameter[]
            {
                Common.CurrentDataProvider.CreateParameter("@CountAsAuthorized", SyncProcess.SessionAuthorized),
                Common.CurrentDataProvider.CreateParameter("@SessionID", _sessionID)
            });
        }

        /// <summary>
        /// A session new to the external program also names its patient (PatientExternalID): the
        /// episode's external ID, or that of the external episode it was just linked to.
        /// </summary>
        internal override void OutputToXML(XmlWriter writer, string elementName)
        {
            base.OutputToXML(writer, elementName);
            SessionSyncCollection sessions = ((BaseBusinessObject)this).Parent as SessionSyncCollection;
            EpisodeSync episode = Parent as EpisodeSync ?? (sessions == null ? null : sessions.Parent as EpisodeSync);
            if (ExternalID == null && episode != null)
            {
                string patientID = episode.LinkedExternalID;
                if (patientID != null)
                {
                    writer.WriteAttributeString("PatientExternalID", patientID);
                }
            }
        }

        public override string ToString()
        {
            return _startDateTime.HasValue ? _startDateTime.Value.ToString("g") : String.Empty;
        }

        /// <summary>
        /// Sessions match on their start date and time.
        /// </summary>
        public override string CompareValue()
        {
            return _startDateTime.HasValue ? _startDateTime.Value.ToString("yyyy-MM-dd HH:mm") : String.Empty;
        }
    }
}
