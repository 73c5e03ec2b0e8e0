/*
 * Records one stage-of-change rating for a named problem, with an optional assessment date and a
 * comment. Setters store a value and call PropertyHasChanged only when it differs.
 * AddBusinessRules limits ProblemAssessed to 200 characters and StageOfChange to 100.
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
	public class AddictionStage: FENRERA.Data.BusinessObjects.BusinessObject<AddictionStage>
	{
		private int _addictionStageID;
		private string _problemAssessed;
		/// <summary>
		/// Nullable and not defaulted, unlike the date in AddictionAssessment, so a new object
		/// starts with no date.
		/// </summary>
		private DateTime? _dateAssessed;
		private string _stageOfChange;
		/// <summary>
		/// Comment has no length rule.
		/// </summary>
		private string _comment;
        //------------------------------------------------
        public override object GetPrimaryKey()
		{
			return _addictionStageID;
		}
		
		#region PROPERTIES
        //------------------------------------------------
        public int AddictionStageID
		{
			get
			{
				return _addictionStageID;
			}
		}

        //------------------------------------------------
        public string ProblemAssessed
		{
			get
			{
				return _problemAssessed;
			}
			set
			{
				if (value != _problemAssessed)
				{
					_problemAssessed = value;
					PropertyHasChanged("ProblemAssessed");
				}
			}
		}

        //------------------------------------------------
        public DateTime? DateAssessed
		{
			get
			{
				return _dateAssessed;
			}
			set
			{
				// Lifted != on DateTime? treats null and a date as different and two nulls as
				// equal, so clearing an already empty date reports nothing.
				if (value != _dateAssessed)
				{
					_dateAssessed = value;
					PropertyHasChanged("DateAssessed");
				}
			}
		}

        //------------------------------------------------
        public string StageOfChange
		{
			get
			{
				return _stageOfChange;
			}
			set
			{
				if (value != _stageOfChange)
				{
					_stageOfChange = value;
					PropertyHasChanged("StageOfChange");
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
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("ProblemAssessed", 200));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("StageOfChange", 100));
		}

	}
}
