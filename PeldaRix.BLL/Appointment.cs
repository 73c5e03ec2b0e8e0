/*
 * Represents one calendar appointment for a Provider, with start and end times, a subject, a note,
 * an all-day flag and a link identifier. Setters store a value and call PropertyHasChanged with
 * the property name only when it differs from the current one. AddBusinessRules caps Subject at 50
 * characters and OutlookLinkID at 255. The times, the note and the flag carry no rule.
 */
using System;
using System.Data.Common;

using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Security;

namespace PeldaRix.BLL
{
	[Serializable]
	public class Appointment: FENRERA.Data.BusinessObjects.BusinessObject<Appointment>
	{
		private int _appointmentID;
		/// <summary>
		/// Holds a Provider object, so the setter's != uses the operator Provider defines, or
		/// compares references if it defines none.
		/// </summary>
		private Provider _provider;
		/// <summary>
		/// Start and End are plain DateTime fields with no initializer, so a new appointment begins
		/// with DateTime.MinValue for both.
		/// </summary>
		private DateTime _start;
		private DateTime _end;
		private string _subject;
		private string _note;
		/// <summary>
		/// Stored independently of Start and End, which keep their times whatever the flag says.
		/// </summary>
		private bool _isAllDayEvent;
		private string _outlookLinkID;
        //------------------------------------------------
        public override object GetPrimaryKey()
		{
			return _appointmentID;
		}
		
		#region PROPERTIES
        //------------------------------------------------
        public int AppointmentID
		{
			get
			{
				return _appointmentID;
			}
		}

        //------------------------------------------------
        public Provider Provider
		{
			get
			{
				return _provider;
			}
			set
			{
				if (value != _provider)
				{
					_provider = value;
					PropertyHasChanged("Provider");
				}
			}
		}

        //------------------------------------------------
        public DateTime Start
		{
			get
			{
				return _start;
			}
			set
			{
				if (value != _start)
				{
					_start = value;
					PropertyHasChanged("Start");
				}
			}
		}

        //------------------------------------------------
        public DateTime End
		{
			get
			{
				return _end;
			}
			set
			{
				if (value != _end)
				{
					_end = value;
					PropertyHasChanged("End");
				}
			}
		}

        //------------------------------------------------
        public string Subject
		{
			get
			{
				return _subject;
			}
			set
			{
				if (value != _subject)
				{
					_subject = value;
					PropertyHasChanged("Subject");
				}
			}
		}

        //------------------------------------------------
        public string Note
		{
			get
			{
				return _note;
			}
			set
			{
				if (value != _note)
				{
					_note = value;
					PropertyHasChanged("Note");
				}
			}
		}

        //------------------------------------------------
        public bool IsAllDayEvent
		{
			get
			{
				return _isAllDayEvent;
			}
			set
			{
				if (value != _isAllDayEvent)
				{
					_isAllDayEvent = value;
					PropertyHasChanged("IsAllDayEvent");
				}
			}
		}

        //------------------------------------------------
        public string OutlookLinkID
		{
			get
			{
				return _outlookLinkID;
			}
			set
			{
				if (value != _outlookLinkID)
				{
					_outlookLinkID = value;
					PropertyHasChanged("OutlookLinkID");
				}
			}
		}
		#endregion

        //------------------------------------------------
        //------------------------------------------------
        protected override void AddBusinessRules()
		{
            // Note has no length rule.
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Subject", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("OutlookLinkID", 255));
		}

	}
}
