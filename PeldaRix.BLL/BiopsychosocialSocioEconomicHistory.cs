using FENRERA.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Security;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Configuration;
using FENRERA.Data.GlobalGlues;

namespace PeldaRix.BLL
{
	/// <summary>
	/// Socio-economic history for one treatment episode. It is mostly yes/no flags for housing,
	/// friends, sexuality, work, military, money, legal and community life, plus text fields for
	/// ages and details.
	/// </summary>
	public class BiopsychosocialSocioEconomicHistory : FENRERA.Data.BusinessObjects.BusinessObject<BiopsychosocialSocioEconomicHistory>
	{
		#region Fields and Properties

		#region Fields

		private int _biopsychosocialSocioEconomicHistoryID;
		/// <summary>
		/// Links this record to its episode. GetByEpisodeID looks records up by this value and sets
		/// it on new ones.
		/// </summary>
		private int _episodeID;
		private bool _homeless;
		private bool _housingOvercrowded;
		private bool _dependentOnOthersHousing;
		private bool _housingDangerous;
		private bool _livingCompanionsDysfunctional;
		private bool _fewFriends;
		private bool _substanceUseBasedFriends;
		private bool _noFriends;
		private bool _distantFromFamily;
		private bool _heterosexual;
		private bool _homosexual;
		private bool _bisexual;
		private bool _sexuallyActive;
		private bool _sexuallySatisfied;
		private bool _sexuallyDisatisfied;
		private bool _firstSexExperience;
		private string _firstSexExperienceAge;
		private bool _firstPregnancyFatherhood;
		private string _firstPregnancyFatherhoodAge;
		private bool _promiscuity;
		private string _promiscuityAgeStart;
		private string _promiscuityAgeEnd;
		private bool _unsafeSex;
		private string _unsafeSexAgeStart;
		private string _unsafeSexAgeEnd;
		private string _sexualAdditionalInformation;
		private bool _employedDissatisfied;
		private bool _unemployed;
		private bool _coworkerConflicts;
		private bool _supervisorConflicts;
		private bool _unstableWorkHistory;
		private bool _disabled;
		private string _disabledDetail;
		private bool _militaryNever;
		private bool _militaryNoIncident;
		private bool _militaryWithIncident;
		private string _militaryWithIncidentDetail;
		private bool _largeIndebtedness;
		private bool _povertyIncome;
		private bool _impulsiveSpending;
		private bool _fiananceConflicts;
		private bool _onParoleProbation;
		private bool _arrestNonSubstance;
		private bool _arrestSubstanceRelated;
		private bool _courtOrderedTreatment;
		private bool _jailPrison;
		private string _jailPrisonTimes;
		private string _totalTimeServed;
		private string _legalDifficultyDescription;
		private string _culturalIdentity;
		private string _culturalIssuesToProblem;
		private bool _activeInCommunity;
		private bool _formerlyActiveInCommunity;
		private bool _hobbies;
		private bool _spiritualActivities;
		private string _spiritualActivitiesDetail;

		#endregion Fields


		#region Properties

		#region BiopsychosocialSocioEconomicHistoryID

		/// <summary>
		/// Unique id for biopsychosocial socioeconomic history.
		/// </summary>
		/// <value>BiopsychosocialSocioEconomicHistoryID</value>
		public int BiopsychosocialSocioEconomicHistoryID { get { return _biopsychosocialSocioEconomicHistoryID; } }

		#endregion BiopsychosocialSocioEconomicHistoryID


		#region EpisodeID

		/// <summary>
		/// Unique id for episode.
		/// </summary>
		/// <value>EpisodeID</value>
		public int EpisodeID
		{
			get { return _episodeID; }
			set
			{
				// Unlike the row id, the episode id has a public setter, so a caller can point the
				// record at another episode; the change is reported like any other edit.
				if (value != _episodeID)
				{
					_episodeID = value;
					PropertyHasChanged("EpisodeID");
				}
			}
		}
		#endregion EpisodeID


		#region HousingAdequate

		/// <summary>
		/// If true then HousingAdequate, if false then not.
		/// </summary>
		/// <value>HousingAdequate</value>
		private bool _housingAdequate=true;
		/// <summary>
		/// Starts true through the field initializer above, while the other housing flags start
		/// false. A new record therefore reads as adequate housing until someone changes it.
		/// </summary>
		public bool HousingAdequate
		{
			get { return _housingAdequate; }
			set
			{
				// Equal values are ignored, so setting a flag to its current state raises no
				// notice.
				if (value != _housingAdequate)
				{
					_housingAdequate = value;
					PropertyHasChanged("HousingAdequate");
				}
			}
		}
		#endregion HousingAdequate


		#region Homeless

