/*
 * Represents one prior-treatment record: an integer key plus eight free-text fields for the
 * provider's type, name, city, state and phone, the diagnosis, the intervention modality and
 * whether it helped. It derives from the framework's generic business object, and every setter
 * follows the same pattern: compare with the stored value, assign, then report the property name
 * through PropertyHasChanged. AddBusinessRules caps each of the eight strings at 50 characters,
 * keyed by the same name strings. Renaming a property therefore means updating its field, the
 * string in its setter and the string in its rule together.
 */
using System;
using FENRERA.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Security;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Configuration;
using FENRERA.Data.GlobalGlues;

namespace PeldaRix.BLL
{
	/// <summary>
	/// Marked serializable so the runtime can serialize instances; every field here is an int or a
	/// string.
	/// </summary>
	[System.Serializable]
	public class BiopsychosocialPriorHistory : FENRERA.Data.BusinessObjects.BusinessObject<BiopsychosocialPriorHistory>
	{
		#region Fields and Properties

		#region Fields

		/// <summary>
		/// Its property has no setter, so callers cannot assign it; GetPrimaryKey hands back this
		/// value.
		/// </summary>
		private int _biopsychosocialPriorHistoryID;
		private string _type;
		private string _name;
		private string _city;
		private string _state;
		private string _phone;
		private string _diagnosis;
		private string _interventionModality;
		/// <summary>
		/// Stored as free text like the other fields, so WasBeneficial holds whatever string the
		/// caller supplies rather than a true or false value.
		/// </summary>
		private string _wasBeneficial;

		#endregion Fields


		#region Properties

		#region BiopsychosocialPriorHistoryID

		/// <summary>
		/// Unique id for biopsychosocial prior history.
		/// </summary>
		/// <value>BiopsychosocialPriorHistoryID</value>
		public int BiopsychosocialPriorHistoryID { get { return _biopsychosocialPriorHistoryID; } }

		#endregion BiopsychosocialPriorHistoryID


		#region Type

		/// <summary>
		/// Type 
		/// </summary>
		/// <value>Type</value>
		public string Type
		{
			get { return _type; }
			set
			{
				// Because of this guard, assigning the current value again, including null over
				// null, neither changes the field nor calls PropertyHasChanged. Null and an empty
				// string are treated as different values.
				if (value != _type)
				{
					_type = value;
					PropertyHasChanged("Type");
				}
			}
		}
		#endregion Type


		#region Name

		/// <summary>
		/// Name
		/// </summary>
		/// <value>Name</value>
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
		#endregion Name


		#region City

		/// <summary>
		/// City
		/// </summary>
		/// <value>City</value>
		public string City
		{
			get { return _city; }
			set
			{
				if (value != _city)
				{
					_city = value;
					PropertyHasChanged("City");
				}
			}
		}
		#endregion City


		#region State

		/// <summary>
		/// State
		/// </summary>
		/// <value>State</value>
		public string State
		{
			get { return _state; }
			set
			{
				if (value != _state)
				{
					_state = value;
					PropertyHasChanged("State");
				}
			}
		}
		#endregion State


		#region Phone

		/// <summary>
		/// Phone
		/// </summary>
		/// <value>Phone</value>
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
		#endregion Phone


		#region Diagnosis

		/// <summary>
		/// Diagnosis
		/// </summary>
		/// <value>Diagnosis</value>
		public string Diagnosis
		{
			get { return _diagnosis; }
			set
			{
				if (value != _diagnosis)
				{
					_diagnosis = value;
					PropertyHasChanged("Diagnosis");
				}
			}
		}
		#endregion Diagnosis


		#region InterventionModality

		/// <summary>
		/// InterventionModality
		/// </summary>
		/// <value>InterventionModality</value>
		public string InterventionModality
		{
			get { return _interventionModality; }
			set
			{
				if (value != _interventionModality)
				{
					_interventionModality = value;
					PropertyHasChanged("InterventionModality");
				}
			}
		}
		#endregion InterventionModality


		#region WasBeneficial

		/// <summary>
		/// WasBeneficial
		/// </summary>
		/// <value>WasBeneficial</value>
		public string WasBeneficial
		{
			get { return _wasBeneficial; }
			set
			{
				if (value != _wasBeneficial)
				{
					_wasBeneficial = value;
					PropertyHasChanged("WasBeneficial");
				}
			}
		}
		#endregion WasBeneficial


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
			// The key is an int, so the returned object is a boxed copy; changing it does not
			// touch the field.
			return _biopsychosocialPriorHistoryID;
		}

		#endregion GetPrimaryKey


		#region AddBusinessRules

		/// <summary>
		/// Attaches business rules to object properties.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// Phone and Diagnosis get the same 50-character cap as the short name fields, unlike
			// Reason in the hospitalization record, which allows 200.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Type",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("City",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("State",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Phone",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Diagnosis",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("InterventionModality",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("WasBeneficial",50));
		}

		#endregion AddBusinessRules

		#endregion Methods
	}
}
