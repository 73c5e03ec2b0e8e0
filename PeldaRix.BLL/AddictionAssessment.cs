/*
 * Holds one addiction assessment: the date assessed, six descriptive text fields, a level of care
 * and a free comment. Every setter writes its field and calls PropertyHasChanged with the property
 * name only when the new value differs from the stored one, so assigning the same value twice
 * reports one change. AddBusinessRules caps each of the six descriptive fields and LevelOfCare at
 * 100 characters, while Comment is left unlimited. The class defines no loading or query method of
 * its own.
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
	public class AddictionAssessment: FENRERA.Data.BusinessObjects.BusinessObject<AddictionAssessment>
	{
		/// <summary>
		/// Exposed read-only through AddictionAssessmentID and returned by GetPrimaryKey; no member
		/// of this class assigns it.
		/// </summary>
		private int _addictionAssessmentID;
		/// <summary>
		/// Defaults to the current date at midnight when the object is created. Because DateTime is
		/// not nullable, the property can never be empty.
		/// </summary>
		private DateTime _dateAssessed = DateTime.Today;
		private string _intoxicationWithdrawal;
		private string _biomedicalConditions;
		private string _emotionalConditions;
		private string _readinessToChange;
		private string _relapsePotential;
		private string _recoveryEnvironment;
		private string _levelOfCare;
		/// <summary>
		/// Unlike the other text fields, Comment gets no maximum-length rule in AddBusinessRules.
		/// </summary>
		private string _comment;
        //------------------------------------------------
        public override object GetPrimaryKey()
		{
			return _addictionAssessmentID;
		}
		
		#region PROPERTIES
        //------------------------------------------------
        public int AddictionAssessmentID
		{
			get
			{
				return _addictionAssessmentID;
			}
		}

        //------------------------------------------------
        public DateTime DateAssessed
		{
			get
			{
				return _dateAssessed;
			}
			set
			{
				// DateTime compares by value, so setting the same date again is not reported as a
				// change.
				if (value != _dateAssessed)
				{
					_dateAssessed = value;
					PropertyHasChanged("DateAssessed");
				}
			}
		}

        //------------------------------------------------
        public string IntoxicationWithdrawal
		{
			get
			{
				return _intoxicationWithdrawal;
			}
			set
			{
				// String != compares contents, so an equal string from another source is not a
				// change. Null and an empty string count as different values.
				if (value != _intoxicationWithdrawal)
				{
					_intoxicationWithdrawal = value;
					PropertyHasChanged("IntoxicationWithdrawal");
				}
			}
		}

        //------------------------------------------------
        public string BiomedicalConditions
		{
			get
			{
				return _biomedicalConditions;
			}
			set
			{
				if (value != _biomedicalConditions)
				{
					_biomedicalConditions = value;
					PropertyHasChanged("BiomedicalConditions");
				}
			}
		}

        //------------------------------------------------
        public string EmotionalConditions
		{
			get
			{
				return _emotionalConditions;
			}
			set
			{
				if (value != _emotionalConditions)
				{
					_emotionalConditions = value;
					PropertyHasChanged("EmotionalConditions");
				}
			}
		}

        //------------------------------------------------
        public string ReadinessToChange
		{
			get
			{
				return _readinessToChange;
			}
			set
			{
				if (value != _readinessToChange)
				{
					_readinessToChange = value;
					PropertyHasChanged("ReadinessToChange");
				}
			}
		}

        //------------------------------------------------
        public string RelapsePotential
		{
			get
			{
				return _relapsePotential;
			}
			set
			{
				if (value != _relapsePotential)
				{
					_relapsePotential = value;
					PropertyHasChanged("RelapsePotential");
				}
			}
		}

        //------------------------------------------------
        public string RecoveryEnvironment
		{
			get
			{
				return _recoveryEnvironment;
			}
			set
			{
				if (value != _recoveryEnvironment)
				{
					_recoveryEnvironment = value;
					PropertyHasChanged("RecoveryEnvironment");
				}
			}
		}

        //------------------------------------------------
        public string LevelOfCare
		{
			get
			{
				return _levelOfCare;
			}
			set
			{
				if (value != _levelOfCare)
				{
					_levelOfCare = value;
					PropertyHasChanged("LevelOfCare");
				}
			}
		}

        //------------------------------------------------
        public string Comment
		{
			get
			{
				return _comment;
			}
			set
			{
				if (value != _comment)
				{
					_comment = value;
					PropertyHasChanged("Comment");
				}
			}
		}

		#endregion

        //------------------------------------------------
        //------------------------------------------------
        protected override void AddBusinessRules()
		{
            // All seven limits are 100 characters. The names given here are the same strings each
            // setter passes to PropertyHasChanged.
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IntoxicationWithdrawal", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("BiomedicalConditions", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("EmotionalConditions", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("ReadinessToChange", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("RelapsePotential", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("RecoveryEnvironment", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("LevelOfCare", 100));
		}

	}
}