		/// <summary>
		/// If true then Homeless, if false then not.
		/// </summary>
		/// <value>Homeless</value>
		public bool Homeless
		{
			// The housing flags are independent: setting Homeless does not clear HousingAdequate,
			// so both can read true at once.
			get { return _homeless; }
			set
			{
				if (value != _homeless)
				{
					_homeless = value;
					PropertyHasChanged("Homeless");
				}
			}
		}
		#endregion Homeless


		#region HousingOvercrowded

		/// <summary>
		/// If true then HousingOvercrowded, if false then not.
		/// </summary>
		/// <value>HousingOvercrowded</value>
		public bool HousingOvercrowded
		{
			get { return _housingOvercrowded; }
			set
			{
				if (value != _housingOvercrowded)
				{
					_housingOvercrowded = value;
					PropertyHasChanged("HousingOvercrowded");
				}
			}
		}
		#endregion HousingOvercrowded


		#region DependentOnOthersHousing

		/// <summary>
		/// If true then DependentOnOthersHousing, if false then not.
		/// </summary>
		/// <value>DependentOnOthersHousing</value>
		public bool DependentOnOthersHousing
		{
			get { return _dependentOnOthersHousing; }
			set
			{
				if (value != _dependentOnOthersHousing)
				{
					_dependentOnOthersHousing = value;
					PropertyHasChanged("DependentOnOthersHousing");
				}
			}
		}
		#endregion DependentOnOthersHousing


		#region HousingDangerous

		/// <summary>
		/// If true then HousingDangerous, if false then not.
		/// </summary>
		/// <value>HousingDangerous</value>
		public bool HousingDangerous
		{
			get { return _housingDangerous; }
			set
			{
				if (value != _housingDangerous)
				{
					_housingDangerous = value;
					PropertyHasChanged("HousingDangerous");
				}
			}
		}
		#endregion HousingDangerous


		#region LivingCompanionsDysfunctional

		/// <summary>
		/// If true then LivingCompanionsDysfunctional, if false then not.
		/// </summary>
		/// <value>LivingCompanionsDysfunctional</value>
		public bool LivingCompanionsDysfunctional
		{
			get { return _livingCompanionsDysfunctional; }
			set
			{
				if (value != _livingCompanionsDysfunctional)
				{
					_livingCompanionsDysfunctional = value;
					PropertyHasChanged("LivingCompanionsDysfunctional");
				}
			}
		}
		#endregion LivingCompanionsDysfunctional


		#region SupportiveNetwork

		/// <summary>
		/// If true then SupportiveNetwork, if false then not.
		/// </summary>
		/// <value>SupportiveNetwork</value>
		private bool _supportiveNetwork=true;
		/// <summary>
		/// Starts true through its initializer, so a fresh record shows a supportive network while
		/// FewFriends and NoFriends start false.
		/// </summary>
		public bool SupportiveNetwork
		{
			get { return _supportiveNetwork; }
			set
			{
				if (value != _supportiveNetwork)
				{
					_supportiveNetwork = value;
					PropertyHasChanged("SupportiveNetwork");
				}
			}
		}
		#endregion SupportiveNetwork


		#region FewFriends

		/// <summary>
		/// If true then FewFriends, if false then not.
		/// </summary>
		/// <value>FewFriends</value>
		public bool FewFriends
		{
			get { return _fewFriends; }
			set
			{
				if (value != _fewFriends)
				{
					_fewFriends = value;
					PropertyHasChanged("FewFriends");
				}
			}
		}
		#endregion FewFriends


		#region SubstanceUseBasedFriends

		/// <summary>
		/// If true then SubstanceUseBasedFriends, if false then not.
		/// </summary>
		/// <value>SubstanceUseBasedFriends</value>
		public bool SubstanceUseBasedFriends
		{
			get { return _substanceUseBasedFriends; }
			set
			{
				if (value != _substanceUseBasedFriends)
				{
					_substanceUseBasedFriends = value;
					PropertyHasChanged("SubstanceUseBasedFriends");
				}
			}
		}
		#endregion SubstanceUseBasedFriends


		#region NoFriends

		/// <summary>
		/// If true then NoFriends, if false then not.
		/// </summary>
		/// <value>NoFriends</value>
		public bool NoFriends
		{
			// This flag is not tied to FewFriends or SupportiveNetwork; any combination of the
			// three can be stored.
			get { return _noFriends; }
			set
			{
				if (value != _noFriends)
				{
					_noFriends = value;
					PropertyHasChanged("NoFriends");
				}
			}
		}
		#endregion NoFriends


		#region DistantFromFamily

		/// <summary>
		/// If true then DistantFromFamily, if false then not.
		/// </summary>
		/// <value>DistantFromFamily</value>
		public bool DistantFromFamily
		{
			get { return _distantFromFamily; }
			set
			{
				if (value != _distantFromFamily)
				{
					_distantFromFamily = value;
					PropertyHasChanged("DistantFromFamily");
				}
			}
		}
		#endregion DistantFromFamily


