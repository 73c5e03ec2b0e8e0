/*
 * Defines an episode medication record and its collection type. Each setter stores the new value
 * and raises PropertyHasChanged only when it differs from the current one, so assigning an equal
 * value raises no notification. Length limits are added in AddBusinessRules for the short text
 * fields.
 */
using System;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
	/// <summary>
	/// Adds nothing to BusinessList; it serves as the named collection type for medications.
	/// </summary>
	[Serializable()]
	public class EpisodeMedicationCollection : BusinessList<EpisodeMedication>
	{

	}

	[Serializable()]
	public class EpisodeMedication : BusinessObject<EpisodeMedication>
	{
		private int _episodeMedicationID;
		private string _name;
		/// <summary>
		/// Both dates are nullable, and no rule here checks them against each other.
		/// </summary>
		private DateTime? _startDate;
		private DateTime? _endDate;
		private string _dosage;
		private string _frequency;
		private string _prescribingPhysician;
		private string _medicationNote;

		public override object GetPrimaryKey()
		{
			return _episodeMedicationID;
		}

		public int EpisodeMedicationID => _episodeMedicationID;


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

		public string Dosage
		{
			get { return _dosage; }
			set
			{
				if (value != _dosage)
				{
					_dosage = value;
					PropertyHasChanged("Dosage");
				}
			}
		}

		public string Frequency
		{
			get { return _frequency; }
			set
			{
				if (value != _frequency)
				{
					_frequency = value;
					PropertyHasChanged("Frequency");
				}
			}
		}

		public string PrescribingPhysician
		{
			get { return _prescribingPhysician; }
			set
			{
				if (value != _prescribingPhysician)
				{
					_prescribingPhysician = value;
					PropertyHasChanged("PrescribingPhysician");
				}
			}
		}

		public string MedicationNote
		{
			get { return _medicationNote; }
			set
			{
				if (value != _medicationNote)
				{
					_medicationNote = value;
					PropertyHasChanged("MedicationNote");
				}
			}
		}

		/// <summary>
		/// Name, Dosage, Frequency and PrescribingPhysician are capped at 50 characters;
		/// MedicationNote and the two dates get no rule here.
		/// </summary>
		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Dosage", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Frequency", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PrescribingPhysician", 50));
		}
	}
}
