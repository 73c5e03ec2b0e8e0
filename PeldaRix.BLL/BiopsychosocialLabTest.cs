using FENRERA.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Security;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Configuration;
using FENRERA.Data.GlobalGlues;

namespace PeldaRix.BLL
{
	/// <summary>
	/// One lab test entry: a text date and a text result. Callers can read the row id but cannot
	/// set it.
	/// </summary>
	[System.Serializable]
	public class BiopsychosocialLabTest : FENRERA.Data.BusinessObjects.BusinessObject<BiopsychosocialLabTest>
	{
		#region Fields and Properties

		#region Fields

		private int _biopsychosocialLabTestID;
		private string _date;
		private string _result;

		#endregion Fields


		#region Properties

		#region BiopsychosocialLabTestID

		/// <summary>
		/// Unique id for biopsychosocial lab test.
		/// </summary>
		/// <value>BiopsychosocialLabTestID</value>
		public int BiopsychosocialLabTestID { get { return _biopsychosocialLabTestID; } }

		#endregion BiopsychosocialLabTestID


		#region Date

		/// <summary>
		/// Date 
		/// </summary>
		/// <value>Date</value>
		public string Date
		{
			get { return _date; }
			set
			{
				// Comparison is by string value, so setting the same text again reports no change.
				if (value != _date)
				{
					_date = value;
					PropertyHasChanged("Date");
				}
			}
		}
		#endregion Date


		#region Result

		/// <summary>
		/// Result
		/// </summary>
		/// <value>Result</value>
		public string Result
		{
			get { return _result; }
			set
			{
				if (value != _result)
				{
					_result = value;
					// This string must equal the property name registered in AddBusinessRules.
					PropertyHasChanged("Result");
				}
			}
		}
		#endregion Result


		#endregion Properties

		#endregion Fields and Properties


		#region Methods

		#region GetPrimaryKey

		/// <summary>
		/// Method used by the base class to get objects primary key.
		/// </summary>
		/// <returns>The the objects primary key.</returns>
		public override object GetPrimaryKey()
		{
			return _biopsychosocialLabTestID;
		}

		#endregion GetPrimaryKey


		#region AddBusinessRules

		/// <summary>
		/// Attaches business rules to object properties.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// Date may hold up to 50 characters and Result up to 200.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Date",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Result",200));
		}

		#endregion AddBusinessRules

		#endregion Methods
	}
}