		#region Heterosexual

		/// <summary>
		/// If true then Heterosexual, if false then not.
		/// </summary>
		/// <value>Heterosexual</value>
		public bool Heterosexual
		{
			// The three orientation flags are separate bools, so none, one or several may be true;
			// nothing here enforces a single choice.
			get { return _heterosexual; }
			set
			{
				if (value != _heterosexual)
				{
					_heterosexual = value;
					PropertyHasChanged("Heterosexual");
				}
			}
		}
		#endregion Heterosexual


		#region Homosexual

		/// <summary>
		/// If true then Homosexual, if false then not.
		/// </summary>
		/// <value>Homosexual</value>
		public bool Homosexual
		{
			get { return _homosexual; }
			set
			{
				if (value != _homosexual)
				{
					_homosexual = value;
					PropertyHasChanged("Homosexual");
				}
			}
		}
		#endregion Homosexual


		#region Bisexual

		/// <summary>
		/// If true then Bisexual, if false then not.
		/// </summary>
		/// <value>Bisexual</value>
		public bool Bisexual
		{
			get { return _bisexual; }
			set
			{
				if (value != _bisexual)
				{
					_bisexual = value;
					PropertyHasChanged("Bisexual");
				}
			}
		}
		#endregion Bisexual


		#region SexuallyActive

		/// <summary>
		/// If true then SexuallyActive, if false then not.
		/// </summary>
		/// <value>SexuallyActive</value>
		public bool SexuallyActive
		{
			get { return _sexuallyActive; }
			set
			{
				if (value != _sexuallyActive)
				{
					_sexuallyActive = value;
					PropertyHasChanged("SexuallyActive");
				}
			}
		}
		#endregion SexuallyActive


		#region SexuallySatisfied

		/// <summary>
		/// If true then SexuallySatisfied, if false then not.
		/// </summary>
		/// <value>SexuallySatisfied</value>
		public bool SexuallySatisfied
		{
			// This is stored separately from SexuallyDisatisfied, so both may be true or both
			// false.
			get { return _sexuallySatisfied; }
			set
			{
				if (value != _sexuallySatisfied)
				{
					_sexuallySatisfied = value;
					PropertyHasChanged("SexuallySatisfied");
				}
			}
		}
		#endregion SexuallySatisfied


		#region SexuallyDisatisfied

		/// <summary>
		/// If true then SexuallyDisatisfied, if false then not.
		/// </summary>
		/// <value>SexuallyDisatisfied</value>
		public bool SexuallyDisatisfied
		{
			get { return _sexuallyDisatisfied; }
			set
			{
				if (value != _sexuallyDisatisfied)
				{
					_sexuallyDisatisfied = value;
					PropertyHasChanged("SexuallyDisatisfied");
				}
			}
		}
		#endregion SexuallyDisatisfied


		#region FirstSexExperience

		/// <summary>
		/// If true then FirstSexExperience, if false then not.
		/// </summary>
		/// <value>FirstSexExperience</value>
		public bool FirstSexExperience
		{
			// The flag and FirstSexExperienceAge are independent, and the age text is kept even
			// when this flag is false.
			get { return _firstSexExperience; }
			set
			{
				if (value != _firstSexExperience)
				{
					_firstSexExperience = value;
					PropertyHasChanged("FirstSexExperience");
				}
			}
		}
		#endregion FirstSexExperience


		#region FirstSexExperienceAge

		/// <summary>
		/// FirstSexExperienceAge
		/// </summary>
		/// <value>FirstSexExperienceAge</value>
		public string FirstSexExperienceAge
		{
			// The age is free text capped at 50 characters, so "about 15" is as valid as "15"; it
			// is never parsed as a number.
			get { return _firstSexExperienceAge; }
			set
			{
				if (value != _firstSexExperienceAge)
				{
					_firstSexExperienceAge = value;
					PropertyHasChanged("FirstSexExperienceAge");
				}
			}
		}
		#endregion FirstSexExperienceAge


		#region FirstPregnancyFatherhood

		/// <summary>
		/// If true then FirstPregnancyFatherhood, if false then not.
		/// </summary>
		/// <value>FirstPregnancyFatherhood</value>
		public bool FirstPregnancyFatherhood
		{
			// As with FirstSexExperience, the flag and its age text are stored apart and neither
			// clears the other.
			get { return _firstPregnancyFatherhood; }
			set
			{
				if (value != _firstPregnancyFatherhood)
				{
					_firstPregnancyFatherhood = value;
					PropertyHasChanged("FirstPregnancyFatherhood");
				}
			}
		}
		#endregion FirstPregnancyFatherhood


		#region FirstPregnancyFatherhoodAge

