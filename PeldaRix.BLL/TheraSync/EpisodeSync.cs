/*
 * Holds the episode, provider and session records that are matched between the local database and
 * an external source, and writes matched results back. EpisodeSync carries one episode's fields,
 * its child sessions and its diagnosis collections. Insert first saves a new Patient row, and
 * Update can deactivate the episode's patient; both then write the diagnosis rows.
 * ProviderSyncCollection.UpdateLocalData applies provider link outcomes.
 * SessionSyncCollection.EstablishLinks adds a database lookup for sessions that base linking left
 * unmatched. General supplies value formatting and conversion helpers, and PropertyMismatch
 * records one field that differs between the two sides.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;

using FENRERA.Data;
using FENRERA.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data.BusinessObjects.Mapping;
using PeldaRix.BLL;
using FENRERA.Data.BusinessObjects.Attributes;
using PeldaRix.BLL.Sorting;
using FENRERA.Exceptions;

namespace PeldaRix.BLL.TheraSync
{
	#region Classes
	/// <summary>
	/// Mapped to the Episode table keyed by EpisodeID; the diagnosis collections carry
	/// Column(false) and are stored separately by UpdateAxis into PlanDiagnosis and written to XML
	/// by WriteAxis.
	/// </summary>
	[Serializable]
	[Table("Episode")]
	[PrimaryKey("EpisodeID")]
	public class EpisodeSync : SyncObjectBase<EpisodeSync>
	{
		/// <summary>
		/// Created with the object so Sessions, IsDirty and RemoveLink can use it without null
		/// checks; Sessions has no setter, so the instance is only replaced from inside this class.
		/// </summary>
		private SessionSyncCollection _sessions = new SessionSyncCollection();
		private Guid _episodeGUID = Guid.NewGuid();

		private int _episodeID;
		/// <summary>
		/// Stays null until Insert saves a new Patient row and copies its key here.
		/// </summary>
		private int? _patientID;
		private string _firstName;
		private string _lastName;
		private string _middleInitial;
		private DateTime? _treatmentStartDate;
		private DateTime? _treatmentEndDate;
		private bool _hadPreviousTreatment;
		private ProviderSync _provider;
		private ProviderSync _supervisor;
		private ProviderSync _intakeInterview;
		private string _iDNumber;
		private DateTime? _lastReviewDate;
		private string _address1;
		private string _address2;
		private string _city;
		private string _state;
		private string _zip;
		private string _homePhone;
		private string _cellPhone;
		private string _workPhone;
		private DateTime? _birthDay;
		private string _gender;
		private string _socialSecurity;
		private string _maritalStatus;
		private string _race;
		private string _employer;
		private string _referalSource;
		private string _psychiatrist;
		private string _physician;
		private string _militaryRank;
		private DateTime? _interviewDate;
		/// <summary>
		/// The diagnosis collections may be null; Insert, Update and OutputToXML each skip a null
		/// collection.
		/// </summary>
		[Column(false)]
		private AxisSyncCollection _axis1;
		[Column(false)]
		private AxisSyncCollection _axis2;
		private string _axis3;
		[Column(false)]
		private AxisSyncCollection _axis4;
		[Column(false)]
		private AxisSyncCollection _dsm5;
		/// <summary>
		/// Holds the picklist entry itself; the CurrentAxis5 and PriorAxis5 string properties
		/// convert to and from it.
		/// </summary>
		[PickList("Axis V")]
		private PickListValue _currentAxis5;
		[PickList("Axis V")]
		private PickListValue _priorAxis5;
		private string _generalNotes;
		private string _department;
		private string _setting;
		private string _familyHistory;
		private string _developmentalHistory;
		private string _substanceHistory;
		private string _socioEconomicHistory;
		private string _psychiatricHistory;
		private string _medicalHistory;
		/// <summary>
		/// When false, Update deactivates the patient behind this episode and clears its sessions'
		/// ExternalID before saving.
		/// </summary>
		[Column(false)]
		private bool _isActive = true;

		/// <summary>
		/// Internal so SessionSyncCollection.EstablishLinks can hand it to the SessionSync objects
		/// it builds from database rows.
		/// </summary>
		[Column(false)]
		internal ProviderSyncCollection _providerList;

		public EpisodeSync() { }

		/// <summary>
		/// Both reader constructors pass the provider list to the base and also keep it for the
		/// session loading done later in EstablishLinks.
		/// </summary>
		public EpisodeSync(XmlReader reader, ProviderSyncCollection providerList) : base(reader,providerList)
		{
			_providerList = providerList;
		}

		public EpisodeSync(IDataReader reader, ProviderSyncCollection providerList) : base(reader,providerList)
		{
			_providerList = providerList;
		}
		
		#region Properties

		public override object GetPrimaryKey()
		{
			return _episodeID;
		}

		public int EpisodeID
		{
			get { return _episodeID; }
		}

		public string FirstName
		{
			get { return _firstName; }
			set { _firstName = value; }
		}

		public string LastName
		{
			get { return _lastName; }
			set { _lastName = value; }
		}

		public string MiddleInitial
		{
			get { return _middleInitial; }
			set { _middleInitial = value; }
		}

		public DateTime? TreatmentStartDate
		{
			get { return _treatmentStartDate; }
			set { _treatmentStartDate = value; }
		}

		public DateTime? TreatmentEndDate
		{
			get { return _treatmentEndDate; }
			set { _treatmentEndDate = value; }
		}

		public bool HadPreviousTreatment
		{
			get { return _hadPreviousTreatment; }
			set { _hadPreviousTreatment = value; }
		}

		public ProviderSync Provider
		{
			get { return _provider; }
			set { _provider = value; }
		}

		public ProviderSync Supervisor
		{
			get { return _supervisor; }
			set { _supervisor = value; }
		}

		public ProviderSync IntakeInterview
		{
			get { return _intakeInterview; }
			set { _intakeInterview = value; }
		}

		public string IDNumber
		{
			get { return _iDNumber; }
			set { _iDNumber = value; }
		}

		public DateTime? LastReviewDate
		{
			get { return _lastReviewDate; }
			set { _lastReviewDate = value; }
		}

		public string Address1
		{
			get { return _address1; }
			set { _address1 = value; }
		}

		public string Address2
		{
			get { return _address2; }
			set { _address2 = value; }
		}

		public string City
		{
			get { return _city; }
			set { _city = value; }
		}

		public string State
		{
			get { return _state; }
			set { _state = value; }
		}

		public string Zip
		{
			get { return _zip; }
			set { _zip = value; }
		}

		public string HomePhone
		{
			get { return _homePhone; }
			set { _homePhone = value; }
		}

		public string CellPhone
		{
			get { return _cellPhone; }
			set { _cellPhone = value; }
		}

		public string WorkPhone
		{
			get { return _workPhone; }
			set { _workPhone = value; }
		}

		public DateTime? BirthDay
		{
			get { return _birthDay; }
            set
            {
                // Dates before January 1, 1753 are rejected; the message uses the current first
                // and last names, so if they are assigned after BirthDay it shows them blank. A
                // null value passes and clears the date.
                if (value.HasValue && value.HasValue && value < new DateTime(1753, 1, 1))
                {
                    throw new ApplicationException(value.Value.ToShortDateString() + " is an invalid birthday.  Please correct it in Therapist Helper for patient " + _firstName + " " + _lastName);
                }
                _birthDay = value;
            }
		}

		public string Gender
		{
			get { return _gender; }
			set { _gender = value; }
		}

		public string SocialSecurity
		{
			get { return _socialSecurity; }
			set { _socialSecurity = value; }
		}

		public string MaritalStatus
		{
			get { return _maritalStatus; }
			set { _maritalStatus = value; }
		}

		public string Race
		{
			get { return _race; }
			set { _race = value; }
		}

		public string Employer
		{
			get { return _employer; }
			set { _employer = value; }
		}

		public string ReferalSource
		{
			get { return _referalSource; }
			set { _referalSource = value; }
		}

		public string Psychiatrist
		{
			get { return _psychiatrist; }
			set { _psychiatrist = value; }
		}

		public string Physician
		{
			get { return _physician; }
			set { _physician = value; }
		}

		public string MilitaryRank
		{
			get { return _militaryRank; }
			set { _militaryRank = value; }
		}

		public DateTime? InterviewDate
		{
			get { return _interviewDate; }
			set { _interviewDate = value; }
		}

		public AxisSyncCollection Axis1
		{
			get { return _axis1; }
            set {  _axis1 = value;}
		}

        public AxisSyncCollection Axis2
		{
            get { return _axis2; }
            set { _axis2 = value; }
		}

		public string Axis3
		{
            get { return _axis3; }
            set { _axis3 = value; }
		}
		public AxisSyncCollection Axis4
		{
            get { return _axis4; }
            set { _axis4 = value; }
		}
        public AxisSyncCollection Dsm5
        {
            get { return _dsm5; }
            set { _dsm5 = value; }
        }

		public string CurrentAxis5
		{
			get
			{
				return _currentAxis5 == null ? null : _currentAxis5.ToString();
			}
			// A null value clears the entry; any other text is looked up in picklist 1 with
			// Find(value, false), and the getter returns the entry's ToString, which need not
			// match the text passed in.
			set
			{
				if (value == null)
					_currentAxis5 = null;
				else
					_currentAxis5 = PickList.GetPickList(1).Find(value, false);
			}
		}

		public string PriorAxis5
		{
			get
			{
				return _priorAxis5 == null ? null : _priorAxis5.ToString();
			}
			// Same lookup as CurrentAxis5, against the same picklist.
			set
			{
				if (value == null)
					_priorAxis5 = null;
				else
					_priorAxis5 = PickList.GetPickList(1).Find(value, false);
			}
		}


		/// <summary>
		/// ClinicalNotes reads and writes _generalNotes, and EconomicHistory reads and writes
		/// _socioEconomicHistory; the property names differ from the field names.
		/// </summary>
		public string ClinicalNotes
		{
			get { return _generalNotes; }
			set { _generalNotes = value; }
		}

		public string Department
		{
			get { return _department; }
			set { _department = value; }
		}

		public string Setting
		{
			get { return _setting; }
			set { _setting = value; }
		}

		public string FamilyHistory
		{
			get { return _familyHistory; }
			set { _familyHistory = value; }
		}

		public string DevelopmentalHistory
		{
			get { return _developmentalHistory; }
			set { _developmentalHistory = value; }
		}

		public string SubstanceHistory
		{
			get { return _substanceHistory; }
			set { _substanceHistory = value; }
		}

		public string EconomicHistory
		{
			get { return _socioEconomicHistory; }
			set { _socioEconomicHistory = value; }
		}

		public string PsychiatricHistory
		{
			get { return _psychiatricHistory; }
			set { _psychiatricHistory = value; }
		}

		public string MedicalHistory
		{
			get { return _medicalHistory; }
			set { _medicalHistory = value; }
		}

		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}

		public SessionSyncCollection Sessions
		{
			get { return _sessions; }
		}
		#endregion
		
		/// <summary>
		/// An episode whose own fields are unchanged still counts as dirty when its session
		/// collection reports changes.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty ||
					_sessions.IsDirty;
			}
		}

		/// <summary>
		/// The Patient row is saved first so _patientID is set before base.Insert writes the
		/// episode. Diagnosis rows are written after base.Insert because each carries _episodeID.
		/// Only collections whose BeenUpdated is true are written, and no delete is done because a
		/// new episode has no rows yet. Axis3 and Axis4 are not sent to PlanDiagnosis here.
		/// </summary>
		public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
		{
			Patient p = BusinessObject<Patient,int>.CreateNew();
			p.IsActive = true;
            p.IsTemplate = false;
			p.Save();

			_patientID = p.PatientID;

			base.Insert(parentObject, propertyMap);
			
            if (this.Axis1 != null && this.Axis1.BeenUpdated)
            {
                this.UpdateAxis(this.Axis1, 1, false);
            }
            if (this.Axis2 != null && this.Axis2.BeenUpdated)
            {
                this.UpdateAxis(this.Axis2, 2, false);
            }

            if (this.Dsm5 != null && this.Dsm5.BeenUpdated)
            {
                // Dsm5 entries are stored with DiagnosisTypeID 0, beside types 1 and 2 for Axis1
                // and Axis2.
                this.UpdateAxis(this.Dsm5, 0, false);
            }
        }


        /// <summary>
        /// For an inactive episode, two commands run before base.Update: the patient linked through
        /// Episode.PatientID is marked inactive, and every session of this episode loses its
        /// ExternalID. Each diagnosis collection with BeenUpdated is then replaced, deleting first
        /// so old rows of that type do not remain.
        /// </summary>
        public override void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
		{
			if (!_isActive)
			{
				Common.CurrentDataProvider.ExecuteCommand("UPDATE Patient SET IsActive = 0 WHERE PatientID IN (SELECT PatientID FROM Episode WHERE EpisodeID = " + _episodeID.ToString() + ")");
				Common.CurrentDataProvider.ExecuteCommand("UPDATE [Session] SET ExternalID = Null WHERE EpisodeID = " + _episodeID.ToString());
			}

			base.Update(parentObject, propertyMap);

            if (this.Axis1 != null && this.Axis1.BeenUpdated)
            {
                this.UpdateAxis(this.Axis1, 1, true);
            }
            if (this.Axis2 != null && this.Axis2.BeenUpdated)
            {
                this.UpdateAxis(this.Axis2, 2, true);
            }

            if (this.Dsm5 != null && this.Dsm5.BeenUpdated)
            {
                this.UpdateAxis(this.Dsm5, 0, true);
            }
		}

        /// <summary>
        /// With doDelete true, every PlanDiagnosis row for this episode and type is removed, then
        /// one row is inserted per entry. For example, an Axis2 collection of 3 entries on Update
        /// leaves exactly 3 type-2 rows; an updated but empty collection leaves none.
        /// </summary>
        private void UpdateAxis(AxisSyncCollection axes, int type, bool doDelete)
		{
			if (doDelete)
				Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PlanDiagnosis WHERE EpisodeID = " + _episodeID.ToString() + " AND DiagnosisTypeID = " + type.ToString());

			foreach (AxisSync axis in axes)
			{
				// A new parameter array is built for each entry, so no parameter object is reused
				// across commands.
				System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[4];
				parms[0] = Common.CurrentDataProvider.CreateParameter("@EpisodeID", _episodeID);
				parms[1] = Common.CurrentDataProvider.CreateParameter("@DiagnosisTypeID", type);
				parms[2] = Common.CurrentDataProvider.CreateParameter("@Description", axis.Descripiton);
				parms[3] = Common.CurrentDataProvider.CreateParameter("@LegalCode", axis.LegalCode);

				Common.CurrentDataProvider.ExecuteCommand("INSERT INTO PlanDiagnosis (EpisodeID, DiagnosisTypeID, Description, LegalCode) VALUES (@EpisodeID, @DiagnosisTypeID, @Description, @LegalCode)", parms);
			}
		}
		
		/// <summary>
		/// An episode fails validation unless both LastName and FirstName hold a value.
		/// </summary>
		protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(CommonRules.StringRequired, "LastName");
			ValidationRules.AddRule(CommonRules.StringRequired, "FirstName");
        }

		/// <summary>
		/// Null names concatenate as empty text, so a null FirstName gives "LastName, " with
		/// nothing after the comma.
		/// </summary>
		public override string ToString()
		{
			return this.LastName + ", " + this.FirstName;
		}

		/// <summary>
		/// Builds the lowercase matching key, with null names treated as empty; last name "Gray",
		/// first "Ann", initial "T" gives "gray,ann,t", and without an initial "gray,ann".
		/// </summary>
		public override string CompareValue()
		{
			if (_middleInitial != null)
				return (_lastName ?? String.Empty).ToLower() + "," + (_firstName ?? String.Empty).ToLower() + "," + _middleInitial.ToLower();
			else
				return (_lastName ?? String.Empty).ToLower() + "," + (_firstName ?? String.Empty).ToLower();
		}

		/// <summary>
		/// The secondary matching key is the ID number, or an empty string when it is null.
		/// </summary>
		public override string CompareAltValue()
		{
			if (_iDNumber == null)
				return "";
			else
				return _iDNumber;
		}
		
		/// <summary>
		/// After base linking, the external episode's session list, if any, is attached to this
		/// episode's sessions. Parent is set first because SessionSyncCollection.EstablishLinks
		/// casts Parent to EpisodeSync. Local sessions left without a link are given the Delete
		/// action, and AutoMatch then runs on the sessions.
		/// </summary>
		public override void AddLink(SyncObjectBase<EpisodeSync> externalItem, bool isNew)
		{
			base.AddLink(externalItem, isNew);

			if (((EpisodeSync)externalItem).Sessions.ExternalObjects != null)
			{
				if (this.Sessions.Parent == null)
					this.Sessions.Parent = this;

				this.Sessions.ExternalObjects = ((EpisodeSync)externalItem).Sessions.ExternalObjects;
				this.Sessions.EstablishLinks(SyncAction.Delete);
				this.Sessions.AutoMatch();
			}
		}

		/// <summary>
		/// Clears the external session list and unlinks every session that still has a link, so no
		/// child keeps a link once its episode's link is gone.
		/// </summary>
		public override void RemoveLink()
		{
			base.RemoveLink();

			_sessions.ExternalObjects = null;
			foreach (SessionSync session in _sessions)
			{
				if (session.SyncLink != null)
					session.RemoveLink();
			}
		}


		/// <summary>
		/// Appends one group per non-null diagnosis collection after the base output, in the order
		/// Axis1, Axis2, Axis4 and Dsm5.
		/// </summary>
		internal override void OutputToXML(XmlWriter writer, string elementName)
		{
			base.OutputToXML(writer, elementName);

		    if (this._axis1 != null)
		    {
		        WriteAxis(writer, this._axis1, 1);
		    }

		    if (this._axis2 != null)
		    {
		        WriteAxis(writer, this._axis2, 2);
		    }

            

			if (this._axis4 != null)
			{
				WriteAxis(writer, this._axis4, 4);
			}

			if (this._dsm5 != null)
			{
				// Tag "ICD" with number 10 yields an "ICD10Diagnoses" wrapper holding "ICD10"
				// elements.
				WriteAxis(writer, this._dsm5, 10,"ICD");
			}

		}

        /// <summary>
        /// Writes a wrapper named tag + number + "Diagnoses" holding one tag + number element per
        /// entry. For Axis4 with two entries this gives Axis4Diagnoses with two Axis4 children, and
        /// an empty collection still writes an empty wrapper. Code and Description attributes are
        /// left out when null.
        /// </summary>
        private void WriteAxis(XmlWriter writer, AxisSyncCollection axes, int number,string tag="Axis")
		{
			writer.WriteStartElement( tag+ number.ToString()+ "Diagnoses");
			foreach (AxisSync axis in axes)
			{
				writer.WriteStartElement(tag + number.ToString());
				if (axis.LegalCode != null)
					writer.WriteAttributeString("Code", axis.LegalCode);
				if (axis.Descripiton != null)
					writer.WriteAttributeString("Description", axis.Descripiton);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}
	}

	public class General
	{
		/// <summary>
		/// The field name suffix is checked before the value's type: "StartDateTime" ends in
		/// "Time", so only the short time is returned, and a name ending in "Time" or "Date"
		/// requires a DateTime value. Strings that begin with an RTF header are converted to plain
		/// text. The value must not be null.
		/// </summary>
		internal static string XMLValue(string fieldName, object value)
		{
			if (fieldName.EndsWith("Time"))
				return ((DateTime)value).ToShortTimeString();
			else if (fieldName.EndsWith("Date"))
				return ((DateTime)value).ToShortDateString();
			else if ((value is string) && value.ToString().StartsWith("{\\rtf1\\"))
			{
				// The RichTextBox parses the RTF and its Text property gives the plain text, so
				// this path depends on Windows Forms.
				System.Windows.Forms.RichTextBox box = new System.Windows.Forms.RichTextBox();
				box.Rtf = value.ToString();
				return box.Text;
			}
			else
			{
				return value.ToString();
			}
		}

        /// <summary>
        /// Plain and nullable bool, decimal, DateTime and int targets go through Convert, so "42"
        /// with an int? target becomes 42; any other target type gets the value back unchanged. A
        /// null value becomes the type's default, not null.
        /// </summary>
        internal static object ConvertValue(Type type, object value)
        {
            if (type == typeof(bool) || type == typeof(bool?))
                return Convert.ToBoolean(value);
            if (type == typeof(decimal) || type == typeof(decimal?))
                return Convert.ToDecimal(value);
            if (type == typeof(DateTime) || type == typeof(DateTime?))
                return Convert.ToDateTime(value);
            if (type == typeof(int) || type == typeof(int?))
                return Convert.ToInt32(value);
            return value;
        }
	}

	public class PropertyMismatchCollection : List<PropertyMismatch>
	{
	}

	/// <summary>
	/// Describes one field whose local and external values differ, with optional lookup objects for
	/// display and the direction chosen for the update, which starts as NotSet.
	/// </summary>
	public class PropertyMismatch
	{
		private string _fieldName;
		private string _peldaRixValue;
		private string _externalValue;
		private bool _isLookup;
		private object _peldarixLookup;
		private object _externalLookup;
		private UpdateLocation _updateLocation = UpdateLocation.NotSet;

		#region Properties
		public string FieldName
		{
			get { return _fieldName; }
			set { _fieldName = value; }
		}

		public string PeldaRixValue
		{
			get { return _peldaRixValue; }
			set { _peldaRixValue = value; }
		}

		public string ExternalValue
		{
			get { return _externalValue; }
			set { _externalValue = value; }
		}

		public bool IsLookup
		{
			get { return _isLookup; }
			set { _isLookup = value; }
		}

		public object PeldarixLookup
		{
			get { return _peldarixLookup; }
			set { _peldarixLookup = value; }
		}

		public object ExternalLookup
		{
			get { return _externalLookup; }
			set { _externalLookup = value; }
		}

		public UpdateLocation UpdateLocation
		{
			get { return _updateLocation; }
			set { _updateLocation = value; }
		}

		/// <summary>
		/// The lookup object's text is shown when one is present; otherwise the raw string is
		/// shown.
		/// </summary>
		public string PeldaRixDisplayValue
		{
			get
			{
				return this.PeldarixLookup == null ? this.PeldaRixValue : this.PeldarixLookup.ToString();
			}
		}

		public string ExternalDisplayValue
		{
			get
			{
				return this.ExternalLookup == null ? this.ExternalValue : this.ExternalLookup.ToString();
			}
		}

		public string FriendlyFieldName
		{
			get
			{
				return Common.ConvertToFriendlyName(_fieldName);
			}
		} 
		#endregion
	}

	/// <summary>
	/// Provider collection whose unmatched local items are deactivated rather than deleted, as
	/// DeleteAction and UpdateLocalData show.
	/// </summary>
	[Serializable]
	public class ProviderSyncCollection : SyncCollectionBase<ProviderSync>
	{
		#region Properties
		public override string TypeDescription
		{
			get { return "Provider"; }
		}

		protected override string DeleteAction
		{
			get { return "Deactivating"; }
		} 
		#endregion


		/// <summary>
		/// Must run on the local collection, which holds ExternalObjects. Local items whose link
		/// was removed lose their ExternalID; unlinked items marked Delete also become inactive,
		/// and both kinds are marked dirty. Each unlinked external item marked Transfer is added as
		/// new. If its ExternalID is in InactiveIDList, the existing provider is reactivated
		/// outside the Essential edition; otherwise it is added active, or inactive in Essential.
		/// Linked external items push their values to the local side through TransferToLocal.
		/// </summary>
		public override void UpdateLocalData()
		{

			if (this.ExternalObjects == null)
				throw new Exception("Cannot call UpdateLocalData from the External objects");

			string sql;
			// Outside the Essential edition, providers already inactive in the database lose their
			// ExternalID before items are processed.
			if (Common.EditionMode != EditionMode.Essential)
			{
				// Reset ExternalID for providers that were deativated in PeldaRix
				sql = "UPDATE Provider SET ExternalID = Null WHERE IsActive = 0";
				Common.CurrentDataProvider.ExecuteCommand(sql);
			}

			foreach (ProviderSync item in this)
			{
				if (item.LinkRemoved)
				{
					item.ExternalID = null;
					item.MarkDirty();
				}
				else if (item.SyncLink == null && item.UnlinkedAction == SyncAction.Delete)
				{
					item.ExternalID = null;
					item.IsActive = false;
					item.MarkDirty();
				}
			}


			foreach (ProviderSync item in ExternalObjects)
			{
				if (item.SyncLink == null && item.UnlinkedAction == SyncAction.Transfer)
				{
					if (item.ExternalID != null && InactiveIDList.Contains(item.ExternalID))
					{
						if (Common.EditionMode != EditionMode.Essential)
						{
							Provider.ActivateProviderByExternalID(item.ExternalID);
						}
					}
					else
					{
						if (Common.EditionMode == EditionMode.Essential)
						{
							item.IsActive = false;
						}
						else
						{
							item.IsActive = true;
						}
					}
					// The user ID is the first and last name joined with no separator, so "Ann"
					// and "Gray" give "AnnGray", passed through TrimLength with a limit of 50 by
					// the setter.
					item.UserID = item.FirstName + item.LastName;
					item.IsNew = true;
					this.Add(item);
				}
				else if (item.SyncLink != null)
				{
					item.SyncLink.TransferToLocal();
				}
			}
		}
	}

	/// <summary>
	/// Mapped to the Provider table keyed by ProviderID; new instances start active.
	/// </summary>
	[Serializable]
	[Table("Provider")]
	[PrimaryKey("ProviderID")]
	public class ProviderSync :SyncObjectBase<ProviderSync>
	{

		private int _providerID;
		private string _firstName;
		private string _lastName;
		private string _middleInitial;
		private string _degree;
		private string _title;
		private string _license;
		private string _userID;
		private string _activationCode;
		private int _securityLevelID = 3;
		private bool _isActive = true;
		private Guid _providerGUID = Guid.NewGuid();

		#region Constructors

		public ProviderSync() { }

		public ProviderSync(XmlReader reader) : base(reader) { }
		#endregion

		#region Properties

		public override object GetPrimaryKey()
		{
			return _providerID;
		}

		public int ProviderID
		{
			get { return _providerID; }
		}

		public string FirstName
		{
			get { return _firstName; }
			// Once _activationCode holds a value, assignments to FirstName, LastName and
			// MiddleInitial are ignored. Otherwise the value passes through TrimLength with a
			// limit of 50, or 1 for MiddleInitial.
			set 
			{
				if (_activationCode == null)
					_firstName = TrimLength(value, 50); 
			}
		}

		public string LastName
		{
			get { return _lastName; }
			set 
			{
				if (_activationCode == null)
					_lastName = TrimLength(value, 50); 
			}
		}

		public string MiddleInitial
		{
			get { return _middleInitial; }
			set 
			{
				if (_activationCode == null)
					_middleInitial = TrimLength(value, 1); 
			}
		}

		public string Degree
		{
			get { return _degree; }
			set { _degree = TrimLength(value, 50); }
		}

		public string Title
		{
			get { return _title; }
			set { _title = TrimLength(value, 50); }
		}

		public string License
		{
			get { return _license; }
			set { _license = TrimLength(value, 50); }
		}

		public string UserID
		{
			get { return _userID; }
			set { _userID = TrimLength(value, 50); }
		}
		public bool IsActive
		{
			get { return _isActive; }
			set { _isActive = value; }
		}
		
		#endregion
		
		protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(CommonRules.StringRequired, "LastName");
			ValidationRules.AddRule(CommonRules.StringRequired, "FirstName");
        }

		public override string ToString()
		{
			return this.LastName + ", " + this.FirstName;
		}

		/// <summary>
		/// Matching key is lowercase "last,first" with no middle initial, so two providers
		/// differing only by initial give the same key.
		/// </summary>
		public override string CompareValue()
		{
			return this.LastName.ToLower() + "," + this.FirstName.ToLower();
		}

		/// <summary>
		/// Equality compares the "LastName, FirstName" text, so two providers with the same names
		/// are equal whatever their other fields hold.
		/// </summary>
		public override bool Equals(object obj)
		{
			return this.ToString() == obj.ToString();
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

	}

    
	[Serializable]
	public class SessionSyncCollection : SyncCollectionBase<SessionSync>
	{
		/// <summary>
		/// The database lookup in EstablishLinks runs only when this date is set.
		/// </summary>
		private DateTime? _filterDate;

		#region Properties
		public DateTime? FilterDate
		{
			get { return _filterDate; }
			set { _filterDate = value; }
		}
		public override string TypeDescription
		{
			get { return "Session"; }
		} 
		#endregion

		/// <summary>
		/// After base linking, and only when FilterDate is set and the parent episode is linked,
		/// each external session still unlinked and with a start time is looked up locally. The
		/// first lookup is by the same ExternalID; the second looks for an unclaimed session in
		/// this episode with the same start time. A found session is added to the parent's sessions
		/// and linked as existing. Otherwise it may be marked Transfer.
		/// </summary>
		public override void EstablishLinks(SyncAction lostLinkAction)
		{
			base.EstablishLinks(lostLinkAction);

			if (this._filterDate != null)
			{
				// Parent must already be an EpisodeSync; EpisodeSync.AddLink sets it before
				// calling this method.
				EpisodeSync parentEpisode = (EpisodeSync)this.Parent;

				if (parentEpisode.SyncLink != null)
				{
					foreach (SessionSync item in ((EpisodeSync)parentEpisode.SyncLink.ExternalItem).Sessions.ExternalObjects)
					{
						if (item.SyncLink == null)
						{
				            if (item.StartDateTime != null)
				            {
				                SessionSync localItem=null;
				                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[1];
				                parms[0] = Common.CurrentDataProvider.CreateParameter("@ExternalID", item.ExternalID);
				                IDataReader reader = Common.CurrentDataProvider.ExecuteReader(System.Data.CommandType.Text,
				                                                                              @"SELECT SessionID AS SessionSyncID, SessionID, EpisodeID, ProviderID, StartDateTime, EndDateTime, Modality, CPTCode, IsBillableContact, ExternalID
                FROM [Session] WHERE ExternalID = @ExternalID ", parms);

				                // Only the first matching row is used; the reader is closed before
				                // the second query runs.
				                if (reader.Read())
				                {
				                    localItem = new SessionSync(reader,parentEpisode._providerList);
				                }
				                reader.Close();
				                reader.Dispose();

				                if (localItem == null)
				                {
				                    System.Data.Common.DbParameter[] parms2 = new System.Data.Common.DbParameter[3];
				                    parms2[0] = Common.CurrentDataProvider.CreateParameter("@EpisodeID", parentEpisode.EpisodeID);
				                    parms2[1] = Common.CurrentDataProvider.CreateParameter("@StartDateTime", item.StartDateTime);
				                    IDataReader reader2 = Common.CurrentDataProvider.ExecuteReader(System.Data.CommandType.Text,
				                                                                                  @"SELECT SessionID AS SessionSyncID, SessionID, EpisodeID, ProviderID, StartDateTime, EndDateTime, Modality, CPTCode, IsBillableContact, ExternalID
                FROM [Session] WHERE ExternalID Is Null AND EpisodeID = @EpisodeID AND StartDateTime = @StartDateTime", parms2);

				                    if (reader2.Read())
				                    {
				                        localItem = new SessionSync(reader2,parentEpisode._providerList);
				                        // A second row means the start time is ambiguous, so the
				                        // match is dropped; two unclaimed sessions at the same
				                        // time in one episode are never linked this way.
				                        if (reader2.Read()) // more than one matches on episode/date/time
				                        {
				                            localItem = null;
				                        }
				                    }
				                    reader2.Close();
				                    reader2.Dispose();
				                }

				                if (localItem != null)
				                {
				                    parentEpisode.Sessions.Add(localItem);
				                    localItem.Parent = parentEpisode;
				                    localItem.AddLink(item, false);
				                }
				                else
				                {
				                    // A session with no local match is marked Transfer only when
				                    // DefaultNewIntoExternal is true; otherwise its action is left
				                    // unchanged.
				                    if (DefaultNewIntoExternal)
				                        item.UnlinkedAction = SyncAction.Transfer;
				                }
				            }
						}
					}
				}
			}
		}

	} 
	#endregion
}
