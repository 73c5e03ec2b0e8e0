/*
 * Holds one hospitalization entry as three free-text strings plus an integer key, built on the
 * framework's generic business object. Each setter stores a new value and reports the property
 * name through PropertyHasChanged. AddBusinessRules then registers maximum-length checks against
 * those same names, so the name string used in each place must match the property name exactly.
 */
using FENRERA.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Security;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Configuration;
using FENRERA.Data.GlobalGlues;

namespace PeldaRix.BLL
{
	[System.Serializable]
	public class BiopsychosocialHospitalization : FENRERA.Data.BusinessObjects.BusinessObject<BiopsychosocialHospitalization>
	{
		#region Fields and Properties

		#region Fields

		/// <summary>
		/// Key value; it is exposed read-only through BiopsychosocialHospitalizationID, and
		/// GetPrimaryKey returns it boxed as an object.
		/// </summary>
		private int _biopsychosocialHospitalizationID;
		private string _date;
		private string _age;
		private string _reason;

		#endregion Fields


		#region Properties

		#region BiopsychosocialHospitalizationID

		/// <summary>
		/// Unique id for biopsychosocial hospitalization.
		/// </summary>
		/// <value>BiopsychosocialHospitalizationID</value>
		public int BiopsychosocialHospitalizationID { get { return _biopsychosocialHospitalizationID; } }

		#endregion BiopsychosocialHospitalizationID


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
				// String inequality compares contents, so assigning an equal string, or null over
				// null, skips both the store and the change notification. Null and an empty string
				// count as different values.
				if (value != _date)
				{
					_date = value;
					PropertyHasChanged("Date");
				}
			}
		}
		#endregion Date


		#region Age

		/// <summary>
		/// Age
		/// </summary>
		/// <value>Age</value>
		public string Age
		{
			get { return _age; }
			set
			{
				if (value != _age)
				{
					_age = value;
					PropertyHasChanged("Age");
				}
			}
		}
		#endregion Age


		#region Reason

		/// <summary>
		/// Reason
		/// </summary>
		/// <value>Reason</value>
		public string Reason
		{
			get { return _reason; }
			set
			{
				if (value != _reason)
				{
					_reason = value;
					PropertyHasChanged("Reason");
				}
			}
		}
		#endregion Reason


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
			return _biopsychosocialHospitalizationID;
		}

		#endregion GetPrimaryKey


		#region AddBusinessRules

		/// <summary>
		/// Attaches business rules to object properties.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// Date and Age are capped at 50 characters and Reason at 200. Each rule is tied to its
			// property by the same name string that the setters pass to PropertyHasChanged.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Date",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Age",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Reason",200));
		}

		#endregion AddBusinessRules

		#endregion Methods
	}
}