		/// <summary>
		/// FirstPregnancyFatherhoodAge
		/// </summary>
		/// <value>FirstPregnancyFatherhoodAge</value>
		public string FirstPregnancyFatherhoodAge
		{
			get { return _firstPregnancyFatherhoodAge; }
			set
			{
				if (value != _firstPregnancyFatherhoodAge)
				{
					_firstPregnancyFatherhoodAge = value;
					PropertyHasChanged("FirstPregnancyFatherhoodAge");
				}
			}
		}
		#endregion FirstPregnancyFatherhoodAge


		#region Promiscuity

		/// <summary>
		/// If true then Promiscuity, if false then not.
		/// </summary>
		/// <value>Promiscuity</value>
		public bool Promiscuity
		{
			// Start and end ages are separate strings and no rule compares them, so an end earlier
			// than the start is accepted.
			get { return _promiscuity; }
			set
			{
				if (value != _promiscuity)
				{
					_promiscuity = value;
					PropertyHasChanged("Promiscuity");
				}
			}
		}
		#endregion Promiscuity


		#region PromiscuityAgeStart

		/// <summary>
		/// PromiscuityAgeStart
		/// </summary>
		/// <value>PromiscuityAgeStart</value>
		public string PromiscuityAgeStart
		{
			get { return _promiscuityAgeStart; }
			set
			{
				if (value != _promiscuityAgeStart)
				{
					_promiscuityAgeStart = value;
					PropertyHasChanged("PromiscuityAgeStart");
				}
			}
		}
		#endregion PromiscuityAgeStart


		#region PromiscuityAgeEnd

		/// <summary>
		/// PromiscuityAgeEnd
		/// </summary>
		/// <value>PromiscuityAgeEnd</value>
		public string PromiscuityAgeEnd
		{
			get { return _promiscuityAgeEnd; }
			set
			{
				if (value != _promiscuityAgeEnd)
				{
					_promiscuityAgeEnd = value;
					PropertyHasChanged("PromiscuityAgeEnd");
				}
			}
		}
		#endregion PromiscuityAgeEnd


		#region UnsafeSex

		/// <summary>
		/// If true then UnsafeSex, if false then not.
		/// </summary>
		/// <value>UnsafeSex</value>
		public bool UnsafeSex
		{
			// Same shape as Promiscuity: a flag plus start and end age texts, each capped at 50
			// characters, with no ordering check.
			get { return _unsafeSex; }
			set
			{
				if (value != _unsafeSex)
				{
					_unsafeSex = value;
					PropertyHasChanged("UnsafeSex");
				}
			}
		}
		#endregion UnsafeSex


		#region UnsafeSexAgeStart

		/// <summary>
		/// UnsafeSexAgeStart
		/// </summary>
		/// <value>UnsafeSexAgeStart</value>
		public string UnsafeSexAgeStart
		{
			get { return _unsafeSexAgeStart; }
			set
			{
				if (value != _unsafeSexAgeStart)
				{
					_unsafeSexAgeStart = value;
					PropertyHasChanged("UnsafeSexAgeStart");
				}
			}
		}
		#endregion UnsafeSexAgeStart


		#region UnsafeSexAgeEnd

		/// <summary>
		/// UnsafeSexAgeEnd
		/// </summary>
		/// <value>UnsafeSexAgeEnd</value>
		public string UnsafeSexAgeEnd
		{
			get { return _unsafeSexAgeEnd; }
			set
			{
				if (value != _unsafeSexAgeEnd)
				{
					_unsafeSexAgeEnd = value;
					PropertyHasChanged("UnsafeSexAgeEnd");
				}
			}
		}
		#endregion UnsafeSexAgeEnd


		#region SexualAdditionalInformation

		/// <summary>
		/// SexualAdditionalInformation
		/// </summary>
		/// <value>SexualAdditionalInformation</value>
		public string SexualAdditionalInformation
		{
			// AddBusinessRules sets no length limit for this text.
			get { return _sexualAdditionalInformation; }
			set
			{
				if (value != _sexualAdditionalInformation)
				{
					_sexualAdditionalInformation = value;
					PropertyHasChanged("SexualAdditionalInformation");
				}
			}
		}
		#endregion SexualAdditionalInformation


		#region EmployedSatisfied

		/// <summary>
		/// If true then EmployedSatisfied, if false then not.
		/// </summary>
		/// <value>EmployedSatisfied</value>
		private bool _employedSatisfied=true;
		/// <summary>
		/// Starts true. EmployedDissatisfied and Unemployed start false, and changing this flag
		/// never clears them.
		/// </summary>
		public bool EmployedSatisfied
		{
			get { return _employedSatisfied; }
			set
			{
				if (value != _employedSatisfied)
				{
					_employedSatisfied = value;
					PropertyHasChanged("EmployedSatisfied");
				}
			}
		}
		#endregion EmployedSatisfied


