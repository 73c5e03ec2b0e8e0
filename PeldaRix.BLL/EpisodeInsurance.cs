/*
 * Models one insurance record of an episode and tracks how the episode's sessions are charged
 * against its insurance authorizations. Sessions flagged CountAsAuthorized are walked in
 * start-time order. Each one goes to the earliest-starting authorization that has room left and
 * covers the session date. Sessions with no such authorization are tallied as not authorized. The
 * allocation runs on in-memory sessions when the object sits two parent levels below an Episode,
 * or on sessions loaded by episode ID when saving. Any change to the authorization list makes that
 * episode redistribute, and the totals read null while the insurance is inactive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
	[Serializable()]
	public class EpisodeInsurance : BusinessObject<EpisodeInsurance>
	{
		private int _episodeInsuranceID;
		private string _name;
		private string _gatekeeper;
		private string _phone;
		private bool _isActive = true;
		private string _insuranceId;
		private string _groupNumber;
		private string _policyOwnersName;
		private DateTime? _policyOwnersDateOfBirth;
		/// <summary>
		/// Created with the object so the constructor can hook its ListChanged event; no member
		/// here replaces the reference afterwards.
		/// </summary>
		private InsuranceAuthorizationCollection _insuranceAuthorizations = new InsuranceAuthorizationCollection();

		/// <summary>
		/// Tally of counted sessions that found no authorization in the last RedistributeSessions
		/// run; it is reset to zero at the start of each run and, unlike the other fields, is
		/// marked Column(false).
		/// </summary>
		[Column(false)]
		private int _sessionsNotAuthorized;

		public EpisodeInsurance()
		{
			// Any change to the authorization list re-raises the derived totals and triggers
			// redistribution through the handler below.
			_insuranceAuthorizations.ListChanged += _insuranceAuthorizations_ListChanged;
		}

		/// <summary>
		/// Notifies bindings that both derived totals may have moved. Only when an Episode sits two
		/// parent levels up does it also ask that episode to redistribute its sessions; a detached
		/// insurance just raises the notifications.
		/// </summary>
		private void _insuranceAuthorizations_ListChanged(object sender, ListChangedEventArgs e)
		{
            PropertyHasChanged("TotalSessionsAuthorized");
            PropertyHasChanged("RemainingSessions");
			if (this.Parent?.Parent != null) ((Episode)this.Parent.Parent).RedistributeSessions();
		}

		public override object GetPrimaryKey()
		{
			return _episodeInsuranceID;
		}

		public int EpisodeInsuranceID => _episodeInsuranceID;


        public string Name
		{
			get { return _name; }
			set
			{
				if (value != _name)
				{
					_name = value;
					PropertyHasChanged("Name");
				}
			}
		}

		public string Gatekeeper
		{
			get { return _gatekeeper; }
			set
			{
				if (value != _gatekeeper)
				{
					_gatekeeper = value;
					PropertyHasChanged("Gatekeeper");
				}
			}
		}

		public string Phone
		{
			get { return _phone; }
			set
			{
				if (value != _phone)
				{
					_phone = value;
					PropertyHasChanged("Phone");
				}
			}
		}

		public bool IsActive
		{
			get { return _isActive; }
			set
			{
				if (value != _isActive)
				{
					_isActive = value;
					PropertyHasChanged("IsActive");
				}
			}
		}

		public string InsuranceId
		{
			get { return _insuranceId; }
			set
			{
				if (value != _insuranceId)
				{
					_insuranceId = value;
					PropertyHasChanged("InsuranceId");
				}
			}
		}

		public string GroupNumber
		{
			get { return _groupNumber; }
			set
			{
				if (value != _groupNumber)
				{
					_groupNumber = value;
					PropertyHasChanged("GroupNumber");
				}
			}
		}

		public string PolicyOwnersName
		{
			get { return _policyOwnersName; }
			set
			{
				if (value != _policyOwnersName)
				{
					_policyOwnersName = value;
					PropertyHasChanged("PolicyOwnersName");
				}
			}
		}

		public DateTime? PolicyOwnersDateOfBirth
		{
			get { return _policyOwnersDateOfBirth; }
			set
			{
				if (value != _policyOwnersDateOfBirth)
				{
					_policyOwnersDateOfBirth = value;
					PropertyHasChanged("PolicyOwnersDateOfBirth");
				}
			}
		}

		public InsuranceAuthorizationCollection InsuranceAuthorizations => _insuranceAuthorizations;

        /// <summary>
        /// Reports dirty when only an authorization changed, so child edits count as edits to the
        /// insurance.
        /// </summary>
        public override bool IsDirty => base.IsDirty ||
                                        InsuranceAuthorizations.IsDirty;


        /// <summary>
        /// Null when inactive or when there are no authorizations, which sets "no coverage" apart
        /// from zero. Otherwise it sums NumberSessionsAuthorized over all authorizations, current
        /// or not, and skips nulls: 10, null and 5 give 15.
        /// </summary>
        public int? TotalSessionsAuthorized
		{
            get
            {
                if (!_isActive) return null;
                if (InsuranceAuthorizations.Count == 0) return null;

                var retVal = 0;
                foreach (var item in InsuranceAuthorizations)
                {
                    if (item.NumberSessionsAuthorized.HasValue)
                        retVal += item.NumberSessionsAuthorized.Value;
                }
                return retVal;
            }
		}
        
		/// <summary>
		/// Same as the total above but adds only authorizations whose IsCurrent is true, so a
		/// non-empty list with none current yields 0, not null.
		/// </summary>
		public int? TotalCurrentSessionsAuthorized
		{
			get
            {
                if (!_isActive) return null;
                if (InsuranceAuthorizations.Count == 0) return null;

                var retVal = 0;
                foreach (var item in InsuranceAuthorizations)
                {
                    if (item.NumberSessionsAuthorized.HasValue && item.IsCurrent)
                        retVal += item.NumberSessionsAuthorized.Value;
                }
                return retVal;
            }
		}

		/// <summary>
		/// Returns the tally left by the last RedistributeSessions call, so it reads 0 until one
		/// has run.
		/// </summary>
		public int? SessionsNotAuthorized
		{
			get
			{
				if (!IsActive) return null;
				return _sessionsNotAuthorized;
			}
		}

		/// <summary>
		/// Rebuilds usage from scratch. All used counts are zeroed first so repeated runs never
		/// double count. Then each CountAsAuthorized session, in start-time order, adds one to the
		/// authorization picked by GetApplicableAuthorization, or to the not-authorized tally if
		/// none fits. A null episodeID needs the insurance attached to an episode, otherwise
		/// GetSessions throws.
		/// </summary>
		public void RedistributeSessions(int? episodeID)
		{
			_sessionsNotAuthorized = 0;

			foreach (var authorization in InsuranceAuthorizations)
			{
				authorization.SetSessionsUsed(0);
			}

			foreach (var session in GetSessions(episodeID))
			{
				if (session.CountAsAuthorized)
				{
					var authToAdjust = GetApplicableAuthorization(session);
					if (authToAdjust != null)
					{

						// Increments the chosen authorization's used count, starting at 1 when it
						// reads null.
						if (authToAdjust.SessionsUsed.HasValue)
							authToAdjust.SetSessionsUsed(authToAdjust.SessionsUsed.HasValue ? authToAdjust.SessionsUsed.Value + 1 : (int?)null);
						else
							authToAdjust.SetSessionsUsed(1);
                    }
					else
					{
						// No authorization with room left covers this session's date, so the
						// session surfaces through SessionsNotAuthorized.
						_sessionsNotAuthorized++;
					}
				}
			}
		}

		/// <summary>
		/// Scans authorizations by ascending StartDate and returns the first that has not reached
		/// its limit and is valid for the session's SessionDate, so earlier authorizations fill
		/// before later ones. Returns null when none qualifies, including for an empty list.
		/// </summary>
		private InsuranceAuthorization GetApplicableAuthorization(Session session)
		{
			foreach (var authorization in InsuranceAuthorizations.OrderBy(a => a.StartDate).ToList())
			{
				if (!authorization.ReachedLimit && authorization.IsValidForDate(session.SessionDate)) return authorization;
			}
			return null;
		}

		/// <summary>
		/// Recomputes usage from the sessions that Session.GetByEpisodeID returns for episodeID. It
		/// then writes each authorization's SessionsUsed back, one parameterized UPDATE per
		/// authorization.
		/// </summary>
		public void SaveSessionsUsed(int episodeID)
		{
			RedistributeSessions(episodeID);

			const string sql = "UPDATE InsuranceAuthorization SET SessionsUsed = @Used WHERE InsuranceAuthorizationID = @ID";
			foreach (var authorization in InsuranceAuthorizations)
			{
				DbParameter[] dbArgs =
				{
					Common.CurrentDataProvider.CreateParameter("@Used", authorization.SessionsUsed),
					Common.CurrentDataProvider.CreateParameter("@ID", authorization.InsuranceAuthorizationID) 
				};
				Common.CurrentDataProvider.ExecuteCommand(sql, dbArgs);
			}
		}

		/// <summary>
		/// Picks the session source: Session.GetByEpisodeID when an ID is given, else the Sessions
		/// of the Episode two parent levels up; with neither it throws. The list is sorted by
		/// StartDateTime so allocation runs chronologically.
		/// </summary>
		private List<Session> GetSessions(int? episodeID)
		{
			SessionCollection sessions;
			if (episodeID.HasValue)
			{
				sessions = Session.GetByEpisodeID(episodeID.Value); //This is when saving
			}
			else if (IsLiveData)
			{
				sessions = ((Episode)Parent.Parent).Sessions; //This is when adding or removing an authorization or sessions
			}
			else throw new Exception("Cannot get sessions for this insurance record.");
			return sessions.OrderBy(s => s.StartDateTime).ToList();
		}

		/// <summary>
		/// True when the object sits two levels below an owner, the case in which in-memory
		/// sessions are used.
		/// </summary>
		private bool IsLiveData => Parent != null && Parent.Parent != null;

		/// <summary>
		/// Sums SessionsRemaining over current authorizations only; an empty list gives 0, and null
		/// comes only from an inactive insurance.
		/// </summary>
		public int? RemainingSessions
		{
			get
			{
				if (!IsActive) return null;
				var retVal = 0;
				foreach (var authorization in InsuranceAuthorizations.ToList())
				{
					if (authorization.IsCurrent) retVal += authorization.SessionsRemaining;
				}
				return retVal;
			}
		}

		public int? SessionsUsed => GetSessionsUsed(false);

	    /// <summary>
	    /// Counts the CountAsAuthorized sessions whose start falls inside at least one
	    /// authorization's date range, optionally only ranges current today. Detached objects query
	    /// the database; attached ones count the episode's in-memory sessions through InRange, so
	    /// unsaved edits are reflected.
	    /// </summary>
	    private int? GetSessionsUsed(bool currentOnly)
		{
			if (!IsActive) return null;
			if (Parent == null || Parent.Parent == null)
			{
				var dyField = "'y'";
				var nowField = "Date()";
				// The DateAdd interval token and the current-date function differ by database
				// type, so both fragments are chosen before the SQL is built.
				if (Common.DatabaseType == DatabaseType.SQLServer)
				{
					dyField = "dy";
					nowField = "GetDate()";
				}

				//When saving and getting session count, use this
				var sql = "SELECT Count(SessionID) FROM\r\n(" +
						  "SELECT  DISTINCT [Session].SessionID\r\n" +
							"FROM         (EpisodeInsurance INNER JOIN\r\n" +
							"                      InsuranceAuthorization ON EpisodeInsurance.EpisodeInsuranceID = InsuranceAuthorization.EpisodeInsuranceID) INNER JOIN\r\n" +
							"                      [Session] ON EpisodeInsurance.EpisodeID = [Session].EpisodeID \r\n" +
							  "WHERE     (EpisodeInsurance.IsActive <> 0) AND ([Session].CountAsAuthorized <> 0) AND (EpisodeInsurance.EpisodeInsuranceID = " + _episodeInsuranceID.ToString() + ")";
				// currentOnly keeps only authorizations whose range holds today, with the end date
				// made inclusive by adding one day and comparing with "<".
				if (currentOnly)
					sql += " AND (StartDate Is Null OR " + nowField + " >= StartDate) AND (EndDate Is Null OR " + nowField + " < DateAdd(" + dyField + ", 1, EndDate))";

				//Need to make sure start/end dates are correct in case they changed since last save
				sql += " AND (StartDate Is Null OR StartDateTime >= StartDate) AND (EndDate Is Null OR StartDateTime < DateAdd(" + dyField + ", 1, EndDate))"
								+ ") AS qrySub";

				// The join yields one row per session and authorization pair, so the DISTINCT
				// subquery stops a session covered by two authorizations from counting twice.
				return (int)Common.CurrentDataProvider.ExecuteScalar(sql, 0);
			}
			else
			{
				//When adding an authorization or sessions, use this to get count
				var episode = (Episode)Parent.Parent;
				// In-memory count for the attached case: one per counted session that InRange
				// accepts.
				var retVal = 0;
				foreach (var session in episode.Sessions)
				{
					if (session.CountAsAuthorized && InRange(session.StartDateTime, currentOnly))
						retVal++;
				}
				return retVal;
			}
		}

		/// <summary>
		/// True when the date lies in any authorization's range; a null start or end acts as an
		/// open bound through far-past and far-future sentinels. The start check compares full
		/// date-times, but the end check uses date.Date, so the whole end day is covered. A session
		/// at 15:00 on an EndDate with no time part is in range. With currentOnly, only current
		/// authorizations match.
		/// </summary>
		private bool InRange(DateTime date, bool currentOnly)
		{
			foreach (var authorization in _insuranceAuthorizations)
			{
				var minDate = authorization.StartDate ?? new DateTime(1900, 1, 1);
				var maxDate = authorization.EndDate ?? new DateTime(3000, 1, 1);
				if (date >= minDate && date.Date <= maxDate)
				{
					if (!currentOnly || authorization.IsCurrent)
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only Name, Gatekeeper and Phone get the 50-character limit; InsuranceId, GroupNumber and
		/// PolicyOwnersName have no length rule here.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Gatekeeper", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Phone", 50));
		}

		/// <summary>
		/// Loads every insurance of an episode and all their authorizations in one round trip. The
		/// batch returns two result sets, and FillAll builds the collection from both.
		/// </summary>
		public static EpisodeInsuranceCollection GetByEpisodeID(int episodeID)
		{
			DbParameter[] dbArgs = { Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID) };

			var sql = "SELECT * FROM EpisodeInsurance WHERE EpisodeID = @EpisodeID;\r\n" +
					  "SELECT * FROM InsuranceAuthorization WHERE EpisodeInsuranceID IN (SELECT EpisodeInsuranceID FROM EpisodeInsurance WHERE EpisodeID = @EpisodeID)";

			var data = Common.CurrentDataProvider.ExecuteDataSet(sql, dbArgs);
			var retVal = new EpisodeInsuranceCollection();
			retVal.FillAll(data);
			return retVal;
		}
	}
}
