using System;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    /// <summary>
    /// One authorization of an episode insurance: a date range and the number of sessions it
    /// allows. Sessions are spread over the authorizations by EpisodeInsurance.RedistributeSessions
    /// (SessionsUsed, stored) and Episode.RedistributeSessions (SessionsUsedOverall, in memory).
    /// A missing start or end date leaves that side open; a missing count sets no limit.
    /// </summary>
    [Serializable]
    public class InsuranceAuthorization : BusinessObject<InsuranceAuthorization>
    {
        private int _insuranceAuthorizationID;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private int? _numberSessionsAuthorized;
        private int? _sessionsUsed;
        [Column(false)]
        private int? _sessionsUsedOverall;

        public override object GetPrimaryKey()
        {
            return _insuranceAuthorizationID;
        }

        public int InsuranceAuthorizationID
        {
            get { return _insuranceAuthorizationID; }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set
            {
                if (value != _startDate)
                {
                    _startDate = value;
                    PropertyHasChanged("StartDate");
                }
            }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set
            {
                if (value != _endDate)
                {
                    _endDate = value;
                    PropertyHasChanged("EndDate");
                }
            }
        }

        public int? NumberSessionsAuthorized
        {
            get { return _numberSessionsAuthorized; }
            set
            {
                if (value != _numberSessionsAuthorized)
                {
                    _numberSessionsAuthorized = value;
                    PropertyHasChanged("NumberSessionsAuthorized");
                }
            }
        }

        /// <summary>
        /// Sessions of this insurance counted against the authorization (EpisodeInsurance).
        /// </summary>
        public int? SessionsUsed
        {
            get { return _sessionsUsed; }
        }

        /// <summary>
        /// Sets the count without a change notification: the insurance recounts on every change
        /// of its authorization list, and a notification would start the count again.
        /// </summary>
        public void SetSessionsUsed(int? sessionsUsed)
        {
            _sessionsUsed = sessionsUsed;
        }

        /// <summary>
        /// Sessions of the whole episode counted against the authorization (Episode); not stored.
        /// </summary>
        public int? SessionsUsedOverall
        {
            get { return _sessionsUsedOverall; }
            set { _sessionsUsedOverall = value; }
        }

        public int SessionsRemaining
        {
            get { return (_numberSessionsAuthorized ?? 0) - (_sessionsUsed ?? 0); }
        }

        /// <summary>
        /// Negative when more sessions fell in the authorization than it allows.
        /// </summary>
        public int SessionsRemainingOverall
        {
            get { return (_numberSessionsAuthorized ?? 0) - (_sessionsUsedOverall ?? 0); }
        }

        public bool ReachedLimit
        {
            get { return _numberSessionsAuthorized.HasValue && (_sessionsUsed ?? 0) >= _numberSessionsAuthorized.Value; }
        }

        public bool ReachedOverallLimit
        {
            get { return _numberSessionsAuthorized.HasValue && (_sessionsUsedOverall ?? 0) >= _numberSessionsAuthorized.Value; }
        }

        /// <summary>
        /// The start is compared with the full time, the end by calendar date, so the whole end
        /// day is inside the range.
        /// </summary>
        public bool IsValidForDate(DateTime date)
        {
            if (_startDate.HasValue && date < _startDate.Value)
            {
                return false;
            }
            if (_endDate.HasValue && date.Date > _endDate.Value.Date)
            {
                return false;
            }
            return true;
        }

        public bool IsCurrent
        {
            get { return IsValidForDate(DateTime.Today); }
        }
    }
}