		#region EmployedDissatisfied

		/// <summary>
		/// If true then EmployedDissatisfied, if false then not.
		/// </summary>
		/// <value>EmployedDissatisfied</value>
		public bool EmployedDissatisfied
		{
			get { return _employedDissatisfied; }
			set
			{
				if (value != _employedDissatisfied)
				{
					_employedDissatisfied = value;
					PropertyHasChanged("EmployedDissatisfied");
				}
			}
		}
		#endregion EmployedDissatisfied


		#region Unemployed

		/// <summary>
		/// If true then Unemployed, if false then not.
		/// </summary>
		/// <value>Unemployed</value>
		public bool Unemployed
		{
			get { return _unemployed; }
			set
			{
				if (value != _unemployed)
				{
					_unemployed = value;
					PropertyHasChanged("Unemployed");
				}
			}
		}
		#endregion Unemployed


		#region CoworkerConflicts

		/// <summary>
		/// If true then CoworkerConflicts, if false then not.
		/// </summary>
		/// <value>CoworkerConflicts</value>
		public bool CoworkerConflicts
		{
			get { return _coworkerConflicts; }
			set
			{
				if (value != _coworkerConflicts)
				{
					_coworkerConflicts = value;
					PropertyHasChanged("CoworkerConflicts");
				}
			}
		}
		#endregion CoworkerConflicts


		#region SupervisorConflicts

		/// <summary>
		/// If true then SupervisorConflicts, if false then not.
		/// </summary>
		/// <value>SupervisorConflicts</value>
		public bool SupervisorConflicts
		{
			get { return _supervisorConflicts; }
			set
			{
				if (value != _supervisorConflicts)
				{
					_supervisorConflicts = value;
					PropertyHasChanged("SupervisorConflicts");
				}
			}
		}
		#endregion SupervisorConflicts


		#region UnstableWorkHistory

		/// <summary>
		/// If true then UnstableWorkHistory, if false then not.
		/// </summary>
		/// <value>UnstableWorkHistory</value>
		public bool UnstableWorkHistory
		{
			get { return _unstableWorkHistory; }
			set
			{
				if (value != _unstableWorkHistory)
				{
					_unstableWorkHistory = value;
					PropertyHasChanged("UnstableWorkHistory");
				}
			}
		}
		#endregion UnstableWorkHistory


		#region Disabled

		/// <summary>
		/// If true then Disabled, if false then not.
		/// </summary>
		/// <value>Disabled</value>
		public bool Disabled
		{
			// DisabledDetail is kept whatever this flag holds; neither setter clears the other
			// field.
			get { return _disabled; }
			set
			{
				if (value != _disabled)
				{
					_disabled = value;
					PropertyHasChanged("Disabled");
				}
			}
		}
		#endregion Disabled


		#region DisabledDetail

		/// <summary>
		/// DisabledDetail
		/// </summary>
		/// <value>DisabledDetail</value>
		public string DisabledDetail
		{
			get { return _disabledDetail; }
			set
			{
				if (value != _disabledDetail)
				{
					_disabledDetail = value;
					PropertyHasChanged("DisabledDetail");
				}
			}
		}
		#endregion DisabledDetail


		#region MilitaryNever

		/// <summary>
		/// If true then MilitaryNever, if false then not.
		/// </summary>
		/// <value>MilitaryNever</value>
		public bool MilitaryNever
		{
			// MilitaryNever, MilitaryNoIncident and MilitaryWithIncident all start false and are
			// independent, so a new record has none of the three chosen.
			get { return _militaryNever; }
			set
			{
				if (value != _militaryNever)
				{
					_militaryNever = value;
					PropertyHasChanged("MilitaryNever");
				}
			}
		}
		#endregion MilitaryNever


		#region MilitaryNoIncident

		/// <summary>
		/// If true then MilitaryNoIncident, if false then not.
		/// </summary>
		/// <value>MilitaryNoIncident</value>
		public bool MilitaryNoIncident
		{
			get { return _militaryNoIncident; }
			set
			{
				if (value != _militaryNoIncident)
				{
					_militaryNoIncident = value;
					PropertyHasChanged("MilitaryNoIncident");
				}
			}
		}
		#endregion MilitaryNoIncident


		#region MilitaryWithIncident

		/// <summary>
		/// If true then MilitaryWithIncident, if false then not.
		/// </summary>
		/// <value>MilitaryWithIncident</value>
		public bool MilitaryWithIncident
		{
			get { return _militaryWithIncident; }
			set
			{
				if (value != _militaryWithIncident)
				{
					_militaryWithIncident = value;
					PropertyHasChanged("MilitaryWithIncident");
				}
			}
		}
		#endregion MilitaryWithIncident


