/*
 * Holds one treatment episode for a patient: demographics, clinical notes, plan problems,
 * diagnoses, insurance authorizations, sessions and custom fields. Every scalar setter raises
 * PropertyHasChanged only when the value really changes. IsDirty ORs the object's own state with
 * each child collection. GetByID loads the whole graph in one multi-statement query, then fills
 * diagnoses, pick-list items, previous episodes and custom fields with follow-up reads. Insert and
 * Update also rebuild an EpisodeSummary row on Access databases. RedistributeSessions walks
 * sessions in date order to fill authorizations, and the remaining-session and warning members
 * read the counters it leaves behind.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Data;
using System.Data.Common;
using DADHelper;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data.BusinessObjects.Mapping;
using PeldaRix.BLL.Security;
using System.Linq;
using CsvHelper;

namespace PeldaRix.BLL
{
  /// <summary>
  /// Marked serializable so an episode graph can be copied or stored by the framework. Fields
  /// tagged NonSerialized (current user, export stamps, external ID, previous episodes, last
  /// changed) come back at their defaults after a round trip.
  /// </summary>
  [Serializable()]
  public class Episode : BusinessObject<Episode>, ICustomFieldsUser
  {
    /// <summary>
    /// Extension hook invoked at the very end of CopyEpisode with the source and the freshly built
    /// episode, after defaults are applied, so a handler sees the final copy and can add to it.
    /// </summary>
    public delegate void CopyEpisodeExtendedDelegate(Episode sourceEpisode, Episode destinationEpisode);
    /// <summary>
    /// Static, so one handler is shared by every Episode in the process; null means CopyEpisode
    /// skips the extension step.
    /// </summary>
    public static CopyEpisodeExtendedDelegate CopyEpisodeExtendedDelegate_EventHandler = null;
    
    /// <summary>
    /// Extension hook called once per plan objective inside SavePlanProblemsToHistory. It receives
    /// the live objective and its new history snapshot and returns extra business objects, which
    /// are gathered into the list that method returns.
    /// </summary>
    public delegate List<BaseBusinessObject> SavePlanObjectiveCustomChildrenToHistoryDelegate(PlanObjective planObjective, PlanObjectiveHistory planObjectiveHistory);
    /// <summary>
    /// Static and shared process-wide; when null, history snapshots contain only the built-in goal,
    /// definition, objective, homework and intervention data.
    /// </summary>
    public static SavePlanObjectiveCustomChildrenToHistoryDelegate SavePlanObjectiveCustomChildrenToHistoryDelegate_EventHandler = null;

    #region Field Definitions

		/// <summary>
		/// Database key. It stays 0 on a new or unfilled object, and GetByID treats a 0 after
		/// filling as no episode found.
		/// </summary>
		private int _episodeID;
		/// <summary>
		/// Save, Insert and CopyEpisode all dereference the patient, so an episode must have one
		/// before any of them runs.
		/// </summary>
		private Patient _patient = null;
		private Team _team = null;
		private Provider _provider = null;
		private Provider _supervisor = null;
		/// <summary>
		/// The insurance, session and file collections are the only children whose Parent is wired
		/// to this episode in the constructor.
		/// </summary>
		private EpisodeInsuranceCollection _episodeInsurances = new EpisodeInsuranceCollection();
		private CareLevelCollection _careLevels = new CareLevelCollection();
		private RequestedAmendmentCollection _requestedAmendments = new RequestedAmendmentCollection();
		private EpisodeDisclosureCollection _episodeDisclosures = new EpisodeDisclosureCollection();
		private string _iDNumber = null;
		private string _firstName = null;
		private string _lastName = null;
		private string _middleInitial = null;
		private DateTime? _treatmentStartDate = null;
		private DateTime? _treatmentEndDate = null;
		private DateTime? _lastReviewDate = null;
		private EpisodeEvaluationCollection _episodeEvaluations = new EpisodeEvaluationCollection();
		private EpisodeFileCollection _episodeFiles = new EpisodeFileCollection();
		private bool _hadPreviousTreatment = false;
		private string _address1 = null;
		private string _address2 = null;
		private string _city = null;
		private string _state = null;
		private string _zip = null;
		private string _homePhone = null;
		private string _cellPhone = null;
		private string _workPhone = null;
		private string _emailAddress = null;
		/// <summary>
		/// Backs both BirthDay and the computed Age; the BirthDay setter raises change notices for
		/// both names.
		/// </summary>
		private DateTime? _birthDay = null;
		private string _gender = null;
		private string _socialSecurity = null;
		private string _maritalStatus = null;
		private string _race = null;
		private string _employer = null;
		private string _referalSource = null;
		private string _psychiatrist = null;
		private string _physician = null;
		private string _militaryRank = null;
		private Provider _intakeInterview = null;
		private DateTime? _interviewDate = null;
		private string _personInterviewed = null;
		/// <summary>
		/// The ControlType attribute on these string fields marks them as rich-text values for
		/// whatever reads the attribute.
		/// </summary>
		[ControlType(FieldType.RichText)]
		private string _generalNotes = null;
		private string _prognosisRating = null;
		[ControlType(FieldType.RichText)]
		private string _prognosisRationale = null;
		private string _axis3 = null;
		/// <summary>
		/// PickList attributes tie each value to a named pick list; both Axis V fields share the
		/// same list.
		/// </summary>
		[PickList("Axis V")]
		private PickListValue _currentAxis5 = null;
		[PickList("Axis V")]
		private PickListValue _priorAxis5 = null;
		[PickList("Stress Severity")]
		private PickListValue _stressSeverity = null;
		private AssessmentResultCollection _assessmentResults = new AssessmentResultCollection();
		[ControlType(FieldType.RichText)]
		private string _modalityNote = null;
		/// <summary>
		/// Live plan problems. PrimaryProblem and PrimarySecondaryProblems read them by
		/// ProblemType, and SavePlanProblemsToHistory snapshots them into _planProblemsHistory.
		/// </summary>
		private PlanProblemCollection _planProblems = new PlanProblemCollection();
		/// <summary>
		/// Receives the frozen copies made by SavePlanProblemsToHistory; each copy is stamped with
		/// the history collection GUID of its review.
		/// </summary>
		private PlanProblemHistoryCollection _planProblemsHistory = new PlanProblemHistoryCollection();
		private PlanReviewCollection _planReviews = new PlanReviewCollection();
		private EpisodeModalityCollection _episodeModalitys = new EpisodeModalityCollection();
		private EpisodeMedicationCollection _episodeMedications = new EpisodeMedicationCollection();
		[ControlType(FieldType.RichText)]
		private string _approachNote = null;
		[ControlType(FieldType.RichText)]
		private string _interpretationNote = null;
		private string _department = null;
		private string _setting = null;
		[ControlType(FieldType.RichText)]
		private string _familyHistory = null;
		[ControlType(FieldType.RichText)]
		private string _developmentalHistory = null;
		private string _substanceHistory = null;
		[ControlType(FieldType.RichText)]
		private string _socioEconomicHistory = null;
		[ControlType(FieldType.RichText)]
		private string _psychiatricHistory = null;
		[ControlType(FieldType.RichText)]
		private string _medicalHistory = null;
		private AddictionAssessmentCollection _addictionAssessments = new AddictionAssessmentCollection();
		private AddictionStageCollection _addictionStages = new AddictionStageCollection();
		[ControlType(FieldType.RichText)]
		private string _aftercarePlanDischargeSummary = null;
		/// <summary>
		/// Nullable short, so an unset projected session count is stored as null rather than 0.
		/// </summary>
		private short? _projectedSessions = null;
		private string _competentFinancial = null;
		private string _competentSelfCare = null;
		private string _followUpCare = null;
		private string _referralMadeTo = null;
		private string _placementRecommendation = null;
		private string _vocationalPlan = null;
		private SessionCollection _sessions = new SessionCollection();
		private DateTime? _projectedResolutionDate = null;
		private string _dischargePercent = null;
		[ControlType(FieldType.RichText)]
		private string _patientResponse = null;
		[ControlType(FieldType.RichText)]
		private string _significantOtherResponse = null;
		[ControlType(FieldType.RichText)]
		private string _assessmentSummary = null;
		/// <summary>
		/// Holds who currently has the episode open. MarkAsClosed clears it, and OpenedBy reads the
		/// matching database column.
		/// </summary>
		[NonSerialized()]
		private int? _currentUser = null;
		private DateTime? _lastOpenedDate = null;
		private int? _lastOpenedBy = null;
		/// <summary>
		/// Four PlanDiagnosisCollections built with a fixed DiagnosisType. GetByID sorts loaded
		/// PlanDiagnosis rows into them by that type; a row of any other type is not kept.
		/// </summary>
		PlanDiagnosisCollection _planAxis1Diagnoses = new PlanDiagnosisCollection(DiagnosisType.Axis1);
		PlanDiagnosisCollection _planAxis2Diagnoses = new PlanDiagnosisCollection(DiagnosisType.Axis2);
		/// <summary>
		/// Each EpisodeItemCollection is labelled with a pick list name. GetByID routes loaded
		/// items by exact string match on PickList.Name, so these labels must equal the pick list
		/// names or items are silently dropped on load.
		/// </summary>
		EpisodeItemCollection _dischargeCriteria = new EpisodeItemCollection("Discharge Criteria");
		EpisodeItemCollection _strengths = new EpisodeItemCollection("Strengths");
		EpisodeItemCollection _weaknesses = new EpisodeItemCollection("Weaknesses");
		EpisodeItemCollection _approaches = new EpisodeItemCollection("Approaches");
		EpisodeItemCollection _axis4Stressors = new EpisodeItemCollection("Stressors Axis IV");
		private PlanDiagnosisCollection _planDiagnoses = new PlanDiagnosisCollection(DiagnosisType.DSM5);
		private PlanDiagnosisCollection _planCorrelatedDisorderDiagnoses = new PlanDiagnosisCollection(DiagnosisType.CorrelatedDisorder);
    /// <summary>
    /// A new GUID is made for every new instance. Rows that share a GUID are treated as versions of
    /// one episode: GetActiveEpisodeID, the reminder query and SaveRestored all join or match on
    /// it.
    /// </summary>
    private Guid _episodeGUID = Guid.NewGuid();
		/// <summary>
		/// Soft-delete flag. Most queries here filter on Deleted = 0 instead of removing rows.
		/// </summary>
		private bool _deleted = false;
		[NonSerialized()]
		private DateTime? _lastExportedDate = null;
		[NonSerialized()]
		private int? _lastExportedBy = null;
    private bool _patientProvidedNotice = false;
    private bool _patientSignedAcknowledgement = false;
    private bool _receiptFormWitnessed = false;

		/// <summary>
		/// Column(false) keeps this list out of persistence; it is filled by a separate query in
		/// GetByID and CopyEpisode.
		/// </summary>
		[NonSerialized()]
		[Column(false)]
		private EpisodeInfoCollection _previousEpisodes = new EpisodeInfoCollection();
		[NonSerialized()]
		private string _externalID = null;
		[NonSerialized()]
		private DateTime? _lastChanged = null;
		/// <summary>
		/// Replaced rather than filled in place by CreateNew, CopyEpisode and LoadCustomFields.
		/// </summary>
		private FieldValueCollection _fieldValues = new FieldValueCollection();

    /// <summary>
    /// 4 = DSM4, 5 = DSM5
    /// </summary>
		private short? _dsm = null;
    
    /// <summary>
    /// Newer assessment text fields; three of them get length rules in AddBusinessRules.
    /// </summary>
    private string _levelOfInsight = null;
    private string _levelOfInsightComment = null;
    private string _contributingIssues = null;
    private string _severityOfImpairment = null;
    private string _severityOfImpairmentComment = null;
    private string _pathogenicCareIssues = null;
    private string _pathogenicCareIssuesOther = null;
    private string _pathogenicCareIssuesComment = null;
    private string _otherDiagnosisSpecifiers = null;
    private string _physicalHealthIssues = null;

		/// <summary>
		/// Count of authorized-type sessions that found no authorization. Only RedistributeSessions
		/// computes it, and Column(false) keeps it out of the table.
		/// </summary>
		[Column(false)]
		private int? _sessionsNotAuthorizedOverall = null;

    #endregion

    #region Constructor and Destructor

    /// <summary>
    /// Gives the session, insurance and file collections a back-reference to this episode; the
    /// other collections get no Parent here.
    /// </summary>
    public Episode()
      : base()
    {
			_sessions.Parent = this;
			_episodeInsurances.Parent = this;
			_episodeFiles.Parent = this;
    }

    #endregion

    #region Public Property Getters and Setters
    /// <summary>
    /// Overrides the GetPrimaryKey method to specify this object's primary key.
    /// </summary>
    public override object GetPrimaryKey()
    {
      // Boxed int key; it is 0 until the row has been inserted or filled.
      return _episodeID;
    }


		/// <summary>
		/// Read-only to callers; the value arrives through the framework's fill and insert paths.
		/// </summary>
		public int EpisodeID
    {
			get { return _episodeID; }
		}
		public Patient Patient
    {
			get { return _patient; }
			set
			{
				// Reference properties compare with the == operator of their own type, so whatever
				// equality that type defines decides whether a change is raised.
				if( !(value == _patient) )
				{
					_patient = value;
					PropertyHasChanged( "Patient" );
				}
			}
		}

		public Team Team
    {
			get { return _team; }
			set
			{
				if( !(value == _team) )
				{
					_team = value;
					PropertyHasChanged( "Team" );
				}
			}
		}

		public Provider Provider
    {
			get { return _provider; }
			set
			{
				if( !(value == _provider) )
				{
					_provider = value;
					PropertyHasChanged( "Provider" );
				}
			}
		}

		public Provider Supervisor
    {
			get { return _supervisor; }
			set
			{
				if( !(value == _supervisor) )
				{
					_supervisor = value;
					PropertyHasChanged( "Supervisor" );
				}
			}
		}

		public EpisodeInsuranceCollection Insurances
    {
			get { return _episodeInsurances; }
		}

		/// <summary>
		/// Builds a new filtered list on each read. The authorization members call it several times
		/// per computation, and each call re-scans the insurances.
		/// </summary>
		public List<EpisodeInsurance> ActiveInsurances
    {
			get { return (from i in _episodeInsurances where i.IsActive select i).ToList(); }
		}

		public CareLevelCollection CareLevels
    {
			get { return _careLevels; }
		}

		public RequestedAmendmentCollection RequestedAmendments
    {
			get { return _requestedAmendments; }
		}

		public SessionCollection Sessions
    {
			get { return _sessions; }
		}

		public EpisodeDisclosureCollection Disclosures
    {
			get { return _episodeDisclosures; }
		}

		public PlanDiagnosisCollection PlanAxis1Diagnoses
    {
			get { return _planAxis1Diagnoses; }
		}

		public PlanDiagnosisCollection PlanAxis2Diagnoses
    {
			get { return _planAxis2Diagnoses; }
		}

		public string IDNumber
    {
			get { return _iDNumber; }
			set
			{
				// String setters compare by value, so assigning an equal string raises no change
				// notice.
				if( value != _iDNumber )
				{
					_iDNumber = value;
					PropertyHasChanged( "IDNumber" );
				}
			}
		}

		public string FirstName
    {
			get { return _firstName; }
			set
			{
				if( value != _firstName )
				{
					_firstName = value;
					PropertyHasChanged( "FirstName" );
				}
			}
		}

		public string LastName
    {
			get { return _lastName; }
			set
			{
				if( value != _lastName )
				{
					_lastName = value;
					PropertyHasChanged( "LastName" );
				}
			}
		}

		public string MiddleInitial
    {
			get { return _middleInitial; }
			set
			{
				if( value != _middleInitial )
				{
					_middleInitial = value;
					// Blank input is normalised to null after the inequality test. For example,
					// setting "  " while the field is null stores null but still raises a change
					// notice.
					if( string.IsNullOrWhiteSpace(_middleInitial) ) _middleInitial = null;
					PropertyHasChanged( "MiddleInitial" );
				}
			}
		}

		public DateTime? TreatmentStartDate
    {
			get { return _treatmentStartDate; }
			set
			{
				if( value != _treatmentStartDate )
				{
					_treatmentStartDate = value;
					PropertyHasChanged( "TreatmentStartDate" );
				}
			}
		}

		public DateTime? TreatmentEndDate
    {
			get { return _treatmentEndDate; }
			set
			{
				if( value != _treatmentEndDate )
				{
					_treatmentEndDate = value;
					PropertyHasChanged( "TreatmentEndDate" );
				}
			}
		}

		public DateTime? LastReviewDate
    {
			get { return _lastReviewDate; }
			set
			{
				if( value != _lastReviewDate )
				{
					_lastReviewDate = value;
					PropertyHasChanged( "LastReviewDate" );
				}
			}
		}

		public EpisodeEvaluationCollection Evaluations
    {
			get { return _episodeEvaluations; }
		}

		public EpisodeFileCollection Files
    {
			get { return _episodeFiles; }
		}

		public bool HadPreviousTreatment
    {
			get { return _hadPreviousTreatment; }
			set
			{
				if( value != _hadPreviousTreatment )
				{
					_hadPreviousTreatment = value;
					PropertyHasChanged( "HadPreviousTreatment" );
				}
			}
		}

    public AssessmentResultCollection AssessmentResults
    {
				get { return _assessmentResults; }
		}

		public string Address1
    {
			get { return _address1; }
			set
			{
				if( value != _address1 )
				{
					_address1 = value;
					PropertyHasChanged( "Address1" );
				}
			}
		}

		public string Address2
    {
			get { return _address2; }
			set
			{
				if( value != _address2 )
				{
					_address2 = value;
					PropertyHasChanged( "Address2" );
				}
			}
		}

		public string City
    {
			get { return _city; }
			set
			{
				if( value != _city )
				{
					_city = value;
					PropertyHasChanged( "City" );
				}
			}
		}

		public string State
    {
			get { return _state; }
			set
			{
				if( value != _state )
				{
					_state = value;
					PropertyHasChanged( "State" );
				}
			}
		}

		public string Zip
    {
			get { return _zip; }
			set
			{
				if( value != _zip )
				{
					_zip = value;
					PropertyHasChanged( "Zip" );
				}
			}
		}

		public string HomePhone
    {
			get { return _homePhone; }
			set
			{
				if( value != _homePhone )
				{
					_homePhone = value;
					PropertyHasChanged( "HomePhone" );
				}
			}
		}

		public string CellPhone
    {
			get { return _cellPhone; }
			set
			{
				if( value != _cellPhone )
				{
					_cellPhone = value;
					PropertyHasChanged( "CellPhone" );
				}
			}
		}

		public string WorkPhone
    {
			get { return _workPhone; }
			set
			{
				if( value != _workPhone )
				{
					_workPhone = value;
					PropertyHasChanged( "WorkPhone" );
				}
			}
		}

		public string EmailAddress
		{
			get { return _emailAddress; }
			set
			{
				if (value != _emailAddress)
				{
					_emailAddress = value;
					PropertyHasChanged("EmailAddress");
				}
			}
		}


		public DateTime? BirthDay
    {
			get { return _birthDay; }
			set
			{
				if( value != _birthDay )
				{
					_birthDay = value;
					PropertyHasChanged( "BirthDay" );
					// Age is derived from BirthDay, so bindings on Age are told to refresh too.
					PropertyHasChanged( "Age" );
				}
			}
		}

		public string Gender
    {
			get { return _gender; }
			set
			{
				if( value != _gender )
				{
					_gender = value;
					PropertyHasChanged( "Gender" );
				}
			}
		}

		public string SocialSecurity
    {
			get { return _socialSecurity; }
			set
			{
				if( value != _socialSecurity )
				{
					_socialSecurity = value;
					PropertyHasChanged( "SocialSecurity" );
				}
			}
		}

		public string MaritalStatus
    {
			get { return _maritalStatus; }
			set
			{
				if( value != _maritalStatus )
				{
					_maritalStatus = value;
					PropertyHasChanged( "MaritalStatus" );
				}
			}
		}

		public string Race
    {
			get { return _race; }
			set
			{
				if( value != _race )
				{
					_race = value;
					PropertyHasChanged( "Race" );
				}
			}
		}

		public string Employer
    {
			get { return _employer; }
			set
			{
				if( value != _employer )
				{
					_employer = value;
					PropertyHasChanged( "Employer" );
				}
			}
		}

		public string ReferalSource
    {
			get { return _referalSource; }
			set
			{
				if( value != _referalSource )
				{
					_referalSource = value;
					PropertyHasChanged( "ReferalSource" );
				}
			}
		}

		public string Psychiatrist
    {
			get { return _psychiatrist; }
			set
			{
				if( value != _psychiatrist )
				{
					_psychiatrist = value;
					PropertyHasChanged( "Psychiatrist" );
				}
			}
		}

		public string Physician
    {
			get { return _physician; }
			set
			{
				if( value != _physician )
				{
					_physician = value;
					PropertyHasChanged( "Physician" );
				}
			}
		}

		public string MilitaryRank
    {
			get { return _militaryRank; }
			set
			{
				if( value != _militaryRank )
				{
					_militaryRank = value;
					PropertyHasChanged( "MilitaryRank" );
				}
			}
		}

		public Provider IntakeInterview
    {
			get { return _intakeInterview; }
			set
			{
				if( !(value == _intakeInterview) )
				{
					_intakeInterview = value;
					PropertyHasChanged( "IntakeInterview" );
				}
			}
		}

		public DateTime? InterviewDate
    {
			get { return _interviewDate; }
			set
			{
				if( value != _interviewDate )
				{
					_interviewDate = value;
					PropertyHasChanged( "InterviewDate" );
				}
			}
		}

		public string PersonInterviewed
    {
			get { return _personInterviewed; }
			set
			{
				if( value != _personInterviewed )
				{
					_personInterviewed = value;
					PropertyHasChanged( "PersonInterviewed" );
				}
			}
		}

		public string GeneralNotes
    {
			get { return _generalNotes; }
			set
			{
				if( value != _generalNotes )
				{
					_generalNotes = value;
					PropertyHasChanged( "GeneralNotes" );
				}
			}
		}

		public string PrognosisRating
    {
			get { return _prognosisRating; }
			set
			{
				if( value != _prognosisRating )
				{
					_prognosisRating = value;
					PropertyHasChanged( "PrognosisRating" );
				}
			}
		}

		public string PrognosisRationale
    {
			get { return _prognosisRationale; }
			set
			{
				if( value != _prognosisRationale )
				{
					_prognosisRationale = value;
					PropertyHasChanged( "PrognosisRationale" );
				}
			}
		}

		public string Axis3
    {
			get { return _axis3; }
			set
			{
				if( value != _axis3 )
				{
					_axis3 = value;
					PropertyHasChanged( "Axis3" );
				}
			}
		}

		public PickListValue CurrentAxis5
    {
			get { return _currentAxis5; }
			set
			{
				if( !(value == _currentAxis5) )
				{
					_currentAxis5 = value;
					PropertyHasChanged( "CurrentAxis5" );
				}
			}
		}

		public PickListValue PriorAxis5
    {
			get { return _priorAxis5; }
			set
			{
				if( !(value == _priorAxis5) )
				{
					_priorAxis5 = value;
					PropertyHasChanged( "PriorAxis5" );
				}
			}
		}

		public PickListValue StressSeverity
    {
			get { return _stressSeverity; }
			set
			{
				if( !(value == _stressSeverity) )
				{
					_stressSeverity = value;
					PropertyHasChanged( "StressSeverity" );
				}
			}
		}

		public string ModalityNote
    {
			get { return _modalityNote; }
			set
			{
				if( value != _modalityNote )
				{
					_modalityNote = value;
					PropertyHasChanged( "ModalityNote" );
				}
			}
		}

    public string ApproachNote
    {
			get { return _approachNote; }
			set
			{
				if( value != _approachNote )
				{
					_approachNote = value;
					PropertyHasChanged( "ApproachNote" );
				}
			}
		}

    public string InterpretationNote
    {
			get { return _interpretationNote; }
			set
			{
				if( value != _interpretationNote )
				{
					_interpretationNote = value;
					PropertyHasChanged( "InterpretationNote" );
				}
			}
		}

		public string Department
    {
			get { return _department; }
			set
			{
				if( value != _department )
				{
					_department = value;
					PropertyHasChanged( "Department" );
				}
			}
		}

		public string Setting
    {
			get { return _setting; }
			set
			{
				if( value != _setting )
				{
					_setting = value;
					PropertyHasChanged( "Setting" );
				}
			}
		}

    public string FamilyHistory
    {
			get { return _familyHistory; }
			set
			{
				if( value != _familyHistory )
				{
					_familyHistory = value;
					PropertyHasChanged( "FamilyHistory" );
				}
			}
		}

		public string DevelopmentalHistory
    {
			get { return _developmentalHistory; }
			set
			{
				if( value != _developmentalHistory )
				{
					_developmentalHistory = value;
					PropertyHasChanged( "DevelopmentalHistory" );
				}
			}
		}

		public string SubstanceHistory
    {
			get { return _substanceHistory; }
			set
			{
				if( value != _substanceHistory )
				{
					_substanceHistory = value;
					PropertyHasChanged( "SubstanceHistory" );
				}
			}
		}

    public string SocioEconomicHistory
    {
			get { return _socioEconomicHistory; }
			set
			{
				if( value != _socioEconomicHistory )
				{
					_socioEconomicHistory = value;
					PropertyHasChanged( "SocioEconomicHistory" );
				}
			}
		}

    public string PsychiatricHistory
    {
			get { return _psychiatricHistory; }
			set
			{
				if( value != _psychiatricHistory )
				{
					_psychiatricHistory = value;
					PropertyHasChanged( "PsychiatricHistory" );
				}
			}
		}

    public string MedicalHistory
    {
			get { return _medicalHistory; }
			set
			{
				if( value != _medicalHistory )
				{
					_medicalHistory = value;
					PropertyHasChanged( "MedicalHistory" );
				}
			}
		}

    public string AftercarePlanDischargeSummary
    {
			get { return _aftercarePlanDischargeSummary; }
			set
			{
				if( value != _aftercarePlanDischargeSummary )
				{
					_aftercarePlanDischargeSummary = value;
					PropertyHasChanged( "AftercarePlanDischargeSummary" );
				}
			}
		}

		public short? ProjectedSessions
    {
			get { return _projectedSessions; }
			set
			{
				if( value != _projectedSessions )
				{
					_projectedSessions = value;
					PropertyHasChanged( "ProjectedSessions" );
				}
			}
		}

		public string CompetentFinancial
    {
			get { return _competentFinancial; }
			set
			{
				if( value != _competentFinancial )
				{
					_competentFinancial = value;
					PropertyHasChanged( "CompetentFinancial" );
				}
			}
		}

		public string CompetentSelfCare
    {
			get { return _competentSelfCare; }
			set
			{
				if( value != _competentSelfCare )
				{
					_competentSelfCare = value;
					PropertyHasChanged( "CompetentSelfCare" );
				}
			}
		}

		public string FollowUpCare
    {
			get { return _followUpCare; }
			set
			{
				if( value != _followUpCare )
				{
					_followUpCare = value;
					PropertyHasChanged( "FollowUpCare" );
				}
			}
		}

		public string ReferralMadeTo
    {
			get { return _referralMadeTo; }
			set
			{
				if( value != _referralMadeTo )
				{
					_referralMadeTo = value;
					PropertyHasChanged( "ReferralMadeTo" );
				}
			}
		}

		public string PlacementRecommendation
    {
			get { return _placementRecommendation; }
			set
			{
				if( value != _placementRecommendation )
				{
					_placementRecommendation = value;
					PropertyHasChanged( "PlacementRecommendation" );
				}
			}
		}

		public string VocationalPlan
    {
			get { return _vocationalPlan; }
			set
			{
				if( value != _vocationalPlan )
				{
					_vocationalPlan = value;
					PropertyHasChanged( "VocationalPlan" );
				}
			}
		}

		public DateTime? ProjectedResolutionDate
    {
			get { return _projectedResolutionDate; }
			set
			{
				if( value != _projectedResolutionDate )
				{
					_projectedResolutionDate = value;
					PropertyHasChanged( "ProjectedResolutionDate" );
				}
			}
		}

		public string DischargePercent
    {
			get { return _dischargePercent; }
			set
			{
				if( value != _dischargePercent )
				{
					_dischargePercent = value;
					PropertyHasChanged( "DischargePercent" );
				}
			}
		}

    public string PatientResponse
    {
			get { return _patientResponse; }
			set
			{
				if( value != _patientResponse )
				{
					_patientResponse = value;
					PropertyHasChanged( "PatientResponse" );
				}
			}
		}

    public string SignificantOtherResponse
    {
			get { return _significantOtherResponse; }
			set
			{
				if( value != _significantOtherResponse )
				{
					_significantOtherResponse = value;
					PropertyHasChanged( "SignificantOtherResponse" );
				}
			}
		}

    public string AssessmentSummary
    {
			get { return _assessmentSummary; }
			set
			{
				if( value != _assessmentSummary )
				{
					_assessmentSummary = value;
					PropertyHasChanged( "AssessmentSummary" );
				}
			}
		}

		public int? CurrentUser
    {
			get { return _currentUser; }
			set
			{
				if( value != _currentUser )
				{
					_currentUser = value;
					PropertyHasChanged( "CurrentUser" );
				}
			}
		}

		public DateTime? LastOpenedDate
    {
			get { return _lastOpenedDate; }
			set
			{
				if( value != _lastOpenedDate )
				{
					_lastOpenedDate = value;
					PropertyHasChanged( "LastOpenedDate" );
				}
			}
		}

		public int? LastOpenedBy
    {
			get { return _lastOpenedBy; }
			set
			{
				if( value != _lastOpenedBy )
				{
					_lastOpenedBy = value;
					PropertyHasChanged( "LastOpenedBy" );
				}
			}
		}

		public Guid EpisodeGUID
    {
			get { return _episodeGUID; }
			set
			{
				if( value != _episodeGUID )
				{
					_episodeGUID = value;
					PropertyHasChanged( "EpisodeGUID" );
				}
			}
		}

		public bool Deleted
    {
			get { return _deleted; }
			set
			{
				if( value != _deleted )
				{
					_deleted = value;
					PropertyHasChanged( "Deleted" );
				}
			}
		}

		public DateTime? LastExportedDate
    {
			get { return _lastExportedDate; }
			set
			{
				if( value != _lastExportedDate )
				{
					_lastExportedDate = value;
					PropertyHasChanged( "LastExportedDate" );
				}
			}
		}

		public int? LastExportedBy
    {
			get { return _lastExportedBy; }
			set
			{
				if( value != _lastExportedBy )
				{
					_lastExportedBy = value;
					PropertyHasChanged( "LastExportedBy" );
				}
			}
		}

    public bool PatientProvidedNotice
    {
			get { return _patientProvidedNotice; }
			set
			{
				if( value != _patientProvidedNotice )
				{
					_patientProvidedNotice = value;
					PropertyHasChanged( "PatientProvidedNotice" );
				}
			}
		}

		public bool PatientSignedAcknowledgement
    {
			get { return _patientSignedAcknowledgement; }
			set
			{
				if( value != _patientSignedAcknowledgement )
				{
					_patientSignedAcknowledgement = value;
					PropertyHasChanged( "PatientSignedAcknowledgement" );
				}
			}
		}

		public bool ReceiptFormWitnessed
    {
			get { return _receiptFormWitnessed; }
			set
			{
				if( value != _receiptFormWitnessed )
				{
					_receiptFormWitnessed = value;
					PropertyHasChanged( "ReceiptFormWitnessed" );
				}
			}
		}

		public string ExternalID
		{
			get { return _externalID; }
			set
			{
				if (value != _externalID)
				{
					_externalID = value;
					PropertyHasChanged("ExternalID");
				}
			}
		}

    /// <summary>
    /// 4 = DSM4, 5 = DSM5
    /// </summary>
		public short DSM
		{
			// The getter reports 4 when nothing is stored, while the setter compares against the
			// raw nullable field. Setting 4 on an unset episode therefore stores 4 and raises a
			// change even though the getter already returned 4.
			get { return _dsm != null ? _dsm.Value : (short)4; }
			set
			{
				if (value != _dsm)
				{
					_dsm = value;
					PropertyHasChanged("DSM");
				}
			}
		}

		public string LevelOfInsight
		{
			get { return _levelOfInsight; }
			set
			{
				if (value != _levelOfInsight)
				{
					_levelOfInsight = value;
					PropertyHasChanged("LevelOfInsight");
				}
			}
		}

		public string LevelOfInsightComment
		{
			get { return _levelOfInsightComment; }
			set
			{
				if (value != _levelOfInsightComment)
				{
					_levelOfInsightComment = value;
					PropertyHasChanged("LevelOfInsightComment");
				}
			}
		}

		public string ContributingIssues
		{
			get { return _contributingIssues; }
			set
			{
				if (value != _contributingIssues)
				{
					_contributingIssues = value;
					PropertyHasChanged("ContributingIssues");
				}
			}
		}

		public string SeverityOfImpairment
		{
			get { return _severityOfImpairment; }
			set
			{
				if (value != _severityOfImpairment)
				{
					_severityOfImpairment = value;
					PropertyHasChanged("SeverityOfImpairment");
				}
			}
		}

		public string SeverityOfImpairmentComment
		{
			get { return _severityOfImpairmentComment; }
			set
			{
				if (value != _severityOfImpairmentComment)
				{
					_severityOfImpairmentComment = value;
					PropertyHasChanged("SeverityOfImpairmentComment");
				}
			}
		}

		public string PathogenicCareIssues
		{
			get { return _pathogenicCareIssues; }
			set
			{
				if (value != _pathogenicCareIssues)
				{
					_pathogenicCareIssues = value;
					PropertyHasChanged("PathogenicCareIssues");
				}
			}
		}

		public string PathogenicCareIssuesOther
		{
			get { return _pathogenicCareIssuesOther; }
			set
			{
				if (value != _pathogenicCareIssuesOther)
				{
					_pathogenicCareIssuesOther = value;
					PropertyHasChanged("PathogenicCareIssuesOther");
				}
			}
		}

		public string PathogenicCareIssuesComment
		{
			get { return _pathogenicCareIssuesComment; }
			set
			{
				if (value != _pathogenicCareIssuesComment)
				{
					_pathogenicCareIssuesComment = value;
					PropertyHasChanged("PathogenicCareIssuesComment");
				}
			}
		}

		public string OtherDiagnosisSpecifiers
		{
			get { return _otherDiagnosisSpecifiers; }
			set
			{
				if (value != _otherDiagnosisSpecifiers)
				{
					_otherDiagnosisSpecifiers = value;
					PropertyHasChanged("OtherDiagnosisSpecifiers");
				}
			}
		}

		public string PhysicalHealthIssues
		{
			get { return _physicalHealthIssues; }
			set
			{
				if (value != _physicalHealthIssues)
				{
					_physicalHealthIssues = value;
					PropertyHasChanged("PhysicalHealthIssues");
				}
			}
		}

		/// <summary>
		/// Only Insert and Update stamp this field, so it stays null on an episode that has never
		/// been written.
		/// </summary>
		public DateTime? LastChanged
    {
			get { return _lastChanged; }
		}

		public PlanDiagnosisCollection PlanDiagnoses
    {
			get { return _planDiagnoses; }
		}

		public PlanDiagnosisCollection PlanCorrelatedDisorderDiagnoses
    {
			get { return _planCorrelatedDisorderDiagnoses; }
		}

		public EpisodeItemCollection DischargeCriteria
    {
			get { return _dischargeCriteria; }
		}

		public EpisodeItemCollection Strengths
    {
			get { return _strengths; }
		}

		public EpisodeItemCollection Weaknesses
    {
			get { return _weaknesses; }
		}

		public EpisodeItemCollection Approaches
    {
			get { return _approaches; }
		}

		public EpisodeItemCollection Axis4Stressors
    {
			get { return _axis4Stressors; }
		}

		public EpisodeInfoCollection PreviousEpisodes
    {
			get { return _previousEpisodes; }
		}

		public AddictionAssessmentCollection AddictionAssessments
    {
			get { return _addictionAssessments; }
		}

		public AddictionStageCollection AddictionStages
    {
			get { return _addictionStages; }
		}

		public PlanProblemCollection PlanProblems
    {
			get { return _planProblems; }
		}

		public PlanProblemHistoryCollection PlanProblemsHistory
    {
			get { return _planProblemsHistory; }
		}

		public PlanReviewCollection PlanReviews
    {
			get { return _planReviews; }
		}

		public EpisodeModalityCollection Modalities
    {
			get { return _episodeModalitys; }
		}

		public EpisodeMedicationCollection Medications
    {
			get { return _episodeMedications; }
		}

		public FieldValueCollection FieldValues
    {
			get { return _fieldValues; }
		}

		public override bool IsDirty
		{
			get
			{
				// The episode is dirty when its own fields or any listed child collection changed.
				// A new child collection must be added to this chain, or edits made only inside it
				// will not make the episode report dirty.
				return base.IsDirty || _episodeInsurances.IsDirty || _careLevels.IsDirty || _requestedAmendments.IsDirty || _sessions.IsDirty ||
					_episodeDisclosures.IsDirty || _planAxis1Diagnoses.IsDirty || _planAxis2Diagnoses.IsDirty || _episodeEvaluations.IsDirty || _episodeFiles.IsDirty ||
					_assessmentResults.IsDirty || _planProblems.IsDirty || _planProblemsHistory.IsDirty || _planReviews.IsDirty || _episodeModalitys.IsDirty ||
					_episodeMedications.IsDirty || _dischargeCriteria.IsDirty || _strengths.IsDirty || _weaknesses.IsDirty || _approaches.IsDirty ||
					_axis4Stressors.IsDirty || _addictionAssessments.IsDirty || _addictionStages.IsDirty || _fieldValues.IsDirty ||
					_planDiagnoses.IsDirty || _planCorrelatedDisorderDiagnoses.IsDirty;
			}
		}

		/// <summary>
    /// Returns the full name of this episode.
    /// </summary>
    public string FullName
    {
      get
      {
				// Built from the raw fields. For example Ann, B, Lee gives "Ann B. Lee", no
				// initial gives "Ann Lee", and a missing first name leaves a leading space that
				// Trim removes.
				string result = _firstName;
        if (!string.IsNullOrEmpty(_middleInitial)) result += " " + _middleInitial + ".";
        result += " " + _lastName;
        return result.Trim();
      }
    }

		public int? Age
    {
			get
			{
				if (!_birthDay.HasValue) return null;
				// Counts whole years. The year difference is reduced by one when this year's
				// birthday has not yet come; born on 15 June with today 14 June, a year difference
				// of 24 gives 23.
				int age = DateTime.Today.Year - _birthDay.Value.Year;
				if (DateTime.Today.Month < _birthDay.Value.Month || (DateTime.Today.Month == _birthDay.Value.Month && DateTime.Today.Day < _birthDay.Value.Day)) age--;
				return age;
			}
		}

		/// <summary>
		/// Counts only sessions flagged as billable contacts; other sessions in the collection are
		/// ignored.
		/// </summary>
		public int SessionsUsed
    {
			get
			{
				int result = 0;
				foreach (Session session in _sessions)
				{
					if (session.IsBillableContact) result++;
				}
				return result;
			}
		}

		/// <summary>
		/// Reads and writes through PrimaryProblem. With no primary problem the getter returns null
		/// and the setter discards the value without error.
		/// </summary>
		public string PrimaryProblemName
    {
			get
			{
				PlanProblem primaryProblem = this.PrimaryProblem;
				if (primaryProblem != null)
					return primaryProblem.ProblemDescription;
				return null;
			}
			set
			{
				PlanProblem primaryProblem = this.PrimaryProblem;
				if (primaryProblem != null)
					primaryProblem.ProblemDescription = value;
			}
		}

		/// <summary>
		/// Returns the first problem in collection order whose type is Primary; if several are
		/// Primary, the later ones are never returned.
		/// </summary>
		public PlanProblem PrimaryProblem
    {
			get
			{
				foreach (PlanProblem pp in _planProblems)
				{
					if (pp.ProblemType == ProblemType.Primary) return pp;
				}
				return null;
			}
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Creates a new Episode.
		/// </summary>
    public static Episode CreateNew()
    {
			// Rules are checked straight away so a fresh episode already reports its missing
			// required values. Custom fields are loaded with a null object id, then the ID number
			// is generated.
			Episode result = new Episode();
			result.ValidationRules.CheckRules();
			result._fieldValues = FieldValue.GetByObject(null, CategoryClass.Episode);
			result.AutoGenerateIdNumber(false);
			return result;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Clearing CurrentUser releases the open marker, and Save writes it together with every
		/// other pending change in the graph.
		/// </summary>
		public void MarkAsClosed()
		{
			this.CurrentUser = null;
			this.Save();
		}

		public bool CanCreateEpisodeForToday
		{
			get
			{
				// Counts rows with this episode's ID and today's date as start date. The property
				// is true only when the count row is read and equals zero.
				string sql = "SELECT Count(*) FROM Episode WHERE EpisodeID = " + this.EpisodeID.ToString() + " AND TreatmentStartDate = @Date";
				DbParameter[] p = new DbParameter[] { Common.CurrentDataProvider.CreateParameter("@date", DateTime.Today) };
				DbDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, p);
				return dr.Read() && dr.GetInt32(0) == 0;
			}
		}

		/// <summary>
		/// Copies this episode to a new episode.
		/// </summary>
		/// <param name="currentProvider">The provider assigned to the new episode.</param>
    public Episode CopyEpisode(Provider currentProvider)
    {
			// Builds an unsaved new episode for the same patient. It copies identity, contact and
			// referral fields only, marks previous treatment, and starts today; plan problems,
			// diagnoses and sessions are not carried over.
			Episode result = new Episode();
			result._fieldValues = FieldValue.GetByObject(null, CategoryClass.Episode);
			result.Patient = this.Patient;
      // Provider and supervisor are set only when a current provider is given; otherwise both stay
      // null on the copy.
      if (currentProvider != null)
      {
        result.Provider = currentProvider;
        result.Supervisor = this.Supervisor;
      }
			result.IDNumber = this.IDNumber;
			result.FirstName = this.FirstName;
			result.LastName = this.LastName;
			result.MiddleInitial = this.MiddleInitial;
			result.HadPreviousTreatment = true;
			result.Address1 = this.Address1;
			result.Address2 = this.Address2;
			result.City = this.City;
			result.State = this.State;
			result.Zip = this.Zip;
			result.HomePhone = this.HomePhone;
			result.CellPhone = this.CellPhone;
			result.WorkPhone = this.WorkPhone;
			result.BirthDay = this.BirthDay;
			result.Gender = this.Gender;
			result.SocialSecurity = this.SocialSecurity;
			result.MaritalStatus = this.MaritalStatus;
			result.Race = this.Race;
			result.Employer = this.Employer;
			result.ReferalSource = this.ReferalSource;
			result.Psychiatrist = this.Psychiatrist;
			result.Physician = this.Physician;
			result.MilitaryRank = this.MilitaryRank;
			// The copy starts today, so TreatmentStartDateUniqueByPatient rejects it if another
			// episode of the same patient already has today's start date.
			result.TreatmentStartDate = DateTime.Today;

      // Requires the source episode to have a patient, since its PatientID drives the
      // previous-episode lookup.
      DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@PatientID", _patient.PatientID)
      };
			// Lists every non-deleted episode of the patient, the source included, because the
			// copy has no ID of its own to exclude yet.
			string sql = @"SELECT Episode.EpisodeID, Episode.TreatmentStartDate, Episode.TreatmentEndDate, 
            (SELECT TOP 1 ProblemDescription FROM PlanProblem WHERE ProblemTypeID = 1 AND PlanProblem.EpisodeID = Episode.EpisodeID) AS PrimaryProblem
          FROM  Episode 
          WHERE (Episode.Deleted = 0) AND (Episode.PatientID = @PatientID)";

      IDataReader dataReader = Common.CurrentDataProvider.ExecuteReader(System.Data.CommandType.Text, sql, dbParameters);
			result.PreviousEpisodes.Fill(dataReader);
			dataReader.Close();

      // Defaults run after the copy, so psychiatrist, gender, city and state keep copied values
      // and only blanks are filled. Setting, department, team and the other defaults are set
      // regardless, and a default insurance, modality, care level or approach is appended.
      result.ApplyDefaultValues();

			// Extended Event
			if (CopyEpisodeExtendedDelegate_EventHandler != null)
				CopyEpisodeExtendedDelegate_EventHandler(this, result);
			return result;
		}

    /// <summary>
    /// Writes this new, in-memory episode as the live version of an existing GUID. It takes over
    /// the external IDs of the old rows and their sessions, soft-deletes those rows, then saves
    /// itself as a fresh row.
    /// </summary>
    public void SaveRestored()
    {
      // Only a new object can do this, because the final Save must insert a new row rather than
      // update an existing one.
      if (!IsNew) throw new Exception("This can only be called on a new Episode");

			// The external ID is read before the UPDATE below clears it; reversing the two steps
			// would always yield null.
			DbParameter[] dbParameters = new DbParameter[] { Common.CurrentDataProvider.CreateParameter("@EpisodeGUID", _episodeGUID) };
			IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT ExternalID FROM Episode WHERE EpisodeGUID = @EpisodeGUID AND ExternalID Is Not Null", dbParameters);
			if (dr.Read() && !dr.IsDBNull(0))
				_externalID = dr.GetString(0);
			else
				_externalID = null;
			dr.Close();
			dr.Dispose();
			dbParameters = new DbParameter[] { Common.CurrentDataProvider.CreateParameter("@EpisodeGUID", _episodeGUID) };
			// Every existing row with this GUID is marked deleted and loses its external ID, so
			// the restored row becomes the only one holding it.
			Common.CurrentDataProvider.ExecuteCommand("UPDATE Episode SET Deleted = 1, ExternalID = Null WHERE EpisodeGUID = @EpisodeGUID", dbParameters);

			// Old sessions are matched to in-memory ones by identical start and end times within
			// the same GUID. A session with no exact match gets a null external ID.
			foreach (Session session in Sessions)
			{
				dbParameters = new DbParameter[] { 
					Common.CurrentDataProvider.CreateParameter("@EpisodeGUID", _episodeGUID),
					Common.CurrentDataProvider.CreateParameter("@StartDateTime", session.StartDateTime),
					Common.CurrentDataProvider.CreateParameter("@EndDateTime", session.EndDateTime),
				};
				string sql = @"SELECT [Session].ExternalID FROM [Session] INNER JOIN Episode ON [Session].EpisodeID = Episode.EpisodeID 
          WHERE (EpisodeGUID = @EpisodeGUID) AND (StartDateTime = @StartDateTime) AND (EndDateTime = @EndDateTime) AND ([Session].ExternalID Is Not Null)";
				dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, dbParameters);
				if (dr.Read() && !dr.IsDBNull(0))
					session.ExternalID = dr.GetString(0);
				else
					session.ExternalID = null;
				dr.Close();
				dr.Dispose();
			}
			dbParameters = new DbParameter[] { Common.CurrentDataProvider.CreateParameter("@EpisodeGUID", _episodeGUID) };
			// Clears external IDs on all old sessions of the GUID after they were copied, so the
			// same ID is not held by two session rows.
			Common.CurrentDataProvider.ExecuteCommand("UPDATE [Session] SET ExternalID = Null WHERE EpisodeID IN (SELECT EpisodeID FROM Episode WHERE EpisodeGUID = @EpisodeGUID)", dbParameters);
			
			// Inserts this episode and its children as a new row that still carries the shared
			// GUID.
			this.Save();
		}

		#endregion

		#region Data Access

		/// <summary>
		/// Maps any episode ID, deleted or not, to the non-deleted row sharing its GUID. For
		/// example, if episode 10 was restored as 42 under the same GUID, passing 10 returns 42;
		/// null means no live version exists.
		/// </summary>
		public static int? GetActiveEpisodeID(int episodeID)
    {
			string sql = @"SELECT Episode_1.EpisodeID
        FROM Episode INNER JOIN Episode AS Episode_1 ON Episode.EpisodeGUID = Episode_1.EpisodeGUID
        WHERE Episode_1.Deleted = 0 AND Episode.EpisodeID = " + episodeID.ToString();
			object result = Common.CurrentDataProvider.ExecuteScalar(sql, null);
			if (result == null) return null;
			return Convert.ToInt32(result);
		}

    /// <summary>
    /// Finds open episodes (no end date, patient active, not deleted) that the current provider
    /// owns or supervises and whose review date, or start date when never reviewed, is before the
    /// cutoff. Results come newest first; the method returns null with no current provider.
    /// </summary>
    public static DataTable GetEpisodesForTreatmentPlanReviewReminders(DateTime lastReviewDateCutoff)
    {
			if (Common.CurrentProvider == null) return null;
			DataTable result;
			if (Common.DatabaseType == DatabaseType.Sql)
			{
				// SQL Server dialect, using ISNULL and a quoted date literal, with a 600 timeout
				// passed to the dataset call.
				DataSet ds = Common.ExecuteDataset(
					string.Format(@"SELECT Episode_1.* FROM Episode INNER JOIN Episode AS Episode_1 ON Episode.EpisodeGUID = Episode_1.EpisodeGUID INNER JOIN Patient ON Episode.PatientID = Patient.PatientID WHERE Patient.IsActive = 1 AND Episode_1.Deleted = 0 AND Episode_1.TreatmentEndDate IS NULL AND (Episode_1.ProviderID = {0} OR Episode_1.SupervisorID = {1}) AND ISNULL(Episode_1.LastReviewDate, Episode_1.TreatmentStartDate) IS NOT NULL AND ISNULL(Episode_1.LastReviewDate, Episode_1.TreatmentStartDate) < '{2}' ORDER BY ISNULL(Episode_1.LastReviewDate, Episode_1.TreatmentStartDate) DESC", Common.CurrentProvider.ProviderID, Common.CurrentProvider.ProviderID, lastReviewDateCutoff.ToString("M/d/yyyy")), 600);
				// The table is renamed so callers can address it as Episode regardless of which
				// branch produced it.
				ds.Tables[0].TableName = "Episode";
				result = ds.Tables[0];
			}
			else
			{
        // Access dialect of the same query: IIF with ISNULL replaces ISNULL coalescing, dates sit
        // between # marks, and the joins are nested in parentheses as Access requires.
        string sql = string.Format(@"SELECT Episode_1.* FROM Patient INNER JOIN (Episode INNER JOIN Episode AS Episode_1 ON Episode.EpisodeGUID = Episode_1.EpisodeGUID) ON Patient.PatientID = Episode.PatientID WHERE Patient.IsActive = 1 AND Episode_1.Deleted = 0 AND Episode_1.TreatmentEndDate IS NULL AND (Episode_1.ProviderID = {0} OR Episode_1.SupervisorID = {1}) AND IIF(ISNULL(Episode_1.LastReviewDate), Episode_1.TreatmentStartDate, Episode_1.LastReviewDate) IS NOT NULL AND IIF(ISNULL(Episode_1.LastReviewDate), Episode_1.TreatmentStartDate, Episode_1.LastReviewDate) < #{2}# ORDER BY IIF(ISNULL(Episode_1.LastReviewDate),  Episode_1.TreatmentStartDate, Episode_1.LastReviewDate) DESC", Common.CurrentProvider.ProviderID, Common.CurrentProvider.ProviderID, lastReviewDateCutoff.ToString("M/d/yyyy"));
				result = Common.CurrentDataProvider.ExecuteDataSet(sql).Tables[0];
				result.TableName = "Episode";
			}
			return result;
		}

		/// <summary>
		/// Returns who holds the episode open, or null when nobody does or the holder is the
		/// caller. -1 shows as Administrator unless there is no current provider; any other ID is
		/// resolved to a provider name.
		/// </summary>
		public static string OpenedBy(int episodeID)
    {
			object o = Common.CurrentDataProvider.ExecuteScalar("SELECT CurrentUser FROM Episode WHERE EpisodeID = " + episodeID.ToString(), null);
			if (o == null) return null;
			// The direct int cast assumes the CurrentUser column holds an integer whenever a row
			// is found.
			int result = (int)o;
			if (Common.CurrentProvider == null && result == -1) return null;
			if (Common.CurrentProvider != null && Common.CurrentProvider.ProviderID == result) return null;
			if (result == -1) return "Administrator";
			return Provider.GetName(result);
		}

		/// <summary>
		/// The threshold comes from the "Sessions Remaining" default setting. A missing or
		/// non-numeric value turns the warning off instead of throwing.
		/// </summary>
		public bool SessionsRemainingWarning()
		{
			FENRERA.Configuration.Setting setting = new FENRERA.Configuration.Setting("Setting");
			int value;
			if (!int.TryParse(setting.GetValue("Default", "Sessions Remaining", ""), out value)) return false;
			return this.NumberSessionsRemainingWithinX(value);
		}

		/// <summary>
		/// The day threshold comes from the "Days Remaining" default setting; unparsable values
		/// disable the warning.
		/// </summary>
		public bool ExpiringAuthorizationWarning()
		{
			FENRERA.Configuration.Setting setting = new FENRERA.Configuration.Setting("Setting");
			int value;
			if (!int.TryParse(setting.GetValue("Default", "Days Remaining", ""), out value)) return false;
			return this.LastAuthorizationWithinXDays(value);
		}

		/// <summary>
		/// For each active insurance name it keeps the latest authorization end date, merging
		/// insurances that share a name. It flags when any of those dates is fewer than the given
		/// days away. End 5 days out with a value of 7 flags; past dates are negative and always
		/// flag.
		/// </summary>
		public bool LastAuthorizationWithinXDays(int value)
		{
			Dictionary<string, DateTime> items = new Dictionary<string, DateTime>();
			foreach (EpisodeInsurance insurance in this._episodeInsurances)
			{
				if (insurance.IsActive && insurance.InsuranceAuthorizations.Count > 0)
				{
					DateTime? result = null;
					DateTime currentMostRecent;
					bool exists = items.TryGetValue(insurance.Name, out currentMostRecent);
					if (exists) result = currentMostRecent;
					foreach (InsuranceAuthorization aut in insurance.InsuranceAuthorizations)
					{
						// Authorizations without an end date are skipped, so an insurance whose
						// authorizations are all open-ended adds no entry and cannot trigger the
						// warning.
						if (aut.EndDate != null)
							if (result == null || result.Value < aut.EndDate.Value)
								result = aut.EndDate;
					}
					if (result != null)
					{
						if (exists)
							items[insurance.Name] = result.Value;
						else
							items.Add(insurance.Name, result.Value);
					}
				}
			}
			foreach (var item in items)
			{
				// If within X days of close, flag
				if ((item.Value - DateTime.Today).Days < value) return true;
			}
			return false;
		}

		/// <summary>
		/// Uses RemainingSessions, so an episode with no active insurance never warns. For example
		/// 2 remaining with a threshold of 3 warns, and 3 does not.
		/// </summary>
		public bool NumberSessionsRemainingWithinX(int value)
		{
			var remainingSessions = this.RemainingSessions;
			return remainingSessions.HasValue && remainingSessions.Value < value;
		}

    /// <summary>
    /// Administrators and unassigned episodes are always editable; otherwise only the assigned
    /// provider may edit. The comparison dereferences the current provider.
    /// </summary>
    public bool CanEditPrimaryProvider
    {
      get
      {
        if (Common.HasPermission(Permission.Administrator)) return true;
        if (_provider == null) return true;
        if (_provider.ProviderID == Common.CurrentProvider.ProviderID) return true;
        return false;
      }
    }

		/// <summary>
		/// Null when there is no active insurance; otherwise the sum of authorized counts over
		/// every authorization of active insurances, current or not. Authorizations of 10 and 6
		/// plus one with no count give 16.
		/// </summary>
		public int? TotalSessionsAuthorized
    {
			get
			{
				if (this.ActiveInsurances.Count == 0) return null;
				int result = 0;
				foreach (EpisodeInsurance e in this.ActiveInsurances)
				{
					foreach (InsuranceAuthorization insuranceAuth in e.InsuranceAuthorizations)
					{
						if (insuranceAuth.NumberSessionsAuthorized != null)
							result += insuranceAuth.NumberSessionsAuthorized.Value;
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Counts sessions flagged to count as authorized whose start falls inside any
		/// authorization of an active insurance; null without active insurance.
		/// </summary>
		public int? AuthorizedSessionsUsed
    {
			get
			{
				if (this.ActiveInsurances.Count == 0) return null;
				int sessionCount = 0;
				foreach (Session session in this.Sessions)
				{
					if (session.CountAsAuthorized && InRange(session.StartDateTime, false)) sessionCount++;
				}
				return sessionCount;
			}
		}

		/// <summary>
		/// A date is in range when it falls inside some active authorization; currentOnly also
		/// requires IsCurrent. The one call in this class passes false.
		/// </summary>
		private bool InRange(DateTime date, bool currentOnly)
		{
			foreach (EpisodeInsurance e in this.ActiveInsurances)
			{
				foreach (InsuranceAuthorization item in e.InsuranceAuthorizations)
				{
					// Missing start or end dates widen to very early and very late bounds, so an
					// open-ended authorization covers everything on that side.
					DateTime itemStart = item.StartDate.GetValueOrDefault(new DateTime(1900, 1, 1));
					DateTime itemEnd = item.EndDate.GetValueOrDefault(new DateTime(3000, 1, 1));
					// The start is compared with the full date and time, and the end with only the
					// date part, so any session on the end day itself still counts.
					if (date >= itemStart && date.Date <= itemEnd)
					{
						if (!currentOnly || item.IsCurrent)
							return true;
					}
				}
			}
			return false;
		}

		public int? SessionsNotAuthorizedOverall
    {
			get
			{
				// Returns the counter set by RedistributeSessions; it is null without active
				// insurance and also null until that method first runs.
				if (this.ActiveInsurances.Count == 0) return null;
				return this._sessionsNotAuthorizedOverall;
			}
		}

		/// <summary>
		/// Returns the total number of sessions remaining.
		/// </summary>
		public int? RemainingSessions
    {
			get
			{
				// Sums the remaining counts of current authorizations on active insurances and
				// clamps below at 0. Remaining values of 3 and -5 give -2, which is returned as 0.
				if (this.ActiveInsurances.Count == 0) return null;
				int result = 0;
				foreach (EpisodeInsurance ie in this.ActiveInsurances)
				{
					// Iterates a copied list, so reading SessionsRemainingOverall cannot disturb
					// enumeration of the underlying collection.
					foreach (InsuranceAuthorization ia in ie.InsuranceAuthorizations.ToList())
					{
						if (ia.IsCurrent)
							result += ia.SessionsRemainingOverall;
					}
				}
				if (result < 0) return 0;
				return result;
			}
		}

		/// <summary>
		/// Rebuilds usage counters from scratch. It zeroes every authorization of every insurance,
		/// active or not, then gives each countable session, earliest first, to the first
		/// authorization that still has room and covers its date. Sessions that fit nowhere add to
		/// the not-authorized count.
		/// </summary>
		public void RedistributeSessions()
		{
			this._sessionsNotAuthorizedOverall = 0;
			foreach (EpisodeInsurance ie in this.Insurances)
			{
				foreach (InsuranceAuthorization ia in ie.InsuranceAuthorizations)
				{
					ia.SessionsUsedOverall = 0;
				}
			}
			// Chronological order matters: earlier sessions fill earlier authorizations. The
			// ordered copy also keeps the loop independent of the live collection.
			foreach (Session session in this.Sessions.OrderBy(s => s.StartDateTime).ToList())
			{
				if (session.CountAsAuthorized)
				{
					InsuranceAuthorization authorization = GetApplicableAuthorization(session);
					if (authorization != null)
					{
						// A null counter is treated as zero, so the first session assigned sets it
						// to 1.
						if (authorization.SessionsUsedOverall.HasValue)
							authorization.SessionsUsedOverall = authorization.SessionsUsedOverall + 1;  // Increment SessionsUsedOverall
						else
							authorization.SessionsUsedOverall = 1;
					}
					else
						this._sessionsNotAuthorizedOverall = this._sessionsNotAuthorizedOverall + 1;
				}
			}
		}

    /// <summary>
    /// Only raises change notices for the computed authorization members and recalculates nothing;
    /// call RedistributeSessions or RecalculateRemainingSessions first for fresh numbers.
    /// </summary>
    public void RefreshAuthorizations()
    {
      this.PropertyHasChanged("TotalSessionsAuthorized");
      this.PropertyHasChanged("SessionsUsed");
      this.PropertyHasChanged("RemainingSessions");
      this.PropertyHasChanged("SessionsNotAuthorizedOverall");
    }

		/// <summary>
		/// Checks active insurances in collection order and, within each, authorizations by
		/// ascending start date. It returns the first one not at its overall limit and valid for
		/// the session date, or null.
		/// </summary>
		private InsuranceAuthorization GetApplicableAuthorization(Session session)
    {
			foreach (EpisodeInsurance ie in this.ActiveInsurances)
			{
				foreach (InsuranceAuthorization ia in ie.InsuranceAuthorizations.OrderBy(a => a.StartDate).ToList())
				{
					if (!ia.ReachedOverallLimit && ia.IsValidForDate(session.SessionDate)) return ia;
				}
			}
			return null;
		}

    /// <summary>
    /// Applies configured defaults to the episode. Psychiatrist, gender, city and state are filled
    /// only when null; the remaining scalar defaults overwrite. A default insurance, modality, care
    /// level or approach is appended on each call, so a second call adds another of each.
    /// </summary>
    public void ApplyDefaultValues()
    {
      FENRERA.Configuration.Setting setting = new FENRERA.Configuration.Setting("Setting");
			// DSM goes through its property and raises a change notice; the other scalars are
			// written straight to fields, so they raise none.
			this.DSM = Convert.ToInt16(setting.GetValue("Default", "DSM Mode", 5));
			if (_psychiatrist == null) _psychiatrist = setting.GetValue("Default", "Psychiatrist", (string)null);
			if (_gender == null) _gender = setting.GetValue("Default", "Gender", (string)null);
			_setting = setting.GetValue("Default", "Setting", (string)null);
			_department = setting.GetValue("Default", "Department", (string)null);
      // -1 is the "not configured" default for every ID setting read here, so the lookup is
      // skipped.
      int teamID = setting.GetValue("Default", "Team", -1);
      if (teamID != -1) _team = Team.GetByID(teamID);
			if (_city == null) _city = setting.GetValue("Default", "City", (string)null);
			if (_state == null) _state = setting.GetValue("Default", "State", (string)null);

			// The episode insurance copies the insurance's name and default gatekeeper and phone
			// rather than linking to it, and nothing is added if the ID no longer resolves.
			int insuranceID = setting.GetValue("Default", "Insurance", -1);
			if (insuranceID != -1)
			{
				Insurance insurance = Insurance.GetByID(insuranceID);
				if (insurance != null)
				{
					EpisodeInsurance ei = new EpisodeInsurance();
					ei.Name = insurance.Name;
					ei.Gatekeeper = insurance.DefaultGatekeeper;
					ei.Phone = insurance.DefaultPhone;
					_episodeInsurances.Add(ei);
				}
			}

			int modalityID = setting.GetValue("Default", "Modality", -1);
			if (modalityID != -1)
			{
				Modality m = Modality.GetByID(modalityID);
				if (m != null)
				{
					EpisodeModality em = new EpisodeModality();
					em.Modality = m.Description;
					em.CPTCode = m.CPTCode;
					// The frequency is set only when configured, while the interval text is always
					// copied even if it is null.
					int frequency = setting.GetValue("Default", "Frequency", -1);
					if (frequency != -1) em.Frequency = Convert.ToInt16(frequency);
					em.FrequencyUnit = setting.GetValue("Default", "Interval", (string)null);
					_episodeModalitys.Add(em);
				}
			}
			// A new care level is dated today and pre-marked available, least restrictive and
			// agreed by the patient.
			string careLevelName = setting.GetValue("Default", "CareLevel", (string)null);
			if (careLevelName != null)
			{
				CareLevel careLevel = new CareLevel();
				careLevel.RecommendedCareLevel = careLevelName;
				careLevel.CareLevelDate = DateTime.Today;
				careLevel.IsCareLevelAvailable = true;
				careLevel.IsLeastRestrictive = true;
				careLevel.DoesPatientAgree = true;
				_careLevels.Add(careLevel);
			}
			string newApproach = setting.GetValue("Default", "Approach", (string)null);
			if (newApproach != null)
			{
				// The approach item is bound to the "Approaches" pick list so GetByID routes it
				// back into Approaches on reload.
				EpisodeItem item = EpisodeItem.CreateNew();
				item.PickList = PickList.GetPickList("Approaches");
				item.Description = newApproach;
				this.Approaches.Add(item);
			}

			// These discharge and intake defaults overwrite whatever the episode already held,
			// including a null setting value.
			this._personInterviewed = setting.GetValue("Default", "Person Interviewed", (string)null);
			this._dischargePercent = setting.GetValue("Default", "Percent Objectives Completed", (string)null);
			this._competentSelfCare = setting.GetValue("Default", "Competent Self Care", (string)null);
			this._competentFinancial = setting.GetValue("Default", "Competent Financial", (string)null);
			this._followUpCare = setting.GetValue("Default", "Followup Care", (string)null);
			this._referralMadeTo = setting.GetValue("Default", "Referral Made To", (string)null);
			this._placementRecommendation = setting.GetValue("Default", "Placement Recommendation", (string)null);
			this._vocationalPlan = setting.GetValue("Default", "Vocational Plan", (string)null);
		}

    /// <summary>
    /// Appends every problem of a template episode as a Secondary problem with its full plan tree,
    /// leaving existing problems in place. The template is loaded without the permission check.
    /// </summary>
    public void ApplyClinicalPathwayAsSecondary(int pathwayEpisodeID)
    {
      Episode pathway = GetByID(pathwayEpisodeID, false);
      // Only episodes whose patient is a template may be applied; anything else throws.
      if (!pathway.Patient.IsTemplate) throw new Exception("Cannot apply an episode as a pathway.");
			foreach (PlanProblem problem in pathway.PlanProblems)
			{
				PlanProblem planProblem = new PlanProblem();
				planProblem.Copy(problem);
				planProblem.ProblemType = ProblemType.Secondary;
				this.PlanProblems.Add(planProblem);
  			CopyProblemData(problem, planProblem);
			}

		}

    /// <summary>
    /// Replaces this episode's sessions, problems, diagnoses and Axis IV stressors with copies from
    /// a template episode, and also takes its Axis III, Axis V and stress severity values.
    /// </summary>
    public void ApplyClinicalPathway(int pathwayEpisodeID)
    {
      Episode pathway = GetByID(pathwayEpisodeID, false);
      if (!pathway.Patient.IsTemplate) throw new Exception("Cannot apply an episode as a pathway.");

      // Existing children are deleted before copying, so the result holds only template content,
      // not a merge.
      this.Sessions.Delete();
      this.PlanProblems.Delete();
      this.PlanDiagnoses.Delete();
      this.PlanCorrelatedDisorderDiagnoses.Delete();
      this.PlanAxis1Diagnoses.Delete();
      this.PlanAxis2Diagnoses.Delete();
      this.Axis4Stressors.Delete();
     
      this.Axis3 = pathway.Axis3;
      this.CurrentAxis5 = pathway.CurrentAxis5;
      this.PriorAxis5 = pathway.PriorAxis5;
      this.StressSeverity = pathway.StressSeverity;
      foreach (PlanDiagnosis pathwayPlanDiag in pathway.PlanDiagnoses)
      {
        PlanDiagnosis planDiag = new PlanDiagnosis();
        planDiag.Copy(pathwayPlanDiag);
        this.PlanDiagnoses.Add(planDiag);
      }

      foreach (PlanDiagnosis pathwayPlanDiag in pathway.PlanCorrelatedDisorderDiagnoses)
      {
        PlanDiagnosis planDiag = new PlanDiagnosis();
        planDiag.Copy(pathwayPlanDiag);
        this.PlanCorrelatedDisorderDiagnoses.Add(planDiag);
      }

      foreach (PlanDiagnosis pathwayPlanDiag in pathway.PlanAxis1Diagnoses)
      {
        PlanDiagnosis planDiag = new PlanDiagnosis();
        planDiag.Copy(pathwayPlanDiag);
        this.PlanAxis1Diagnoses.Add(planDiag);
      }

      foreach (PlanDiagnosis pathwayPlanDiag in pathway.PlanAxis2Diagnoses)
      {
        PlanDiagnosis planDiag = new PlanDiagnosis();
        planDiag.Copy(pathwayPlanDiag);
        this.PlanAxis2Diagnoses.Add(planDiag);
      }

      foreach (EpisodeItem pathwayEpisodeItem in pathway.Axis4Stressors)
      {
				EpisodeItem episodeItem = new EpisodeItem();
				episodeItem.Copy(pathwayEpisodeItem);
        this.Axis4Stressors.Add(episodeItem);
      }

      // Unlike the secondary variant, problem types stay as Copy leaves them, so a template
      // primary becomes this episode's primary.
      foreach (PlanProblem problem in pathway.PlanProblems)
      {
        PlanProblem planProblem = new PlanProblem();
        planProblem.Copy(problem);
        this.PlanProblems.Add(planProblem);

        CopyProblemData(problem, planProblem);
      }
    }

    /// <summary>
    /// Gives the new problem fresh definition, goal and objective collections filled with copies.
    /// Objectives and their interventions are re-dated to today; homework keeps its copied values.
    /// </summary>
    private static void CopyProblemData(PlanProblem sourceProblem, PlanProblem newProblem)
    {
      // New collections are assigned first, so nothing reached through the source problem is added
      // to the copy's collections.
      newProblem.PlanDefinitions = new PlanDefinitionCollection();
      foreach (PlanDefinition pathwayDefinition in sourceProblem.PlanDefinitions)
      {
        PlanDefinition definition = new PlanDefinition();
        definition.Copy(pathwayDefinition);
        newProblem.PlanDefinitions.Add(definition);
      }

      newProblem.PlanGoals = new PlanGoalCollection();
      foreach (PlanGoal pathwayGoal in sourceProblem.PlanGoals)
      {
        PlanGoal goal = new PlanGoal();
        goal.Copy(pathwayGoal);
        newProblem.PlanGoals.Add(goal);
      }

      newProblem.PlanObjectives = new PlanObjectiveCollection();
      foreach (PlanObjective pathwayObjective in sourceProblem.PlanObjectives)
      {
        PlanObjective objective = new PlanObjective();
        objective.Copy(pathwayObjective);
        objective.EntryDate = DateTime.Today;
        newProblem.PlanObjectives.Add(objective);

        objective.Interventions = new PlanInterventionCollection();
        foreach (PlanIntervention pathwayIntervention in pathwayObjective.Interventions)
        {
          PlanIntervention intervention = new PlanIntervention();
          intervention.Copy(pathwayIntervention);
          intervention.EntryDate = DateTime.Today;
          objective.Interventions.Add(intervention);
        }

        objective.Homework = new PlanHomeworkCollection();
        foreach (PlanHomework pathwayHomework in pathwayObjective.Homework)
        {
          PlanHomework homework = new PlanHomework();
          homework.Copy(pathwayHomework);
          objective.Homework.Add(homework);
        }
      }
    }

    /// <summary>
    /// Demotes the current primary to Secondary, then promotes the given problem; both get the
    /// current time as status change date. The given problem is not added to PlanProblems here, so
    /// it must already belong to the episode.
    /// </summary>
    public void MakePrimary(PlanProblem planProblem)
    {
      if (this.PrimaryProblem != null)
      {
        this.PrimaryProblem.StatusChangeDate = DateTime.Now;
        this.PrimaryProblem.ProblemType = ProblemType.Secondary;
      }      
      planProblem.StatusChangeDate = DateTime.Now;
      planProblem.ProblemType = ProblemType.Primary;
    }

		/// <summary>
		/// The primary comes first, then every Secondary problem in collection order; Other
		/// problems are left out.
		/// </summary>
		public List<PlanProblem> PrimarySecondaryProblems
    {
			get
			{
				List<PlanProblem> result = new List<PlanProblem>();
				if (this.PrimaryProblem != null) result.Add(this.PrimaryProblem);
				foreach (PlanProblem pp in this._planProblems)
				{
					if (pp.ProblemType == ProblemType.Secondary) result.Add(pp);
				}
				return result;
			}
		}

    /// <summary>
    /// Resolves slash pronoun pairs by gender. A gender starting with f (any case) picks the
    /// feminine forms, and any other non-empty gender picks the masculine ones. A blank gender
    /// returns the text unchanged. Matching is case-sensitive, so only lower-case and capitalised
    /// pairs are replaced.
    /// </summary>
    public string ConvertTextGender(string source)
    {
			string result = source;
      if (string.IsNullOrEmpty(_gender)) return result;
      if (_gender.ToLower().StartsWith("f"))   // Only converts to female or not (i.e., assumes all others are male)
      {
        result = result.Replace("he/she", "she");
        result = result.Replace("his/hers", "hers");
        result = result.Replace("his/her", "her");
        result = result.Replace("him/her", "her");
        result = result.Replace("himself/herself", "herself");
        result = result.Replace("He/She", "She");
        result = result.Replace("His/Hers", "Hers");
        result = result.Replace("His/Her", "Her");
        result = result.Replace("Him/Her", "Her");
        result = result.Replace("Himself/Herself", "Herself");
      }
      else
      {
        result = result.Replace("he/she", "he");
        // "his/hers" must be replaced before "his/her"; in the other order "his/hers" would first
        // become "hiss".
        result = result.Replace("his/hers", "his");
        result = result.Replace("his/her", "his");
        result = result.Replace("him/her", "him");
        result = result.Replace("himself/herself", "himself");
        result = result.Replace("He/She", "He");
        result = result.Replace("His/Hers", "His");
        result = result.Replace("His/Her", "His");
        result = result.Replace("Him/Her", "Him");
        result = result.Replace("Himself/Herself", "Himself");
      }
			return result;
    }

		/// <summary>
		/// Counts episodes of non-template patients, including soft-deleted rows, since there is no
		/// Deleted filter.
		/// </summary>
		public static int GetEpisodeCount()
		{
			return (int)Common.CurrentDataProvider.ExecuteScalar(
				@"SELECT Count(*) FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID
        WHERE Patient.IsTemplate = 0", 0);
		}

		/// <summary>
		/// Runs the reporting query for the current database and names the table Episode. It sets a
		/// default view sort by patient name, then appends custom-field columns for the episode
		/// category.
		/// </summary>
		public static DataTable GetAllEpisodeData(string whereClause)
		{
			DataTable result;
			if (Common.DatabaseType == DatabaseType.Sql)
			{
				DataSet ds = Common.ExecuteDataset(GetAllEpisodeSQL(whereClause), 600);
				ds.Tables[0].TableName = "Episode";
        result = ds.Tables[0];
			}
			else
			{
        result = Common.CurrentDataProvider.ExecuteDataSet(GetAllEpisodeSQL(whereClause)).Tables[0];
        result.TableName = "Episode";
			}
      result.DefaultView.Sort = "PatientLastName, PatientFirstName";

			Field.AddCustomFieldData(result, CategoryClass.Episode);
			return result;
		}

		/// <summary>
		/// Builds the flat reporting query: one wide row per episode with provider names, the
		/// latest evaluation and care level, and concatenated child lists. It is wrapped as a
		/// derived table so the caller's WHERE clause can use the column aliases.
		/// </summary>
		public static string GetAllEpisodeSQL(string whereClause)
		{
			string sql;
			if (Common.DatabaseType == DatabaseType.Access)
			{
				// Access version. Child lists come from the EpisodeSummary table, which
				// UpdateSummaryTable keeps current. Yes/No columns use Iif on non-zero, and the
				// joins are nested in parentheses as Jet requires.
				sql = @"SELECT Episode.EpisodeID, Episode.ProviderID, Episode.IDNumber, Episode.FirstName + Iif(IsNull(Episode.MiddleInitial), ' ', ' ' + Episode.MiddleInitial + '. ') + Episode.LastName AS PatientFullName, 
                        Episode.FirstName AS PatientFirstName, Episode.LastName AS PatientLastName, qryProviderName_2.ProviderName AS ProviderFullName, 
                        qryProviderName_2.FirstName AS ProviderFirstName, qryProviderName_2.LastName AS ProviderLastName, 
                        qryProviderName_1.ProviderName AS SupervisorFullName, qryProviderName_1.FirstName AS SupervisorFirstName, 
                        qryProviderName_1.LastName AS SupervisorLastName, Team.Description AS TreatmentTeam, 
                        qryProviderName_3.ProviderName AS IntakeInterviewer, Episode.TreatmentStartDate, Episode.TreatmentEndDate, Episode.LastReviewDate, 
                        Iif(IsNull(qryIsMostRecent.EpisodeID), 'No', 'Yes') AS IsLatestEpisode, 
                        Iif(Episode.HadPreviousTreatment <> 0, 'Yes' , 'No') AS HadPreviousTreatment, Episode.Address1, Episode.Address2, 
                        Episode.City, Episode.State, Episode.Zip, Episode.HomePhone, Episode.CellPhone, Episode.WorkPhone, Episode.BirthDay, Episode.Gender, Episode.SocialSecurity, 
                        Episode.MaritalStatus, Episode.Race, Episode.Employer, Episode.ReferalSource, Episode.Psychiatrist, Episode.Physician, Episode.MilitaryRank, 
                        Episode.InterviewDate, Episode.PersonInterviewed, Episode.GeneralNotes, Episode.PrognosisRating, Episode.PrognosisRationale, Episode.Axis3, 
                        Episode.ModalityNote, Episode.ApproachNote, Episode.InterpretationNote, Episode.EmailAddress,
                            (SELECT TOP 1 ProblemDescription
                              FROM          PlanProblem
                              WHERE      ProblemTypeID = 1 AND PlanProblem.EpisodeID = Episode.EpisodeID) AS PrimaryProblem,
                            (SELECT     TOP 1 DisplayText
                              FROM          PickListValue
                              WHERE      (PickListID <> 0) AND (ValueID = Episode.CurrentAxis5ID)) AS GAFScoreCurrent,
                            (SELECT     TOP 1 DisplayText
                              FROM          PickListValue AS PickListValue_2
                              WHERE      (PickListID <> 0) AND (ValueID = Episode.PriorAxis5ID)) AS GAFScorePrior,
                            (SELECT     TOP 1 DisplayText
                              FROM          PickListValue AS PickListValue_1
                              WHERE      (PickListID = 2) AND (ValueID = Episode.StressSeverityID)) AS StressSeverity, Episode.Department, Episode.Setting, 
                        Episode.FamilyHistory, Episode.DevelopmentalHistory, Episode.SubstanceHistory, Episode.SocioEconomicHistory, Episode.PsychiatricHistory, 
                        Episode.MedicalHistory, Episode.AftercarePlanDischargeSummary, Episode.ProjectedSessions, Episode.CompetentFinancial, 
                        Episode.CompetentSelfCare, Episode.FollowUpCare, Episode.ReferralMadeTo, Episode.PlacementRecommendation, Episode.VocationalPlan, 
                        Episode.ProjectedResolutionDate, Episode.DischargePercent, Episode.PatientResponse, Episode.SignificantOtherResponse, 
                        Episode.AssessmentSummary, qryLastEvaluation.EvaluationDate, qryLastEvaluation.ImpressionSummary, qryLastEvaluation.Appearance, 
                        qryLastEvaluation.Mood, qryLastEvaluation.Attitude, qryLastEvaluation.Affect, qryLastEvaluation.Speech, qryLastEvaluation.MotorActivity, 
                        qryLastEvaluation.Orientation, qryLastEvaluation.SimpleCalculations, qryLastEvaluation.SerialSevens, qryLastEvaluation.ImmediateMemory, 
                        qryLastEvaluation.RemoteMemory, qryLastEvaluation.GeneralKnowledge, qryLastEvaluation.ProverbInterpretations, 
                        qryLastEvaluation.SimilaritiesDifferences, qryLastEvaluation.Judgement, qryLastEvaluation.Insight, qryLastEvaluation.Intelligence, 
                        Iif(qryLastEvaluation.IsLogicalAndOrganized <> 0, 'Yes', 'No') AS IsLogicalAndOrganized, 
                        Iif(qryLastEvaluation.IsIllogical <> 0, 'Yes', 'No') AS IsIllogical, 
                        Iif(qryLastEvaluation.IsLooseAssociations <> 0, 'Yes', 'No') AS IsLooseAssociations, 
                        Iif(qryLastEvaluation.IsTangential <> 0, 'Yes', 'No') AS IsTangential, 
                        Iif(qryLastEvaluation.IsDisorganized <> 0, 'Yes', 'No') AS IsDisorganized, 
                        Iif(qryLastEvaluation.IsFlightOfIdeas <> 0, 'Yes', 'No') AS IsFlightOfIdeas, 
                        Iif(qryLastEvaluation.IsBlocking <> 0, 'Yes', 'No') AS IsBlocking, 
                        Iif(qryLastEvaluation.IsObsessive <> 0, 'Yes', 'No') AS IsObsessive, 
                        Iif(qryLastEvaluation.HasHalNone <> 0, 'Yes', 'No') AS HasHalNone, 
                        Iif(qryLastEvaluation.HasHalAuditory <> 0, 'Yes', 'No') AS HasHalAuditory, 
                        Iif(qryLastEvaluation.HasHalVisual <> 0, 'Yes', 'No') AS HasHalVisual, 
                        Iif(qryLastEvaluation.HasHalOlfactory <> 0, 'Yes', 'No') AS HasHalOlfactory, 
                        Iif(qryLastEvaluation.HasDelNone <> 0, 'Yes', 'No') AS HasDelNone, 
                        Iif(qryLastEvaluation.HasDelPersecutory <> 0, 'Yes', 'No') AS HasDelPersecutory, 
                        Iif(qryLastEvaluation.HasDelActionsControlled <> 0, 'Yes', 'No') AS HasDelActionsControlled, 
                        Iif(qryLastEvaluation.HasDelThoughtsControlled <> 0, 'Yes', 'No') AS HasDelThoughtsControlled, 
                        Iif(qryLastEvaluation.HasDelGrandiosity <> 0, 'Yes', 'No') AS HasDelGrandiosity, 
                        Iif(qryLastEvaluation.HasDelBizarre <> 0, 'Yes', 'No') AS HasDelBizarre, 
                        Iif(qryLastEvaluation.HasDelSomatic <> 0, 'Yes', 'No') AS HasDelSomatic, 
                        Iif(qryLastEvaluation.HasDelInfidelity <> 0, 'Yes', 'No') AS HasDelInfidelity, qryLastEvaluation.SuicideRisk, 
                        qryLastEvaluation.ViolenceRisk, qryLastEvaluation.ChildAbuseRisk, qryLastEvaluation.PartnerAbuseRisk, qryLastEvaluation.ElderAbuseRisk, 
                        qryLastEvaluation.SuicideLastDate, qryLastEvaluation.ViolenceLastDate, qryLastEvaluation.ChildAbuseLastDate, 
                        qryLastEvaluation.PartnerAbuseLastDate, qryLastEvaluation.ElderAbuseLastDate, qryLastEvaluation.SuicideRiskNote, 
                        qryLastEvaluation.ViolenceRiskNote, qryLastEvaluation.ChildAbuseRiskNote, qryLastEvaluation.PartnerAbuseRiskNote, 
                        qryLastEvaluation.ElderAbuseRiskNote, qryCareLevel.RecommendedCareLevel, 
                        Iif(qryCareLevel.IsLeastRestrictive <> 0, 'Yes', 'No') AS IsLeastRestrictive, 
                        Iif(qryCareLevel.DoesPatientAgree <> 0, 'Yes', 'No') AS DoesPatientAgree, 
                        Iif(qryCareLevel.IsCareLevelAvailable <> 0, 'Yes', 'No') AS IsCareLevelAvailable,
                        EpisodeSummary.SecondaryProblems, EpisodeSummary.OtherProblems, EpisodeSummary.InsuranceCarriers, EpisodeSummary.Approaches, EpisodeSummary.Modalities, 
                        EpisodeSummary.Medications, EpisodeSummary.Axis1Diagnoses, EpisodeSummary.Axis2Diagnoses, EpisodeSummary.DischargeCriteria, EpisodeSummary.Strengths, 
                        EpisodeSummary.Weaknesses, EpisodeSummary.AssessmentResults, EpisodeSummary.Axis4Diagnoses, EpisodeSummary.DSM5Diagnoses , EpisodeSummary.CorrelatedDisorders, Patient.IsActive
        FROM ((((((((Episode INNER JOIN
                        Patient ON Episode.PatientID = Patient.PatientID) LEFT OUTER JOIN
                        EpisodeSummary ON EpisodeSummary.EpisodeID = Episode.EpisodeID) LEFT OUTER JOIN
                        qryProviderName AS qryProviderName_3 ON Episode.IntakeInterviewID = qryProviderName_3.ProviderID) LEFT OUTER JOIN
                            (SELECT     CareLevel.EpisodeID, CareLevel.RecommendedCareLevel, CareLevel.IsLeastRestrictive, CareLevel.DoesPatientAgree, 
                                                     CareLevel.IsCareLevelAvailable
                              FROM          CareLevel INNER JOIN
                                                         (SELECT     EpisodeID, MAX(CareLevelDate) AS LatestCareLevel
                                                           FROM          CareLevel AS CareLevel_1
                                                           GROUP BY EpisodeID) AS qryLatestCareLevel ON CareLevel.EpisodeID = qryLatestCareLevel.EpisodeID AND 
                                                     CareLevel.CareLevelDate = qryLatestCareLevel.LatestCareLevel) AS qryCareLevel ON 
                        Episode.EpisodeID = qryCareLevel.EpisodeID) LEFT OUTER JOIN
                        Team ON Episode.TeamID = Team.TeamID) LEFT OUTER JOIN
                        qryProviderName AS qryProviderName_1 ON Episode.SupervisorID = qryProviderName_1.ProviderID) LEFT OUTER JOIN
                        qryProviderName AS qryProviderName_2 ON Episode.ProviderID = qryProviderName_2.ProviderID) LEFT OUTER JOIN
                            (SELECT     EpisodeEvaluation.EpisodeEvaluationID, EpisodeEvaluation.EpisodeID, EpisodeEvaluation.EvaluationDate, 
                                                     EpisodeEvaluation.ImpressionSummary, EpisodeEvaluation.Appearance, EpisodeEvaluation.Mood, EpisodeEvaluation.Attitude, 
                                                     EpisodeEvaluation.Affect, EpisodeEvaluation.Speech, EpisodeEvaluation.MotorActivity, EpisodeEvaluation.Orientation, 
                                                     EpisodeEvaluation.SimpleCalculations, EpisodeEvaluation.SerialSevens, EpisodeEvaluation.ImmediateMemory, 
                                                     EpisodeEvaluation.RemoteMemory, EpisodeEvaluation.GeneralKnowledge, EpisodeEvaluation.ProverbInterpretations, 
                                                     EpisodeEvaluation.SimilaritiesDifferences, EpisodeEvaluation.Judgement, EpisodeEvaluation.Insight, EpisodeEvaluation.Intelligence, 
                                                     EpisodeEvaluation.IsLogicalAndOrganized, EpisodeEvaluation.IsIllogical, EpisodeEvaluation.IsLooseAssociations, 
                                                     EpisodeEvaluation.IsTangential, EpisodeEvaluation.IsDisorganized, EpisodeEvaluation.IsFlightOfIdeas, EpisodeEvaluation.IsBlocking, 
                                                     EpisodeEvaluation.IsObsessive, EpisodeEvaluation.HasHalNone, EpisodeEvaluation.HasHalAuditory, EpisodeEvaluation.HasHalVisual, 
                                                     EpisodeEvaluation.HasHalOlfactory, EpisodeEvaluation.HasDelNone, EpisodeEvaluation.HasDelPersecutory, 
                                                     EpisodeEvaluation.HasDelActionsControlled, EpisodeEvaluation.HasDelThoughtsControlled, EpisodeEvaluation.HasDelGrandiosity, 
                                                     EpisodeEvaluation.HasDelBizarre, EpisodeEvaluation.HasDelSomatic, EpisodeEvaluation.HasDelInfidelity, 
                                                     EpisodeEvaluation.SuicideRiskID, EpisodeEvaluation.ViolenceRiskID, EpisodeEvaluation.ChildAbuseRiskID, 
                                                     EpisodeEvaluation.PartnerAbuseRiskID, EpisodeEvaluation.ElderAbuseRiskID, EpisodeEvaluation.SuicideLastDate, 
                                                     EpisodeEvaluation.ViolenceLastDate, EpisodeEvaluation.ChildAbuseLastDate, EpisodeEvaluation.PartnerAbuseLastDate, 
                                                     EpisodeEvaluation.ElderAbuseLastDate, EpisodeEvaluation.SuicideRiskNote, EpisodeEvaluation.ViolenceRiskNote, 
                                                     EpisodeEvaluation.ChildAbuseRiskNote, EpisodeEvaluation.PartnerAbuseRiskNote, EpisodeEvaluation.ElderAbuseRiskNote,
                                                         (SELECT     TOP 1 DisplayText
                                                           FROM          PickListValue AS PickListValue_5
                                                           WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.SuicideRiskID)) AS SuicideRisk,
                                                         (SELECT     TOP 1 DisplayText
                                                           FROM          PickListValue AS PickListValue_4
                                                           WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.ViolenceRiskID)) AS ViolenceRisk,
                                                         (SELECT     TOP 1 DisplayText
                                                           FROM          PickListValue AS PickListValue_3
                                                           WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.ChildAbuseRiskID)) AS ChildAbuseRisk,
                                                         (SELECT     TOP 1 DisplayText
                                                           FROM          PickListValue AS PickListValue_2
                                                           WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.PartnerAbuseRiskID)) AS PartnerAbuseRisk,
                                                         (SELECT     TOP 1 DisplayText
                                                           FROM          PickListValue AS PickListValue_1
                                                           WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.ElderAbuseRiskID)) AS ElderAbuseRisk
                              FROM          EpisodeEvaluation INNER JOIN
                                                         (SELECT     EpisodeID, MAX(EvaluationDate) AS MaxOfEvaluationDate
                                                           FROM          EpisodeEvaluation AS EpisodeEvaluation_1
                                                           GROUP BY EpisodeID) AS LastStatus ON EpisodeEvaluation.EvaluationDate = LastStatus.MaxOfEvaluationDate AND 
                                                     EpisodeEvaluation.EpisodeID = LastStatus.EpisodeID) AS qryLastEvaluation ON 
                        Episode.EpisodeID = qryLastEvaluation.EpisodeID) LEFT OUTER JOIN
                            (SELECT     Episode_2.EpisodeID
                              FROM          Episode AS Episode_2 INNER JOIN
                                                         (SELECT     MAX(TreatmentStartDate) AS LatestStartDate, PatientID
                                                           FROM          Episode AS Episode_1
                                                           GROUP BY PatientID) AS qryLatestEpisode ON Episode_2.PatientID = qryLatestEpisode.PatientID AND 
                                                     Episode_2.TreatmentStartDate = qryLatestEpisode.LatestStartDate) AS qryIsMostRecent ON 
                        Episode.EpisodeID = qryIsMostRecent.EpisodeID";
			}
			else
			{
				// SQL Server version. Child lists come from dbo.GetConcatenatedItems(). The ISNULL
				// around ' ' + MiddleInitial + '. ' falls back to a single space when the initial
				// is null, because concatenating with null yields null.
				sql = @"SELECT Episode.EpisodeID, Episode.ProviderID, Episode.IDNumber, Episode.FirstName + ISNULL(' ' + Episode.MiddleInitial + '. ', ' ') + Episode.LastName AS PatientFullName, 
                      Episode.FirstName AS PatientFirstName, Episode.LastName AS PatientLastName, qryProviderName_2.ProviderName AS ProviderFullName, 
                      qryProviderName_2.FirstName AS ProviderFirstName, qryProviderName_2.LastName AS ProviderLastName, 
                      qryProviderName_1.ProviderName AS SupervisorFullName, qryProviderName_1.FirstName AS SupervisorFirstName, 
                      qryProviderName_1.LastName AS SupervisorLastName, Team.Description AS TreatmentTeam, 
                      qryProviderName_3.ProviderName AS IntakeInterviewer, Episode.TreatmentStartDate, Episode.TreatmentEndDate, Episode.LastReviewDate, 
                      CASE WHEN qryIsMostRecent.EpisodeID IS NULL THEN 'No' ELSE 'Yes' END AS IsLatestEpisode, 
                      CASE Episode.HadPreviousTreatment WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HadPreviousTreatment, Episode.Address1, Episode.Address2, 
                      Episode.City, Episode.State, Episode.Zip, Episode.HomePhone, Episode.CellPhone, Episode.WorkPhone, Episode.BirthDay, Episode.Gender, Episode.SocialSecurity, 
                      Episode.MaritalStatus, Episode.Race, Episode.Employer, Episode.ReferalSource, Episode.Psychiatrist, Episode.Physician, Episode.MilitaryRank, 
                      Episode.InterviewDate, Episode.PersonInterviewed, Episode.GeneralNotes, Episode.PrognosisRating, Episode.PrognosisRationale, Episode.Axis3, 
                      Episode.ModalityNote, Episode.ApproachNote, Episode.InterpretationNote, Episode.EmailAddress,
                          (SELECT TOP 1 ProblemDescription
                            FROM          PlanProblem
                            WHERE      ProblemTypeID = 1 AND PlanProblem.EpisodeID = Episode.EpisodeID) AS PrimaryProblem,
                          (SELECT     TOP 1 DisplayText
                            FROM          PickListValue
                            WHERE      (PickListID = 1) AND (ValueID = Episode.CurrentAxis5ID)) AS GAFScoreCurrent,
                          (SELECT     TOP 1 DisplayText
                            FROM          PickListValue AS PickListValue_2
                            WHERE      (PickListID = 1) AND (ValueID = Episode.PriorAxis5ID)) AS GAFScorePrior,
                          (SELECT     TOP 1 DisplayText
                            FROM          PickListValue AS PickListValue_1
                            WHERE      (PickListID = 2) AND (ValueID = Episode.StressSeverityID)) AS StressSeverity, Episode.Department, Episode.Setting, 
                      Episode.FamilyHistory, Episode.DevelopmentalHistory, Episode.SubstanceHistory, Episode.SocioEconomicHistory, Episode.PsychiatricHistory, 
                      Episode.MedicalHistory, Episode.AftercarePlanDischargeSummary, Episode.ProjectedSessions, Episode.CompetentFinancial, 
                      Episode.CompetentSelfCare, Episode.FollowUpCare, Episode.ReferralMadeTo, Episode.PlacementRecommendation, Episode.VocationalPlan, 
                      Episode.ProjectedResolutionDate, Episode.DischargePercent, Episode.PatientResponse, Episode.SignificantOtherResponse, 
                      Episode.AssessmentSummary, qryLastEvaluation.EvaluationDate, qryLastEvaluation.ImpressionSummary, qryLastEvaluation.Appearance, 
                      qryLastEvaluation.Mood, qryLastEvaluation.Attitude, qryLastEvaluation.Affect, qryLastEvaluation.Speech, qryLastEvaluation.MotorActivity, 
                      qryLastEvaluation.Orientation, qryLastEvaluation.SimpleCalculations, qryLastEvaluation.SerialSevens, qryLastEvaluation.ImmediateMemory, 
                      qryLastEvaluation.RemoteMemory, qryLastEvaluation.GeneralKnowledge, qryLastEvaluation.ProverbInterpretations, 
                      qryLastEvaluation.SimilaritiesDifferences, qryLastEvaluation.Judgement, qryLastEvaluation.Insight, qryLastEvaluation.Intelligence, 
                      CASE qryLastEvaluation.IsLogicalAndOrganized WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsLogicalAndOrganized, 
                      CASE qryLastEvaluation.IsIllogical WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsIllogical, 
                      CASE qryLastEvaluation.IsLooseAssociations WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsLooseAssociations, 
                      CASE qryLastEvaluation.IsTangential WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsTangential, 
                      CASE qryLastEvaluation.IsDisorganized WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsDisorganized, 
                      CASE qryLastEvaluation.IsFlightOfIdeas WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsFlightOfIdeas, 
                      CASE qryLastEvaluation.IsBlocking WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsBlocking, 
                      CASE qryLastEvaluation.IsObsessive WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsObsessive, 
                      CASE qryLastEvaluation.HasHalNone WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasHalNone, 
                      CASE qryLastEvaluation.HasHalAuditory WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasHalAuditory, 
                      CASE qryLastEvaluation.HasHalVisual WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasHalVisual, 
                      CASE qryLastEvaluation.HasHalOlfactory WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasHalOlfactory, 
                      CASE qryLastEvaluation.HasDelNone WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelNone, 
                      CASE qryLastEvaluation.HasDelPersecutory WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelPersecutory, 
                      CASE qryLastEvaluation.HasDelActionsControlled WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelActionsControlled, 
                      CASE qryLastEvaluation.HasDelThoughtsControlled WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelThoughtsControlled, 
                      CASE qryLastEvaluation.HasDelGrandiosity WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelGrandiosity, 
                      CASE qryLastEvaluation.HasDelBizarre WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelBizarre, 
                      CASE qryLastEvaluation.HasDelSomatic WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelSomatic, 
                      CASE qryLastEvaluation.HasDelInfidelity WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS HasDelInfidelity, qryLastEvaluation.SuicideRisk, 
                      qryLastEvaluation.ViolenceRisk, qryLastEvaluation.ChildAbuseRisk, qryLastEvaluation.PartnerAbuseRisk, qryLastEvaluation.ElderAbuseRisk, 
                      qryLastEvaluation.SuicideLastDate, qryLastEvaluation.ViolenceLastDate, qryLastEvaluation.ChildAbuseLastDate, 
                      qryLastEvaluation.PartnerAbuseLastDate, qryLastEvaluation.ElderAbuseLastDate, qryLastEvaluation.SuicideRiskNote, 
                      qryLastEvaluation.ViolenceRiskNote, qryLastEvaluation.ChildAbuseRiskNote, qryLastEvaluation.PartnerAbuseRiskNote, 
                      qryLastEvaluation.ElderAbuseRiskNote, qryCareLevel.RecommendedCareLevel, 
                      CASE qryCareLevel.IsLeastRestrictive WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsLeastRestrictive, 
                      CASE qryCareLevel.DoesPatientAgree WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS DoesPatientAgree, 
                      CASE qryCareLevel.IsCareLevelAvailable WHEN 1 THEN 'Yes' WHEN 0 THEN 'No' END AS IsCareLevelAvailable, 
                      GetConcatenatedItems_1.SecondaryProblems, GetConcatenatedItems_1.OtherProblems, GetConcatenatedItems_1.InsuranceCarriers, 
                      GetConcatenatedItems_1.Approaches, GetConcatenatedItems_1.Modalities, GetConcatenatedItems_1.Medications, 
                      GetConcatenatedItems_1.Axis1Diagnoses, GetConcatenatedItems_1.Axis2Diagnoses, GetConcatenatedItems_1.DischargeCriteria, 
                      GetConcatenatedItems_1.Strengths, GetConcatenatedItems_1.Weaknesses, GetConcatenatedItems_1.AssessmentResults, 
                      GetConcatenatedItems_1.Axis4Diagnoses, GetConcatenatedItems_1.DSM5Diagnoses, GetConcatenatedItems_1.CorrelatedDisorders, Patient.IsActive
                FROM Episode INNER JOIN
                      Patient ON Episode.PatientID = Patient.PatientID LEFT OUTER JOIN
                      dbo.GetConcatenatedItems() AS GetConcatenatedItems_1 ON Episode.EpisodeID = GetConcatenatedItems_1.EpisodeID LEFT OUTER JOIN
                      qryProviderName AS qryProviderName_3 ON Episode.IntakeInterviewID = qryProviderName_3.ProviderID LEFT OUTER JOIN
                          (SELECT     CareLevel.EpisodeID, CareLevel.RecommendedCareLevel, CareLevel.IsLeastRestrictive, CareLevel.DoesPatientAgree, 
                                                   CareLevel.IsCareLevelAvailable
                            FROM          CareLevel INNER JOIN
                                                       (SELECT     EpisodeID, MAX(CareLevelDate) AS LatestCareLevel
                                                         FROM          CareLevel AS CareLevel_1
                                                         GROUP BY EpisodeID) AS qryLatestCareLevel ON CareLevel.EpisodeID = qryLatestCareLevel.EpisodeID AND 
                                                   CareLevel.CareLevelDate = qryLatestCareLevel.LatestCareLevel) AS qryCareLevel ON 
                      Episode.EpisodeID = qryCareLevel.EpisodeID LEFT OUTER JOIN
                      Team ON Episode.TeamID = Team.TeamID LEFT OUTER JOIN
                      qryProviderName AS qryProviderName_1 ON Episode.SupervisorID = qryProviderName_1.ProviderID LEFT OUTER JOIN
                      qryProviderName AS qryProviderName_2 ON Episode.ProviderID = qryProviderName_2.ProviderID LEFT OUTER JOIN
                          (SELECT     EpisodeEvaluation.EpisodeEvaluationID, EpisodeEvaluation.EpisodeID, EpisodeEvaluation.EvaluationDate, 
                                                   EpisodeEvaluation.ImpressionSummary, EpisodeEvaluation.Appearance, EpisodeEvaluation.Mood, EpisodeEvaluation.Attitude, 
                                                   EpisodeEvaluation.Affect, EpisodeEvaluation.Speech, EpisodeEvaluation.MotorActivity, EpisodeEvaluation.Orientation, 
                                                   EpisodeEvaluation.SimpleCalculations, EpisodeEvaluation.SerialSevens, EpisodeEvaluation.ImmediateMemory, 
                                                   EpisodeEvaluation.RemoteMemory, EpisodeEvaluation.GeneralKnowledge, EpisodeEvaluation.ProverbInterpretations, 
                                                   EpisodeEvaluation.SimilaritiesDifferences, EpisodeEvaluation.Judgement, EpisodeEvaluation.Insight, EpisodeEvaluation.Intelligence, 
                                                   EpisodeEvaluation.IsLogicalAndOrganized, EpisodeEvaluation.IsIllogical, EpisodeEvaluation.IsLooseAssociations, 
                                                   EpisodeEvaluation.IsTangential, EpisodeEvaluation.IsDisorganized, EpisodeEvaluation.IsFlightOfIdeas, EpisodeEvaluation.IsBlocking, 
                                                   EpisodeEvaluation.IsObsessive, EpisodeEvaluation.HasHalNone, EpisodeEvaluation.HasHalAuditory, EpisodeEvaluation.HasHalVisual, 
                                                   EpisodeEvaluation.HasHalOlfactory, EpisodeEvaluation.HasDelNone, EpisodeEvaluation.HasDelPersecutory, 
                                                   EpisodeEvaluation.HasDelActionsControlled, EpisodeEvaluation.HasDelThoughtsControlled, EpisodeEvaluation.HasDelGrandiosity, 
                                                   EpisodeEvaluation.HasDelBizarre, EpisodeEvaluation.HasDelSomatic, EpisodeEvaluation.HasDelInfidelity, 
                                                   EpisodeEvaluation.SuicideRiskID, EpisodeEvaluation.ViolenceRiskID, EpisodeEvaluation.ChildAbuseRiskID, 
                                                   EpisodeEvaluation.PartnerAbuseRiskID, EpisodeEvaluation.ElderAbuseRiskID, EpisodeEvaluation.SuicideLastDate, 
                                                   EpisodeEvaluation.ViolenceLastDate, EpisodeEvaluation.ChildAbuseLastDate, EpisodeEvaluation.PartnerAbuseLastDate, 
                                                   EpisodeEvaluation.ElderAbuseLastDate, EpisodeEvaluation.SuicideRiskNote, EpisodeEvaluation.ViolenceRiskNote, 
                                                   EpisodeEvaluation.ChildAbuseRiskNote, EpisodeEvaluation.PartnerAbuseRiskNote, EpisodeEvaluation.ElderAbuseRiskNote,
                                                       (SELECT     TOP 1 DisplayText
                                                         FROM          PickListValue AS PickListValue_5
                                                         WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.SuicideRiskID)) AS SuicideRisk,
                                                       (SELECT     TOP 1 DisplayText
                                                         FROM          PickListValue AS PickListValue_4
                                                         WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.ViolenceRiskID)) AS ViolenceRisk,
                                                       (SELECT     TOP 1 DisplayText
                                                         FROM          PickListValue AS PickListValue_3
                                                         WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.ChildAbuseRiskID)) AS ChildAbuseRisk,
                                                       (SELECT     TOP 1 DisplayText
                                                         FROM          PickListValue AS PickListValue_2
                                                         WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.PartnerAbuseRiskID)) AS PartnerAbuseRisk,
                                                       (SELECT     TOP 1 DisplayText
                                                         FROM          PickListValue AS PickListValue_1
                                                         WHERE      (PickListID = 3) AND (ValueID = EpisodeEvaluation.ElderAbuseRiskID)) AS ElderAbuseRisk
                            FROM          EpisodeEvaluation INNER JOIN
                                                       (SELECT     EpisodeID, MAX(EvaluationDate) AS MaxOfEvaluationDate
                                                         FROM          EpisodeEvaluation AS EpisodeEvaluation_1
                                                         GROUP BY EpisodeID) AS LastStatus ON EpisodeEvaluation.EvaluationDate = LastStatus.MaxOfEvaluationDate AND 
                                                   EpisodeEvaluation.EpisodeID = LastStatus.EpisodeID) AS qryLastEvaluation ON 
                      Episode.EpisodeID = qryLastEvaluation.EpisodeID LEFT OUTER JOIN
                          (SELECT     Episode_2.EpisodeID
                            FROM          Episode AS Episode_2 INNER JOIN
                                                       (SELECT     MAX(TreatmentStartDate) AS LatestStartDate, PatientID
                                                         FROM          Episode AS Episode_1
                                                         GROUP BY PatientID) AS qryLatestEpisode ON Episode_2.PatientID = qryLatestEpisode.PatientID AND 
                                                   Episode_2.TreatmentStartDate = qryLatestEpisode.LatestStartDate) AS qryIsMostRecent ON 
                      Episode.EpisodeID = qryIsMostRecent.EpisodeID";
			}
			// Keeps non-template, non-deleted episodes whose start date equals their patient's
			// latest non-deleted start, so normally one row per patient. Two episodes sharing that
			// latest date would both appear.
			string conditions = @" WHERE (Patient.IsTemplate = 0) AND (Episode.Deleted = 0) 
        AND TreatmentStartDate = (SELECT MAX(TreatmentStartDate) AS Expr1 FROM Episode AS Episode_1 WHERE (PatientID = Episode.PatientID) AND (Deleted = 0))";
			// Without view-all permission, rows are limited to episodes the current provider owns,
			// supervises, or reaches through a team listed in ProviderTeam.
			if (!Common.HasPermission(Permission.EpisodesViewAll))
			{
				string currentID = Common.CurrentProvider.ProviderID.ToString();
				conditions += " AND (Episode.ProviderID = " + currentID + " OR Episode.SupervisorID = " + currentID + 
          " OR Episode.EpisodeID IN (SELECT Episode_9.EpisodeID FROM ProviderTeam INNER JOIN Episode AS Episode_9 ON ProviderTeam.TeamID = Episode_9.TeamID\r\n          WHERE ProviderTeam.ProviderID = " + currentID + "))";
			}
			// Conditions go inside the derived table, and the optional clause outside. For example
			// "ProviderLastName = 'X'" filters on an alias that only exists after the inner
			// SELECT.
			sql = "SELECT * FROM (" + sql + conditions + ") AS qry";
			if (!string.IsNullOrEmpty(whereClause)) sql += " WHERE " + whereClause;
			return sql;
		}

		/// <summary>
		/// Passing "1 = 0" returns no rows but a full schema, custom-field columns included; every
		/// column name except EpisodeID is listed.
		/// </summary>
		public static StringCollection GetAllDataFields()
		{
			StringCollection result = new StringCollection();
			foreach (DataColumn column in GetAllEpisodeData("1 = 0").Columns)
			{
				if (column.ColumnName != "EpisodeID") result.Add(column.ColumnName);
			}
			return result;
		}

		/// <summary>
		/// Lists distinct values of one reporting column. A "custom: " prefix reads FieldValue for
		/// that custom field instead; an unknown custom field gives an empty list.
		/// </summary>
		public static StringCollection GetUniqueAllDataValues(string fieldName)
		{
			StringCollection result = new StringCollection();
			string sql;
			if (fieldName.StartsWith("custom: "))
			{
				Field field = Field.GetByName(fieldName.Replace("custom: ", ""));
				if (field != null)
				{
					// On SQL Server memo values are converted to varchar(100) before grouping, so
					// distinct values are compared on their first 100 characters only.
					if (field.FieldTypeBindingProperty == "ValueMemo" && Common.DatabaseType == DatabaseType.Sql)
						sql = "SELECT Convert(varchar(100), " + field.FieldTypeBindingProperty + ") FROM FieldValue WHERE FieldID = " + field.FieldID.ToString() + " GROUP BY Convert(varchar(100), " + field.FieldTypeBindingProperty + ")";
					else
						sql = "SELECT " + field.FieldTypeBindingProperty + " FROM FieldValue WHERE FieldID = " + field.FieldID.ToString() + " GROUP BY " + field.FieldTypeBindingProperty;
				}
				else
					return result;
			}
			else
				sql = "SELECT [" + fieldName.Replace("]", "]]") + "] FROM (" + Episode.GetAllEpisodeSQL("") + ") AS qrySub GROUP BY [" + fieldName.Replace("]", "]]") + "]";
			DataTable dt;
			if (Common.DatabaseType == DatabaseType.Sql)
				dt = Common.ExecuteDataset(sql, 600).Tables[0];
			else
				dt = Common.CurrentDataProvider.ExecuteDataSet(sql).Tables[0];
			// Null cells come out as empty strings through DBNull.ToString.
			foreach (DataRow row in dt.Rows) result.Add(row[0].ToString());
			return result;
		}

		/// <summary>
		/// Returns the CLR type of a reporting column. Custom fields answer from their definition,
		/// while built-in columns run the query with "1 = 0", which gives no rows but a typed
		/// column.
		/// </summary>
		public static Type GetAllDataFieldType(string fieldName)
		{
			Field field;
			if (fieldName.StartsWith("custom: "))
			{
				field = Field.GetByName(fieldName.Replace("custom: ", ""));
				if (field != null)
					return field.PropertyBaseType;
				else
					return null;
			}
			else
			{
				string sql = GetAllEpisodeSQL("1 = 0");
				sql = "SELECT [" + fieldName.Replace("]", "]]") + "] FROM (" + sql + ") AS qrySub GROUP BY [" + fieldName.Replace("]", "]]") + "]";
				DataTable dt;
				if (Common.DatabaseType == DatabaseType.Sql)
					dt = Common.ExecuteDataset(sql, 600).Tables[0];
				else
					dt = Common.CurrentDataProvider.ExecuteDataSet(sql).Tables[0];
				return dt.Columns[0].DataType;
			}
		}

    /// <summary>
    /// Rebuilds the episode-level counters first, then lets each insurance, active or not,
    /// redistribute its own sessions with a null argument.
    /// </summary>
    public void RecalculateRemainingSessions()
    {
      this.RedistributeSessions();

      foreach (EpisodeInsurance ie in this.Insurances)
      {
        ie.RedistributeSessions(null);
      }      
    }

		/// <summary>
		/// Snapshots the live plan into history. One GUID and one timestamp are shared by the new
		/// PlanReview and every problem history row, which groups them as one review. Problems
		/// marked deleted are skipped. The returned list holds only what the extension hook
		/// produced; those objects are not attached here.
		/// </summary>
		public List<BaseBusinessObject> SavePlanProblemsToHistory(string present, string notes)
		{
			Guid historyCollectionGUID = Guid.NewGuid();
			DateTime createdDate = DateTime.Now;
			List<BaseBusinessObject> itemsList = new List<BaseBusinessObject>();
			PlanReview history = new PlanReview() { HistoryCollectionGUID = historyCollectionGUID, Present = present, Notes = notes, CreatedDate = createdDate };
			this.PlanReviews.Add(history);

			foreach (PlanProblem pp in this._planProblems)
			{
        if (!pp.IsDeleted)
        {
          PlanProblemHistory h = new PlanProblemHistory()
          {
              HistoryCollectionGUID = historyCollectionGUID, GroupID = pp.GroupID, ProblemNumber = pp.ProblemNumber, ProblemType = pp.ProblemType, ProblemDescription = pp.ProblemDescription,
              StatusChangeDate = pp.StatusChangeDate, CreatedDate = createdDate
          };
          this.PlanProblemsHistory.Add(h);

          foreach (PlanGoal goal in pp.PlanGoals)
          {
            // Goal history keeps only the description; definitions keep description and number.
            PlanGoalHistory hg = new PlanGoalHistory() { GoalDescription = goal.GoalDescription };
            h.PlanGoals.Add(hg);
          }
          foreach (PlanDefinition definition in pp.PlanDefinitions)
          {
            PlanDefinitionHistory hd = new PlanDefinitionHistory() { DefinitionDescription = definition.DefinitionDescription, DefinitionNumber = definition.DefinitionNumber };
            h.PlanDefinitions.Add(hd);
          }
          foreach (PlanObjective objective in pp.PlanObjectives)
          {
            PlanObjectiveHistory ho = new PlanObjectiveHistory() { ObjectiveNumber = objective.ObjectiveNumber, ObjectiveDescription = objective.ObjectiveDescription,
              EntryDate = objective.EntryDate, TargetDate = objective.TargetDate, NumberOfSessions = objective.NumberOfSessions, IsCritical = objective.IsCritical,
              PlanObjectiveGUID = objective.PlanObjectiveGUID
            };
            h.PlanObjectives.Add(ho);

            foreach (PlanHomework homework in objective.Homework)
            {
              PlanHomeworkHistory hh = new PlanHomeworkHistory()
              {
                  Provider = homework.Provider, PlannerNumber = homework.PlannerNumber, HomeworkNumber = homework.HomeworkNumber, Title = homework.Title, DateAssigned = homework.DateAssigned
              };
              ho.Homework.Add(hh);
            }
            foreach (PlanIntervention intervention in objective.Interventions)
            {
              PlanInterventionHistory hi = new PlanInterventionHistory() { Provider = intervention.Provider, InterventionNumber = intervention.InterventionNumber, 
                InterventionDescription = intervention.InterventionDescription, EntryDate = intervention.EntryDate, NumberOfSessions = intervention.NumberOfSessions
              };
              ho.Interventions.Add(hi);
            }

						// The hook's return value is passed straight to AddRange, so a registered
						// handler must not return null.
						if (SavePlanObjectiveCustomChildrenToHistoryDelegate_EventHandler != null)
							itemsList.AddRange(SavePlanObjectiveCustomChildrenToHistoryDelegate_EventHandler(objective, ho));
          }
        }
			}
			return itemsList;
		}

    #endregion

    #region Validation

    /// <summary>
    /// Add validation rules for this class
    /// </summary>
    protected override void AddBusinessRules()
    {
      // Registers field rules. The string max lengths shown here act as application limits in
      // front of the database columns.
      base.ValidationRules.AddRule(CommonRules.StringRequired, "LastName");
      base.ValidationRules.AddRule(FirstNameRequired, "FirstName");
      base.ValidationRules.AddRule(CommonRules.StringRequired, "TreatmentStartDate");
			// This rule queries the database each time the rules are checked for
			// TreatmentStartDate.
			base.ValidationRules.AddRule(TreatmentStartDateUniqueByPatient, "TreatmentStartDate");
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IDNumber", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FirstName", 50));
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("LastName", 50));
      // MiddleInitial allows one character; FullName adds the period itself.
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MiddleInitial", 1));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Address1", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Address2", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("City", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("State", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Zip", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("HomePhone", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CellPhone", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("WorkPhone", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EmailAddress", 200));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Gender", 10));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SocialSecurity", 12));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MaritalStatus", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Race", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Employer", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ReferalSource", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Psychiatrist", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Physician", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MilitaryRank", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PersonInterviewed", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PrognosisRating", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Axis3", 255));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Department", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Setting", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CompetentFinancial", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CompetentSelfCare", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FollowUpCare", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ReferralMadeTo", 50));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PlacementRecommendation", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("VocationalPlan", 100));      
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DischargePercent", 100));      
			base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ExternalID", 255));
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("LevelOfInsight", 50));
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SeverityOfImpairment", 50));
      base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PathogenicCareIssuesOther", 50));
    }

		/// <summary>
		/// First name is required only for non-template patients; with no patient or a template
		/// patient the rule passes.
		/// </summary>
		private bool FirstNameRequired(object target, RuleArgs e)
		{
			if (this.Patient == null) return true;
			if (!this.Patient.IsTemplate && string.IsNullOrEmpty(_firstName))
			{
				e.Description = "First Name is required.";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fails when another row of the same patient has the same start date. A new episode has ID
		/// 0, so all that patient's rows are compared. Soft-deleted rows are not filtered out, so
		/// their dates also count.
		/// </summary>
		private bool TreatmentStartDateUniqueByPatient(object target, RuleArgs e)
		{
			if (_patient == null) return true;
			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@PatientID", _patient.PatientID),
				Common.CurrentDataProvider.CreateParameter("@EpisodeID", _episodeID),
				Common.CurrentDataProvider.CreateParameter("@TreatmentStartDate", _treatmentStartDate)
			};
			string sql = "SELECT EpisodeID FROM Episode WHERE PatientID = @PatientID AND EpisodeID <> @EpisodeID AND TreatmentStartDate = @TreatmentStartDate";
			IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, dbParameters);
			bool rowExists = dr.Read();
			dr.Close();
			if (rowExists)
			{
				e.Description = "The Treatment Start Date cannot have the same value as another episode.";
				return false;
			}
			return true;
		}

    #endregion

    /// <summary>
    /// Reads objectives of all this episode's problems straight from the database, ignoring unsaved
    /// in-memory changes. It needs a saved EpisodeID.
    /// </summary>
    public PlanObjectiveCollection GetAllPlanObjectives()
    {
			string sql = @"SELECT     PlanObjectiveID, PlanProblemID, ObjectiveNumber, ObjectiveDescription, EntryDate, TargetDate, NumberOfSessions, IsCritical, PlanObjectiveGUID
        FROM         PlanObjective
        WHERE     (PlanProblemID IN
                          (SELECT     PlanProblemID
                            FROM          PlanProblem
                            WHERE      (EpisodeID = @EpisodeID)))";
      DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@EpisodeID", EpisodeID),
			};
			IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, dbParameters);
			PlanObjectiveCollection children = new PlanObjectiveCollection();
			children.Fill(dr);
			dr.Close();
      return children;
		}

		#region Saving

		/// <summary>
		/// Overrides the save method.
		/// </summary>
		public override void Save()
		{
			// Saving before the episode was causing a foreign key constraint issue when
			// an episode where a new patient is created instead of an existing patient.
			// This caused conflicts in things like plan problems being saved (because
			// the EpisodeID did not exist.
			base.Save();
			// The patient must be set by now; Insert has already saved it once on new episodes,
			// and it is saved again here.
			this._patient.Save();
    }

    #endregion

    #region ProtectedMethods

		/// <summary>
		/// Saves the patient before the episode row is written, then stamps LastChanged and
		/// refreshes the summary row. Going through Save on a new episode therefore saves the
		/// patient twice.
		/// </summary>
		public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
    {
			this.Patient.Save();
			this._lastChanged = DateTime.Now;
      base.Insert(parentObject, propertyMap);
			UpdateSummaryTable(false);
		}

		public override void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
    {
			// Only the episode's own fields move LastChanged; changes made only in child
			// collections leave it alone.
			if (base.IsDirty)
				this._lastChanged = DateTime.Now;
			base.Update(parentObject, propertyMap);
			UpdateSummaryTable(false);

      // When auto export is on and the episode has an Outlook link, the export runs asynchronously
      // after the update, so a failure there does not interrupt the save.
      if (Common.AutoExportEpisodes)
      {
        EpisodeInfo info = EpisodeInfo.GetByEpisode(this);
        if (!string.IsNullOrEmpty(info.OutlookLinkID))
					PeldaRix.Common.Utility.RunAsync(() => info.ExportToOutlook());
      }
		}

		/// <summary>
		/// Removes dependent rows that the base delete does not cover, then deletes the episode.
		/// The EpisodeSummary cleanup runs on Access only, matching UpdateSummaryTable.
		/// </summary>
		public override void Delete(BaseBusinessObject parentObject, PropertyMap propertyMap)
    {
			string episodeID = _episodeID.ToString();
			if (Common.DatabaseType == DatabaseType.Access)
				Common.CurrentDataProvider.ExecuteCommand("DELETE FROM EpisodeSummary WHERE EpisodeID = " + episodeID);
			Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PlanDiagnosis WHERE EpisodeID = " + episodeID);
			Common.CurrentDataProvider.ExecuteCommand("DELETE FROM FieldValue WHERE ObjectID = " + episodeID + " AND FieldID IN (SELECT Field.FieldID FROM FieldCategory INNER JOIN Field ON FieldCategory.FieldCategoryID = Field.FieldCategoryID WHERE FieldCategory.CategoryClassID = 1)");
			
			// Delete history data
			string sql = "DELETE FROM BiopsychosocialFamilyMember WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = " + episodeID + ")";
			// Biopsychosocial child tables are cleared first because their subqueries find rows
			// through BiopsychosocialHistory; deleting the history rows earlier would leave those
			// children behind.
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialHospitalization WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = " + episodeID + ")";
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialLabTest WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = " + episodeID + ")";
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialSymptom WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = " + episodeID + ")";
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialPriorHistory WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = " + episodeID + ")";
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialDevelopmentalHistory WHERE EpisodeID = " + episodeID;
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialHistory WHERE EpisodeID = " + episodeID;
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialSocioEconomicHistory WHERE EpisodeID = " + episodeID;
			Common.CurrentDataProvider.ExecuteCommand(sql);
			sql = "DELETE FROM BiopsychosocialSubstanceUseHistory WHERE EpisodeID = " + episodeID;
			Common.CurrentDataProvider.ExecuteCommand(sql);

			base.Delete(parentObject, propertyMap);
		}

		/// <summary>
		/// Keeps the Access-only EpisodeSummary row in step with the child collections. A missing
		/// row forces every list to be written. Otherwise only lists whose collection is dirty are
		/// rebuilt as comma-separated text, and nothing runs if none changed. Both callers pass
		/// false.
		/// </summary>
		private void UpdateSummaryTable(bool resetData)
    {
			if (Common.DatabaseType == DatabaseType.Access)
			{
				// The -1 fallback marks a missing row; the scalar is cast directly to int.
				bool newRow = (int)Common.CurrentDataProvider.ExecuteScalar("SELECT EpisodeID FROM EpisodeSummary WHERE EpisodeID = " + _episodeID.ToString(), -1) == -1;
				if (newRow) resetData = true;

				Dictionary<string, DbParameter> parameters = new Dictionary<string, DbParameter>();
        string input;

				if (this._planProblems.IsDirty || resetData)
        {
          input = null;
          foreach (PlanProblem pp in this._planProblems)
          {
            if (pp.ProblemType == ProblemType.Secondary)
              input = ConcatAdd(input, pp.ProblemDescription);
          }
					// Empty lists are stored as null rather than an empty string.
					if (string.IsNullOrEmpty(input)) input = null;
          parameters.Add("SecondaryProblems", Common.CurrentDataProvider.CreateParameter("@SecondaryProblems", input));

          input = null;
          foreach (PlanProblem pp in this._planProblems)
          {
            if (pp.ProblemType == ProblemType.Other)
              input = ConcatAdd(input, pp.ProblemDescription);
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("OtherProblems", Common.CurrentDataProvider.CreateParameter("@OtherProblems", input));
        }
         
        if (this._episodeInsurances.IsDirty || resetData)
        {
          input = null;
          foreach (EpisodeInsurance ei in this._episodeInsurances)
          {
            input = ConcatAdd(input, ei.Name);
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("InsuranceCarriers", Common.CurrentDataProvider.CreateParameter("@InsuranceCarriers", input));
        }

        if (this._approaches.IsDirty || resetData)
        {
					input = null;
					foreach (EpisodeItem item in this._approaches)
					{
						input = ConcatAdd(input, item.Description);
					}
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Approaches", Common.CurrentDataProvider.CreateParameter("@Approaches", input));
				}

				if (this._episodeModalitys.IsDirty || resetData)
        {
          input = null;
          foreach (EpisodeModality item in this._episodeModalitys)
          {
            string text = item.Modality;
            // Each modality reads like "Group (X1) 2 times weekly". The CPT part appears only when
            // present, and the frequency only when both count and unit are set.
            if (!string.IsNullOrEmpty(item.CPTCode)) text += " (" + item.CPTCode + ")";
            if (item.Frequency != null && !string.IsNullOrEmpty(item.FrequencyUnit))
            {
              text += " " + item.Frequency.ToString() + " times " + item.FrequencyUnit;
            }
            input = ConcatAdd(input, text);
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Modalities", Common.CurrentDataProvider.CreateParameter("@Modalities", input));
        }

				if (this._episodeMedications.IsDirty || resetData)
        {
          input = null;
          foreach (EpisodeMedication em in this._episodeMedications)
          {
            string text = em.Name;
            if (!string.IsNullOrEmpty(em.Dosage) && !string.IsNullOrEmpty(em.Frequency))
            {
              // Medications read "Name Dosage Frequency", with dosage and frequency added only
              // when both are present.
              text += " " + em.Dosage + " " + em.Frequency;
            }
            input = ConcatAdd(input, text);
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Medications", Common.CurrentDataProvider.CreateParameter("@Medications", input));
        }

				if (this._planAxis1Diagnoses.IsDirty || resetData)
        {
          input = null;
          foreach (PlanDiagnosis d in this._planAxis1Diagnoses)
          {
            // Diagnoses are listed as "Description (LegalCode)".
            input = ConcatAdd(input, d.Description + " (" + d.LegalCode + ")");
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Axis1Diagnoses", Common.CurrentDataProvider.CreateParameter("@Axis1Diagnoses", input));
        }

				if (this._planAxis2Diagnoses.IsDirty || resetData)
        {
          input = null;
          foreach (PlanDiagnosis d in this._planAxis2Diagnoses)
          {
            input = ConcatAdd(input, d.Description + " (" + d.LegalCode + ")");
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Axis2Diagnoses", Common.CurrentDataProvider.CreateParameter("@Axis2Diagnoses", input));
        }

				if (this._dischargeCriteria.IsDirty || resetData)
        {
					input = null;
					foreach (EpisodeItem item in this._dischargeCriteria)
					{
						input = ConcatAdd(input, item.Description);
					}
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("DischargeCriteria", Common.CurrentDataProvider.CreateParameter("@DischargeCriteria", input));
				}
				
				if (this._strengths.IsDirty || resetData)
        {
          input = null;
          foreach (EpisodeItem item in this._strengths)
          {
            input = ConcatAdd(input, item.Description);
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Strengths", Common.CurrentDataProvider.CreateParameter("@Strengths", input));
				}

				if (this._weaknesses.IsDirty || resetData)
        {
					input = null;
					foreach (EpisodeItem item in this._weaknesses)
					{
						input = ConcatAdd(input, item.Description);
					}
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Weaknesses", Common.CurrentDataProvider.CreateParameter("@Weaknesses", input));
				}

				if (this._assessmentResults.IsDirty || resetData)
        {
          input = null;
          foreach (AssessmentResult result in this._assessmentResults)
          {
            // Shows the instrument's long description, plus ": score" when a score is recorded.
            string text = result.AssessmentInstrument.LongDescription;
            if (result.ScoreValue.HasValue)
            {
              text += ": " + result.ScoreValue.Value.ToString();
            }
            input = ConcatAdd(input, text);
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("AssessmentResults", Common.CurrentDataProvider.CreateParameter("@AssessmentResults", input));
        }

				if (this._axis4Stressors.IsDirty || resetData)
        {
          input = null;
          foreach (EpisodeItem s in this._axis4Stressors)
          {
            input = ConcatAdd(input, s.Description);
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("Axis4Diagnoses", Common.CurrentDataProvider.CreateParameter("@Axis4Diagnoses", input));
        }

				if (this._planDiagnoses.IsDirty || resetData)
        {
          input = null;
          foreach (PlanDiagnosis d in this._planDiagnoses)
          {
            input = ConcatAdd(input, d.Description + " (" + d.LegalCode + ")");
          }
					if (string.IsNullOrEmpty(input)) input = null;
					// The dictionary key becomes the column name and the parameter object supplies
					// the placeholder name, so the two need not match.
					parameters.Add("DSM5Diagnoses", Common.CurrentDataProvider.CreateParameter("@DSMDiagnoses", input));
        }

				if (this._planCorrelatedDisorderDiagnoses.IsDirty || resetData)
        {
          input = null;
          foreach (PlanDiagnosis d in this._planCorrelatedDisorderDiagnoses)
          {
            input = ConcatAdd(input, d.Description + " (" + d.LegalCode + ")");
          }
					if (string.IsNullOrEmpty(input)) input = null;
					parameters.Add("CorrelatedDisorders", Common.CurrentDataProvider.CreateParameter("@CorrelatedDisorders", input));
        }

        if (parameters.Count > 0)
        {
          string sql;
          if (newRow)
          {
            // In the INSERT branch EpisodeID joins before the lists are built, so it appears in
            // both the column list and the values list.
            parameters.Add("EpisodeID", Common.CurrentDataProvider.CreateParameter("@EpisodeID", _episodeID));
            string values = "";
            string bindings = "";
            foreach (KeyValuePair<string, DbParameter> item in parameters)
            {
              values = ConcatAdd(values, "[" + item.Key + "]");
              bindings = ConcatAdd(bindings, item.Value.ParameterName);
            }
            sql = "INSERT INTO EpisodeSummary (" + values + ") VALUES (" + bindings + ")";
          }
          else
          {
            string values = null;
            foreach (KeyValuePair<string, DbParameter> item in parameters)
            {
              values = ConcatAdd(values, "[" + item.Key + "] = " + item.Value.ParameterName);
            }
            sql = "UPDATE EpisodeSummary SET " + values + " WHERE EpisodeID = @EpisodeID";
            // In the UPDATE branch EpisodeID is added after the SET text is built, so it binds the
            // WHERE placeholder rather than becoming a SET column.
            parameters.Add("EpisodeID", Common.CurrentDataProvider.CreateParameter("@EpisodeID", _episodeID));
          }
          // The array is copied from the same dictionary that built the SQL text, so parameters
          // follow the order their placeholders were written.
          DbParameter[] p = new DbParameter[parameters.Count];
          parameters.Values.CopyTo(p, 0);
          Common.CurrentDataProvider.ExecuteCommand(sql, p);
        }
      }
    }

		/// <summary>
		/// Joins items with ", "; a null or empty list returns the item alone. "a" plus "b" gives
		/// "a, b", while "a" plus null gives "a, ".
		/// </summary>
		private string ConcatAdd(string list, string item)
		{
			if (string.IsNullOrEmpty(list)) return item;
			return list + ", " + item;
    }

    /// <summary>
    /// Returns the ID of the first row carrying the GUID, deleted or not, or null when none exists.
    /// </summary>
    public static int? GetIDByGuid(Guid episodeGuid)
    {
			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@EpisodeGUID", episodeGuid)
      };
			string sql = "SELECT EpisodeID FROM Episode WHERE EpisodeGUID = @EpisodeGUID";
			IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, dbParameters);
			int? result;
			if (dr.Read())
				result = dr.GetInt32(0);
			else
				result = null;
			dr.Close();
			dr.Dispose();
			return result;
		}

		/// <summary>
		/// Uses the open transaction when one exists, so rows written inside it are visible. The
		/// found ID is then loaded through GetByID, which applies the permission check.
		/// </summary>
		public static Episode GetByGuid(Guid episodeGuid)
    {
			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@EpisodeGUID", episodeGuid)
      };
			string sql = "SELECT EpisodeID FROM Episode WHERE EpisodeGUID = @EpisodeGUID";
			IDataReader dr;
			if (Common.CurrentDataProvider.CurrentTransaction != null)
				dr = Common.CurrentDataProvider.ExecuteReader(Common.CurrentDataProvider.CurrentTransaction, CommandType.Text, sql, dbParameters);
			else
				dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, dbParameters);
			Episode result;
			if (dr.Read())
				result = Episode.GetByID(dr.GetInt32(0));
			else
				result = null;
			dr.Close();
			dr.Dispose();
			return result;
		}

		/// <summary>
		/// Loads active patients' latest insured episodes for the provider and returns those with
		/// fewer remaining sessions than the value, as name and count pairs. Episodes without
		/// active insurance are skipped because RemainingSessions is null for them.
		/// </summary>
		public static List<NameAndValue> GetAllWithFewerThanXRemainingSessions(int value, Provider provider)
    {
			List<NameAndValue> result = new List<NameAndValue>();
			foreach (Episode item in GetLimitedDataByProvider(provider))
			{
				var remainingSessions = item.RemainingSessions;
				if (remainingSessions.HasValue && remainingSessions.Value < value)
					result.Add(new NameAndValue() { Name = item.FullName, Value = item.RemainingSessions.Value });
			}
			return result;
		}

		/// <summary>
		/// Builds one shared filter: non-template, non-deleted, active patients, latest episode per
		/// patient, optionally limited to the provider's own, supervised or team episodes. It then
		/// loads episodes, insurances, authorizations and sessions as four result sets that FillAll
		/// assembles.
		/// </summary>
		private static EpisodeCollection GetLimitedDataByProvider(Provider provider)
    {
			string patientJoin = @"WHERE EpisodeID IN (SELECT EpisodeID
        FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID
        WHERE Patient.IsTemplate = 0 AND (Deleted = 0)";
			patientJoin += @" AND Episode.EpisodeID IN (SELECT Episode.EpisodeID AS LatestEpisode
          FROM Episode INNER JOIN (SELECT MAX(TreatmentStartDate) AS TSD, PatientID
          FROM Episode WHERE Deleted = 0 GROUP BY PatientID) qryLatestEpisode ON Episode.PatientID = qryLatestEpisode.PatientID AND
          Episode.TreatmentStartDate = qryLatestEpisode.TSD WHERE Deleted = 0)";
			patientJoin += " AND Patient.IsActive <> 0";
			if (provider != null && !Common.HasPermission(Permission.EpisodesViewAll))
			{
				string currentID = provider.ProviderID.ToString();
				patientJoin += " AND (Episode.ProviderID = " + currentID + " OR Episode.SupervisorID = " + currentID + " OR Episode.EpisodeID IN (SELECT Episode_2.EpisodeID FROM ProviderTeam INNER JOIN Episode AS Episode_2 ON ProviderTeam.TeamID = Episode_2.TeamID\r\n          WHERE ProviderTeam.ProviderID = " + currentID + "))";
			}
			patientJoin += ")";
      // The episode and session sets are further limited to episodes with at least one insurance
      // row, since remaining-session counts need insurance.
      string sub = patientJoin + " AND EpisodeID IN (SELECT EpisodeID FROM EpisodeInsurance)";
			string sql = @"
        SELECT EpisodeID, FirstName, LastName FROM Episode " + sub + @";
        SELECT * FROM EpisodeInsurance " + patientJoin + @";
        SELECT InsuranceAuthorization.* FROM InsuranceAuthorization INNER JOIN EpisodeInsurance ON InsuranceAuthorization.EpisodeInsuranceID = EpisodeInsurance.EpisodeInsuranceID
            " + patientJoin + @";
        SELECT * FROM [Session] " + sub;

      DataSet ds = Common.CurrentDataProvider.ExecuteDataSet(sql);
			EpisodeCollection results = new EpisodeCollection();
			results.FillAll(ds);
			return results;
		}

		/// <summary>
		/// Always applies the permission check.
		/// </summary>
		public static Episode GetByID(int episodeID)
    {
			return Episode.GetByID(episodeID, true);
		}

		/// <summary>
		/// Loads a complete episode graph. The permission check runs only when asked and a current
		/// provider exists. Patient, every provider, teams, the episode row and its children arrive
		/// as ordered result sets for FillAll; null is returned when no episode row came back.
		/// </summary>
		public static Episode GetByID(int episodeID, bool securityCheck)
    {
			if (securityCheck && Common.CurrentProvider != null && !Common.CurrentProvider.CanViewEpisode(episodeID))
				throw new ApplicationException("You do not have permission to select this episode.");

			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID)
      };
			string sql = @"SELECT Patient.* FROM Patient INNER JOIN Episode ON Patient.PatientID = Episode.PatientID WHERE EpisodeID = @EpisodeID;
        SELECT * FROM Provider;
        SELECT Team.* FROM Team;
        SELECT * FROM Episode WHERE EpisodeID = @EpisodeID;SELECT EpisodeFileID, EpisodeID, Description, FileName, FileExtension FROM EpisodeFile WHERE EpisodeID = @EpisodeID; SELECT * FROM EpisodeEvaluation WHERE EpisodeID = @EpisodeID;
        SELECT * FROM EpisodeModality WHERE EpisodeID = @EpisodeID;        
        SELECT * FROM EpisodeInsurance WHERE EpisodeID = @EpisodeID;
        SELECT InsuranceAuthorization.* FROM InsuranceAuthorization INNER JOIN EpisodeInsurance ON InsuranceAuthorization.EpisodeInsuranceID = EpisodeInsurance.EpisodeInsuranceID
            WHERE EpisodeInsurance.EpisodeID = @EpisodeID;
        SELECT * FROM EpisodeMedication WHERE EpisodeID = @EpisodeID;
        SELECT * FROM CareLevel WHERE EpisodeID = @EpisodeID;
        SELECT * FROM AssessmentResult WHERE EpisodeID = @EpisodeID;
        SELECT * FROM EpisodeDisclosure WHERE EpisodeID = @EpisodeID;
        SELECT * FROM RequestedAmendment WHERE EpisodeID = @EpisodeID;
        SELECT * FROM AddictionAssessment WHERE EpisodeID = @EpisodeID;
        SELECT * FROM AddictionStage WHERE EpisodeID = @EpisodeID;
        SELECT * FROM PlanProblem WHERE EpisodeID = @EpisodeID;
        SELECT * FROM PlanGoal WHERE PlanProblemID IN (SELECT PlanProblemID FROM PlanProblem WHERE EpisodeID = @EpisodeID);
        SELECT * FROM PlanDefinition WHERE PlanProblemID IN (SELECT PlanProblemID FROM PlanProblem WHERE EpisodeID = @EpisodeID);
        SELECT * FROM PlanObjective WHERE PlanProblemID IN (SELECT PlanProblemID FROM PlanProblem WHERE EpisodeID = @EpisodeID);
        SELECT * FROM PlanIntervention WHERE PlanObjectiveID IN (SELECT PlanObjective.PlanObjectiveID FROM PlanObjective 
          INNER JOIN PlanProblem ON PlanObjective.PlanProblemID = PlanProblem.PlanProblemID WHERE PlanProblem.EpisodeID = @EpisodeID);
        SELECT * FROM PlanHomework WHERE PlanObjectiveID IN (SELECT PlanObjective.PlanObjectiveID FROM PlanObjective 
          INNER JOIN PlanProblem ON PlanObjective.PlanProblemID = PlanProblem.PlanProblemID WHERE PlanProblem.EpisodeID = @EpisodeID);        
        SELECT * FROM [Session] WHERE EpisodeID = @EpisodeID;
        SELECT * FROM ObjectiveRating WHERE SessionID IN (SELECT SessionID FROM [Session] WHERE EpisodeID = @EpisodeID);
        SELECT * FROM SessionAmendment WHERE SessionID IN (SELECT SessionID FROM [Session] WHERE EpisodeID = @EpisodeID);
        SELECT * FROM SessionProblem WHERE SessionID IN (SELECT SessionID FROM [Session] WHERE EpisodeID = @EpisodeID);
        SELECT * FROM SessionPresentationNote WHERE SessionProblemID IN (SELECT SessionProblem.SessionProblemID
          FROM [Session] INNER JOIN SessionProblem ON [Session].SessionID = SessionProblem.SessionID WHERE EpisodeID = @EpisodeID);
        SELECT * FROM SessionInterventionNote WHERE SessionProblemID IN (SELECT SessionProblem.SessionProblemID
          FROM [Session] INNER JOIN SessionProblem ON [Session].SessionID = SessionProblem.SessionID WHERE EpisodeID = @EpisodeID);
        ";
		  // Session modalities are appended as the last result set of the batch.
		  sql += "SELECT * FROM SessionModality WHERE SessionID IN (SELECT SessionID FROM [Session] WHERE EpisodeID = @EpisodeID)";

			DataSet ds = Common.CurrentDataProvider.ExecuteDataSet(sql, dbParameters);
			Episode result = new Episode();
			result.FillAll(ds);
			if (result.EpisodeID == 0) return null;

			// Only undeleted diagnoses are read, and each goes to the collection for its
			// DiagnosisType. The collections are then marked clean so the loaded rows do not count
			// as unsaved changes.
			IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM PlanDiagnosis WHERE DateDeleted Is Null AND EpisodeID = @EpisodeID", dbParameters);
			while (dr.Read())
			{
				PlanDiagnosis d = new PlanDiagnosis();
				d.Fill(dr);
				if (d.DiagnosisType == DiagnosisType.DSM5)
					result.PlanDiagnoses.Add(d);
				else if (d.DiagnosisType == DiagnosisType.CorrelatedDisorder)
					result.PlanCorrelatedDisorderDiagnoses.Add(d);
				else if (d.DiagnosisType == DiagnosisType.Axis1)
					result.PlanAxis1Diagnoses.Add(d);
				else if (d.DiagnosisType == DiagnosisType.Axis2)
					result.PlanAxis2Diagnoses.Add(d);
			}
			result.PlanDiagnoses.MarkClean();
			result.PlanCorrelatedDisorderDiagnoses.MarkClean();
			result.PlanAxis1Diagnoses.MarkClean();
			result.PlanAxis2Diagnoses.MarkClean();
			dr.Close();

			// Items go to the collection whose pick list name they match; an item with another
			// pick list name is discarded. Each collection is marked clean afterwards.
			dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM EpisodeItem WHERE EpisodeID = @EpisodeID", dbParameters);
			while (dr.Read())
			{
				EpisodeItem d = new EpisodeItem();
				d.Fill(dr);
				if (d.PickList.Name == "Discharge Criteria")
					result.DischargeCriteria.Add(d);
				else if (d.PickList.Name == "Stressors Axis IV")
					result.Axis4Stressors.Add(d);
				else if (d.PickList.Name == "Strengths")
					result.Strengths.Add(d);
				else if (d.PickList.Name == "Weaknesses")
					result.Weaknesses.Add(d);
				else if (d.PickList.Name == "Approaches")
					result.Approaches.Add(d);
			}
			result.DischargeCriteria.MarkClean();
			result.Axis4Stressors.MarkClean();
			result.Strengths.MarkClean();
			result.Weaknesses.MarkClean();
			result.Approaches.MarkClean();
			dr.Close();

			// Lists the patient's other non-deleted episodes, excluding this one.
			sql = @"SELECT Episode.EpisodeID, Episode.TreatmentStartDate, Episode.TreatmentEndDate, 
            (SELECT TOP 1 ProblemDescription FROM PlanProblem WHERE ProblemTypeID = 1 AND PlanProblem.EpisodeID = Episode.EpisodeID) AS PrimaryProblem
          FROM  Episode 
          WHERE (Episode.EpisodeID <> @EpisodeID) AND (Episode.Deleted = 0) AND (Episode.PatientID IN (SELECT PatientID FROM Episode AS Episode_1 WHERE (EpisodeID = @EpisodeID)))";
			dr = Common.CurrentDataProvider.ExecuteReader(System.Data.CommandType.Text, sql, dbParameters);
			result.PreviousEpisodes.Fill(dr);
			dr.Close();

			result.LoadCustomFields();

			return result;
		}

		/// <summary>
		/// Returns the most recently started non-deleted episode of a non-template patient with
		/// that ID number, loaded with the permission check, or null.
		/// </summary>
		public static Episode GetByIDNumber(string idNumber)
    {
			string sql = @"SELECT TOP 1 Episode.EpisodeID FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID 
        WHERE Patient.IsTemplate = 0 AND Deleted = 0 AND Episode.IDNumber = @IDNumber
        ORDER BY TreatmentStartDate DESC";
			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@IDNumber", idNumber)
      };

			IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, dbParameters);
			Episode result = null;
			if (dr.Read())
				result = GetByID(dr.GetInt32(0));
			dr.Close();
			return result;
		}

    /// <summary>
    /// Replaces the custom field values with a fresh load for this episode, sorted by DisplayOrder.
    /// It then loads custom fields for every session, one query per session.
    /// </summary>
    public void LoadCustomFields()
    {
			// Jet binds the parameters by position in each statement, so both name the class first.
			string sql = @"SELECT * FROM Field WHERE FieldCategoryID IN (SELECT FieldCategoryID FROM FieldCategory WHERE CategoryClassID = @CategoryClassID);
        SELECT * FROM FieldValue WHERE 
        FieldID IN (SELECT Field.FieldID FROM Field INNER JOIN FieldCategory ON Field.FieldCategoryID = FieldCategory.FieldCategoryID WHERE FieldCategory.CategoryClassID = @CategoryClassID) AND ObjectID = @ObjectID";
			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@CategoryClassID", Convert.ToInt32(Enum.Format(typeof(CategoryClass), CategoryClass.Episode, "d"))),
				Common.CurrentDataProvider.CreateParameter("@ObjectID", this._episodeID)
      };

			DataSet ds = Common.CurrentDataProvider.ExecuteDataSet(sql, dbParameters);
			FieldValueCollection customFields = new FieldValueCollection();
			customFields.FillAll(ds);
			customFields.LoadOtherItems(CategoryClass.Episode, this._episodeID);
			customFields.Sort("DisplayOrder");
			this._fieldValues = customFields;

			foreach (Session s in this.Sessions)
			{
				FieldValueCollection fields = FieldValue.GetByObject(s.SessionID, CategoryClass.Session);
				s.SetFieldValues(fields);
			}
		}

		/// <summary>
		/// Returns the alphabetically first non-template, non-deleted episode by last then first
		/// name. Without view-all permission it must be one the provider owns, supervises or
		/// reaches through a team; null when none.
		/// </summary>
		public static Episode GetFirstEpisode(Provider currentProvider)
    {
			string sql = "";
			if (currentProvider != null && !Common.HasPermission(Permission.EpisodesViewAll))
			{
				// The right outer join keeps episodes without a team, so ownership or supervision
				// alone still qualifies.
				sql = " AND Episode.EpisodeID IN (SELECT DISTINCT Episode.EpisodeID FROM ProviderTeam RIGHT OUTER JOIN Episode ON ProviderTeam.TeamID = Episode.TeamID\r\n          WHERE (" + currentProvider.ProviderID.ToString() + " IN (ProviderTeam.ProviderID, Episode.ProviderID, Episode.SupervisorID)))";
			}
			sql = "SELECT TOP 1 Episode.EpisodeID FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID WHERE Patient.IsTemplate = 0 AND Deleted = 0" + sql + " ORDER BY LastName, FirstName";
      // ExecuteScalar is given -1 as the fallback, and -1 is treated as no match.
      int episodeID = (int)Common.CurrentDataProvider.ExecuteScalar(sql, -1);
			if (episodeID == -1) return null;
			return Episode.GetByID(episodeID);
		}

		/// <summary>
		/// Formats "Last, First M (date)", for example "Lee, Ann B (short date)"; no period is
		/// added after the initial. A null first name gives the last name alone with no date. No
		/// row, or a null last name, gives an empty string.
		/// </summary>
		public static string GetName(int episodeID)
    {
			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID)
      };
			string sql = "SELECT FirstName, LastName, MiddleInitial, TreatmentStartDate FROM Episode WHERE EpisodeID = @EpisodeID AND LastName Is Not Null";
			IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, dbParameters);
			string result = "";
			if (dr.Read())
			{
				if (dr.IsDBNull(0))
					result = dr.GetString(1);
				else if (dr.IsDBNull(2))
					result = dr.GetString(1) + ", " + dr.GetString(0);
				else
					result = dr.GetString(1) + ", " + dr.GetString(0) + " " + dr.GetString(2);
				if (!dr.IsDBNull(3) && !dr.IsDBNull(0))
					result += " (" + dr.GetDateTime(3).ToShortDateString() + ")";
			}
			dr.Close();
			return result;
		}

		/// <summary>
		/// Reactivates the patient of every episode row carrying the external ID; nothing changes
		/// if none matches.
		/// </summary>
		public static void ActivateEpisodeByExternalID(string externalID)
    {
			DbParameter[] dbParameters = new DbParameter[]{
				Common.CurrentDataProvider.CreateParameter("@ExternalID", externalID)
			};
			Common.CurrentDataProvider.ExecuteCommand("UPDATE Patient SET IsActive = 1 WHERE PatientID IN (SELECT PatientID FROM Episode WHERE ExternalID = @ExternalID)", dbParameters);
		}

    #endregion
  }
}