		#region MilitaryWithIncidentDetail

		/// <summary>
		/// MilitaryWithIncidentDetail
		/// </summary>
		/// <value>MilitaryWithIncidentDetail</value>
		public string MilitaryWithIncidentDetail
		{
			// Free text with no length rule here. It stays set even when MilitaryWithIncident is
			// false.
			get { return _militaryWithIncidentDetail; }
			set
			{
				if (value != _militaryWithIncidentDetail)
				{
					_militaryWithIncidentDetail = value;
					PropertyHasChanged("MilitaryWithIncidentDetail");
				}
			}
		}
		#endregion MilitaryWithIncidentDetail


		#region NoFinancialProblems

		/// <summary>
		/// If true then NoFinancialProblems, if false then not.
		/// </summary>
		/// <value>NoFinancialProblems</value>
		private bool _noFinancialProblems=true;
		/// <summary>
		/// Starts true. Setting LargeIndebtedness or another money flag does not turn it off.
		/// </summary>
		public bool NoFinancialProblems
		{
			get { return _noFinancialProblems; }
			set
			{
				if (value != _noFinancialProblems)
				{
					_noFinancialProblems = value;
					PropertyHasChanged("NoFinancialProblems");
				}
			}
		}
		#endregion NoFinancialProblems


		#region LargeIndebtedness

		/// <summary>
		/// If true then LargeIndebtedness, if false then not.
		/// </summary>
		/// <value>LargeIndebtedness</value>
		public bool LargeIndebtedness
		{
			get { return _largeIndebtedness; }
			set
			{
				if (value != _largeIndebtedness)
				{
					_largeIndebtedness = value;
					PropertyHasChanged("LargeIndebtedness");
				}
			}
		}
		#endregion LargeIndebtedness


		#region PovertyIncome

		/// <summary>
		/// If true then PovertyIncome, if false then not.
		/// </summary>
		/// <value>PovertyIncome</value>
		public bool PovertyIncome
		{
			get { return _povertyIncome; }
			set
			{
				if (value != _povertyIncome)
				{
					_povertyIncome = value;
					PropertyHasChanged("PovertyIncome");
				}
			}
		}
		#endregion PovertyIncome


		#region ImpulsiveSpending

		/// <summary>
		/// If true then ImpulsiveSpending, if false then not.
		/// </summary>
		/// <value>ImpulsiveSpending</value>
		public bool ImpulsiveSpending
		{
			get { return _impulsiveSpending; }
			set
			{
				if (value != _impulsiveSpending)
				{
					_impulsiveSpending = value;
					PropertyHasChanged("ImpulsiveSpending");
				}
			}
		}
		#endregion ImpulsiveSpending


		#region FiananceConflicts

		/// <summary>
		/// If true then FiananceConflicts, if false then not.
		/// </summary>
		/// <value>FiananceConflicts</value>
		public bool FiananceConflicts
		{
			// Callers and the change notice both use the name FiananceConflicts exactly as written
			// here.
			get { return _fiananceConflicts; }
			set
			{
				if (value != _fiananceConflicts)
				{
					_fiananceConflicts = value;
					PropertyHasChanged("FiananceConflicts");
				}
			}
		}
		#endregion FiananceConflicts


		#region NoLegalProblems

		/// <summary>
		/// If true then NoLegalProblems, if false then not.
		/// </summary>
		/// <value>NoLegalProblems</value>
		private bool _noLegalProblems=true;
		/// <summary>
		/// Starts true. The parole, arrest, court and jail flags below start false and are not
		/// linked to it.
		/// </summary>
		public bool NoLegalProblems
		{
			get { return _noLegalProblems; }
			set
			{
				if (value != _noLegalProblems)
				{
					_noLegalProblems = value;
					PropertyHasChanged("NoLegalProblems");
				}
			}
		}
		#endregion NoLegalProblems


		#region OnParoleProbation

		/// <summary>
		/// If true then OnParoleProbation, if false then not.
		/// </summary>
		/// <value>OnParoleProbation</value>
		public bool OnParoleProbation
		{
			get { return _onParoleProbation; }
			set
			{
				if (value != _onParoleProbation)
				{
					_onParoleProbation = value;
					PropertyHasChanged("OnParoleProbation");
				}
			}
		}
		#endregion OnParoleProbation


		#region ArrestNonSubstance

		/// <summary>
		/// If true then ArrestNonSubstance, if false then not.
		/// </summary>
		/// <value>ArrestNonSubstance</value>
		public bool ArrestNonSubstance
		{
			get { return _arrestNonSubstance; }
			set
			{
				if (value != _arrestNonSubstance)
				{
					_arrestNonSubstance = value;
					PropertyHasChanged("ArrestNonSubstance");
				}
			}
		}
		#endregion ArrestNonSubstance


		#region ArrestSubstanceRelated

		/// <summary>
		/// If true then ArrestSubstanceRelated, if false then not.
		/// </summary>
		/// <value>ArrestSubstanceRelated</value>
		public bool ArrestSubstanceRelated
		{
			get { return _arrestSubstanceRelated; }
			set
			{
				if (value != _arrestSubstanceRelated)
				{
					_arrestSubstanceRelated = value;
					PropertyHasChanged("ArrestSubstanceRelated");
				}
			}
		}
		#endregion ArrestSubstanceRelated


		#region CourtOrderedTreatment

		/// <summary>
		/// If true then CourtOrderedTreatment, if false then not.
		/// </summary>
		/// <value>CourtOrderedTreatment</value>
		public bool CourtOrderedTreatment
		{
			get { return _courtOrderedTreatment; }
			set
			{
				if (value != _courtOrderedTreatment)
				{
					_courtOrderedTreatment = value;
					PropertyHasChanged("CourtOrderedTreatment");
				}
			}
		}
		#endregion CourtOrderedTreatment


		#region JailPrison

		/// <summary>
		/// If true then JailPrison, if false then not.
		/// </summary>
		/// <value>JailPrison</value>
		public bool JailPrison
		{
			// JailPrisonTimes and TotalTimeServed are kept even when this flag is false.
			get { return _jailPrison; }
			set
			{
				if (value != _jailPrison)
				{
					_jailPrison = value;
					PropertyHasChanged("JailPrison");
				}
			}
		}
		#endregion JailPrison


		#region JailPrisonTimes

		/// <summary>
		/// JailPrisonTimes
		/// </summary>
		/// <value>JailPrisonTimes</value>
		public string JailPrisonTimes
		{
			// A count held as text up to 50 characters, so "3" and "three" both pass; no numeric
			// check is made.
			get { return _jailPrisonTimes; }
			set
			{
				if (value != _jailPrisonTimes)
				{
					_jailPrisonTimes = value;
					PropertyHasChanged("JailPrisonTimes");
				}
			}
		}
		#endregion JailPrisonTimes


		#region TotalTimeServed

		/// <summary>
		/// TotalTimeServed
		/// </summary>
		/// <value>TotalTimeServed</value>
		public string TotalTimeServed
		{
			// Held as text with the wider 100-character cap; for example, "2 years 4 months in
			// county jail" fits easily.
			get { return _totalTimeServed; }
			set
			{
				if (value != _totalTimeServed)
				{
					_totalTimeServed = value;
					PropertyHasChanged("TotalTimeServed");
				}
			}
		}
		#endregion TotalTimeServed


		#region LegalDifficultyDescription

		/// <summary>
		/// LegalDifficultyDescription
		/// </summary>
		/// <value>LegalDifficultyDescription</value>
		public string LegalDifficultyDescription
		{
			// AddBusinessRules registers no length limit for this description.
			get { return _legalDifficultyDescription; }
			set
			{
				if (value != _legalDifficultyDescription)
				{
					_legalDifficultyDescription = value;
					PropertyHasChanged("LegalDifficultyDescription");
				}
			}
		}
		#endregion LegalDifficultyDescription


		#region CulturalIdentity

		/// <summary>
		/// CulturalIdentity
		/// </summary>
		/// <value>CulturalIdentity</value>
		public string CulturalIdentity
		{
			get { return _culturalIdentity; }
			set
			{
				if (value != _culturalIdentity)
				{
					_culturalIdentity = value;
					PropertyHasChanged("CulturalIdentity");
				}
			}
		}
		#endregion CulturalIdentity


		#region CulturalIssuesToProblem

		/// <summary>
		/// CulturalIssuesToProblem
		/// </summary>
		/// <value>CulturalIssuesToProblem</value>
		public string CulturalIssuesToProblem
		{
			// Free text with no length rule in AddBusinessRules, like CulturalIdentity above.
			get { return _culturalIssuesToProblem; }
			set
			{
				if (value != _culturalIssuesToProblem)
				{
					_culturalIssuesToProblem = value;
					PropertyHasChanged("CulturalIssuesToProblem");
				}
			}
		}
		#endregion CulturalIssuesToProblem


		#region ActiveInCommunity

		/// <summary>
		/// If true then ActiveInCommunity, if false then not.
		/// </summary>
		/// <value>ActiveInCommunity</value>
		public bool ActiveInCommunity
		{
			// ActiveInCommunity and FormerlyActiveInCommunity may both be true; neither setter
			// clears the other.
			get { return _activeInCommunity; }
			set
			{
				if (value != _activeInCommunity)
				{
					_activeInCommunity = value;
					PropertyHasChanged("ActiveInCommunity");
				}
			}
		}
		#endregion ActiveInCommunity


		#region FormerlyActiveInCommunity

		/// <summary>
		/// If true then FormerlyActiveInCommunity, if false then not.
		/// </summary>
		/// <value>FormerlyActiveInCommunity</value>
		public bool FormerlyActiveInCommunity
		{
			get { return _formerlyActiveInCommunity; }
			set
			{
				if (value != _formerlyActiveInCommunity)
				{
					_formerlyActiveInCommunity = value;
					PropertyHasChanged("FormerlyActiveInCommunity");
				}
			}
		}
		#endregion FormerlyActiveInCommunity


		#region Hobbies

		/// <summary>
		/// If true then Hobbies, if false then not.
		/// </summary>
		/// <value>Hobbies</value>
		public bool Hobbies
		{
			get { return _hobbies; }
			set
			{
				if (value != _hobbies)
				{
					_hobbies = value;
					PropertyHasChanged("Hobbies");
				}
			}
		}
		#endregion Hobbies


		#region SpiritualActivities

		/// <summary>
		/// If true then SpiritualActivities, if false then not.
		/// </summary>
		/// <value>SpiritualActivities</value>
		public bool SpiritualActivities
		{
			// SpiritualActivitiesDetail is independent of this flag and has no length rule here.
			get { return _spiritualActivities; }
			set
			{
				if (value != _spiritualActivities)
				{
					_spiritualActivities = value;
					PropertyHasChanged("SpiritualActivities");
				}
			}
		}
		#endregion SpiritualActivities


		#region SpiritualActivitiesDetail

		/// <summary>
		/// SpiritualActivitiesDetail
		/// </summary>
		/// <value>SpiritualActivitiesDetail</value>
		public string SpiritualActivitiesDetail
		{
			get { return _spiritualActivitiesDetail; }
			set
			{
				if (value != _spiritualActivitiesDetail)
				{
					_spiritualActivitiesDetail = value;
					PropertyHasChanged("SpiritualActivitiesDetail");
				}
			}
		}
		#endregion SpiritualActivitiesDetail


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
			// The key is the row id, not EpisodeID, even though lookups in this class go by
			// episode.
			return _biopsychosocialSocioEconomicHistoryID;
		}

		#endregion GetPrimaryKey

		#region GetByEpisodeID()
		/// <summary>
		/// Return the requested object.
		/// </summary>
		/// <returns>Requested BiopsychosocialSocioEconomicHistory.</returns>
		public static PeldaRix.BLL.BiopsychosocialSocioEconomicHistory GetByEpisodeID(int episodeID)
		{
			// This method never returns null. It returns the stored record for the episode, or an
			// object from CreateNew already tagged with episodeID when no row exists.
			System.Data.Common.DbParameter[] mySqlParams = new System.Data.Common.DbParameter[1];
			
			// The episode id is sent as a parameter rather than spliced into the SQL text; its
			// name must match @EpisodeID in the query.
			mySqlParams[0] = Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID);

			
			// Every column is read. If several rows share the EpisodeID, only the first one read
			// is loaded below.
			using (System.Data.Common.DbDataReader reader = Common.CurrentDataProvider.ExecuteReader(System.Data.CommandType.Text, "SELECT * FROM BiopsychosocialSocioEconomicHistory WHERE EpisodeID = @EpisodeID", mySqlParams))
			{

			// This instance is kept only when a row is found; the else branch replaces it.
			PeldaRix.BLL.BiopsychosocialSocioEconomicHistory biopsychosocialSocioEconomicHistory = new PeldaRix.BLL.BiopsychosocialSocioEconomicHistory();

			if(reader.Read())
                {
				biopsychosocialSocioEconomicHistory.Fill(reader);
			}
			else
                {
				// No stored row, so start from CreateNew. The episode is then set through the
				// property, so it is reported as a change whenever it differs from the new
				// object's value.
				biopsychosocialSocioEconomicHistory = PeldaRix.BLL.BiopsychosocialSocioEconomicHistory.CreateNew();
				biopsychosocialSocioEconomicHistory.EpisodeID = episodeID;
			}


			return biopsychosocialSocioEconomicHistory;
			}
		}
		#endregion GetByEpisodeID
		
		#region AddBusinessRules

		/// <summary>
		/// Attaches business rules to object properties.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// Only these eight strings get length caps: 50 characters each, except TotalTimeServed
			// at 100. The detail and description texts get none here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FirstSexExperienceAge",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FirstPregnancyFatherhoodAge",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PromiscuityAgeStart",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("PromiscuityAgeEnd",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("UnsafeSexAgeStart",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("UnsafeSexAgeEnd",50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("JailPrisonTimes",50));
			// TotalTimeServed fails validation at 101 characters, while the fields above fail at
			// 51.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TotalTimeServed",100));
		}

		#endregion AddBusinessRules

		#endregion Methods
	}
}
