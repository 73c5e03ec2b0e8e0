/*
 * Holds one record of yes/no answers and short free-text answers linked to an episode. It loads
 * that record from the BiopsychosocialDevelopmentalHistory table and declares length limits for
 * some of its text fields. Each public property wraps one private field and, when the value really
 * changes, calls PropertyHasChanged with the property's own name, so every edit goes through the
 * same change path. GetByEpisodeID is the way in: it queries by EpisodeID and either fills an
 * instance from the first row or returns a fresh one from CreateNew with the requested EpisodeID
 * set on it. AddBusinessRules registers fifteen maximum-length rules keyed by property-name
 * strings.
 */
using System.Data;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    /// <summary>
    /// The base type is given this class as its generic argument. Six flags start as true:
    /// PregnancyProblemNone, NormalDelivery, NoInfancyProblems, NoEmotionalProblems, NormalSocial
    /// and NormalIntelligence. Every other bool starts false and every string starts null, so an
    /// instance built with new reads as an all-clear answer set before any data is put into it.
    /// </summary>
    public class BiopsychosocialDevelopmentalHistory : BusinessObject<BiopsychosocialDevelopmentalHistory>
    {
        /// <summary>
        /// Backing value for the key. GetPrimaryKey and BiopsychosocialDevelopmentalHistoryID both
        /// return it, and no setter in this class writes it.
        /// </summary>
        private int _biopsychosocialDevelopmentalHistoryID;
        /// <summary>
        /// The record's link to an episode. GetByEpisodeID filters on the column of the same name
        /// and sets this on the fresh record it returns when no row matches.
        /// </summary>
        private int _episodeID;
        /// <summary>
        /// Starts true, unlike the specific pregnancy flags after it. No setter here clears it when
        /// one of those flags is set, so it can read true while a problem flag is also true.
        /// </summary>
        private bool _pregnancyProblemNone = true;
        private bool _highBloodPressure;
        private bool _kidneyInfection;
        private bool _germanMeasles;
        private bool _emotionalStress;
        private bool _bleeding;
        private bool _alcohol;
        private bool _drug;
        private bool _cigarette;
        private bool _otherPregnancyProblem;
        /// <summary>
        /// Free text kept exactly as assigned. AddBusinessRules caps it at 50 characters.
        /// </summary>
        private string _otherPregnancyProblemDetail;
        /// <summary>
        /// Starts true while DifficultDelivery and CesareanDelivery start false. Nothing in this
        /// class keeps the three apart, so any mix of them can be true.
        /// </summary>
        private bool _normalDelivery = true;
        private bool _difficultDelivery;
        private bool _cesareanDelivery;
        private bool _complications;
        private string _complicationsDetail;
        /// <summary>
        /// Birth weight is held as two strings rather than numbers, so for 7 lb 8 oz the values "7"
        /// and "8" are stored as typed. The only check on either is the 50-character rule.
        /// </summary>
        private string _birthWeightLbs;
        private string _birthWeightOz;
        /// <summary>
        /// Starts true as a summary beside the feeding, sleep and toilet-training flags, which
        /// start false. Setting those does not change it.
        /// </summary>
        private bool _noInfancyProblems = true;
        private bool _feedingProblems;
        private bool _sleepProblems;
        private bool _toiletTrainingProblems;
        private bool _chickenpox;
        /// <summary>
        /// Ages are strings, so text such as "about 3" is accepted as well as digits. Each Age
        /// field gets a 50-character limit in AddBusinessRules.
        /// </summary>
        private string _chickenpoxAge;
        private bool _germanMeaslesChildhood;
        private string _germanMeaslesAgeChildhood;
        private bool _redMeasles;
        private string _redMeaslesAge;
        private bool _rheumaticFever;
        private string _rheumaticFeverAge;
        private bool _whoopingCough;
        private string _whoopingCoughAge;
        private bool _scarletFever;
        private string _scarletFeverAge;
        private bool _autism;
        private bool _earInfections;
        private bool _allergies;
        /// <summary>
        /// Unlike the Age strings, this detail text has no length rule in AddBusinessRules.
        /// </summary>
        private string _allergiesDetail;
        private bool _significantInjuries;
        private string _significantInjuriesDetail;
        private bool _chronicHealthProblems;
        private string _chronicHealthProblemsDetail;
        private bool _leadPoisoning;
        private string _leadPoisoningAge;
        private bool _mumps;
        private string _mumpsAge;
        private bool _diphtheria;
        private string _diphtheriaAge;
        private bool _poliomyelitis;
        private string _poliomyelitisAge;
        private bool _pneumonia;
        private string _pneumoniaAge;
        private bool _tuberculosis;
        private string _tuberculosisAge;
        private bool _mentalRetardation;
        private bool _asthma;
        private bool _sitting;
        private bool _rollingOver;
        private bool _standing;
        private bool _walking;
        private bool _feedingSelf;
        private bool _speakingWords;
        private bool _speakingSentences;
        private bool _controllingBladder;
        private bool _controllingBowels;
        private bool _sleepingAlone;
        private bool _dressingSelf;
        private bool _engagingPeers;
        private bool _toleratingSeparation;
        private bool _playingCooperatively;
        private bool _ridingTricycle;
        private bool _ridingBicycle;
        private bool _otherDelayedMilestones;
        private string _otherDelayedMilestonesDetail;
        private bool _drugUse;
        /// <summary>
        /// Stored separately from the Alcohol field above, under its own property and change name.
        /// </summary>
        private bool _alchoholAbuse;
        private bool _chronicLying;
        private bool _stealing;
        private bool _violentTemper;
        private bool _fireSetting;
        private bool _hyperactive;
        private bool _animalCruelty;
        private bool _assaultsOthers;
        private bool _disobediant;
        private bool _repeatsWordsOfOthers;
        private bool _notTrustworthy;
        private bool _hostileAngry;
        private bool _indecisive;
        private bool _immature;
        private bool _bizarreBehavior;
        private bool _selfInjuriousThreats;
        private bool _frequentlyTearful;
        private bool _frequentlyDaydreams;
        private bool _lackOfAttachment;
        private bool _distrustful;
        private bool _extremeWorrier;
        private bool _selfInjuriousActs;
        private bool _impulsive;
        private bool _easilyDistracted;
        private bool _poorConcentration;
        private bool _oftenSad;
        private bool _breakThings;
        private bool _otherEmotionalProblems;
        private string _otherEmotionalProblemsDetail;
        /// <summary>
        /// Starts true and sits after the emotional problem flags it summarises. No setter links
        /// the two, so both can read true together.
        /// </summary>
        private bool _noEmotionalProblems = true;
        private bool _isolatesSelf;
        private bool _veryShy;
        private bool _alienatesSelf;
        private bool _inappropriateSexPlay;
        private bool _dominatesOthers;
        private bool _associatesWIthActingOutPeers;
        private bool _otherSocialInteraction;
        private string _otherSocialInteractionDetail;
        /// <summary>
        /// Starts true, like the other summary flags. Setting any social-interaction flag leaves it
        /// as it is.
        /// </summary>
        private bool _normalSocial = true;
        /// <summary>
        /// Starts true while HighIntelligence and the three retardation levels start false. Each is
        /// set on its own.
        /// </summary>
        private bool _normalIntelligence = true;
        private bool _highIntelligence;
        private bool _learningProblems;
        private bool _authorityConflicts;
        private bool _attentionProblems;
        private bool _underachieving;
        private bool _mildRetardation;
        private bool _moderateRetardation;
        private bool _severeRetardation;
        /// <summary>
        /// Has no length rule in AddBusinessRules, and neither does _describeOtherProblems.
        /// </summary>
        private string _currentHighestEducationLevel;
        private string _describeOtherProblems;

        /// <summary>
        /// Returns the int key boxed as object. For an instance built with new, the key is 0 unless
        /// something has assigned the field.
        /// </summary>
        public override object GetPrimaryKey()
        {
            return _biopsychosocialDevelopmentalHistoryID;
        }

        /// <summary>
        /// Exposes the key without a setter, so code outside this class cannot change the record's
        /// identity through this property.
        /// </summary>
        public int BiopsychosocialDevelopmentalHistoryID => _biopsychosocialDevelopmentalHistoryID;

        /// <summary>
        /// Every setter below follows this pattern: compare, then assign, then report. Assigning
        /// the value already held does nothing, so setting EpisodeID to 42 twice in a row reports
        /// only the first assignment.
        /// </summary>
        public int EpisodeID
		{
			get => _episodeID; 
            set
			{
				if (value != _episodeID)
				{
					_episodeID = value;
					// The string passed here is the property's own name. The max-length rules in
					// AddBusinessRules name properties with the same kind of string, so renaming a
					// property means changing both its string here and any rule that names it.
					PropertyHasChanged("EpisodeID");
				}
			}
		}

		/// <summary>
		/// Starts true. Setting it to false reports a change even when no specific pregnancy flag
		/// has been set.
		/// </summary>
		public bool PregnancyProblemNone
		{
			get => _pregnancyProblemNone; 
            set
			{
				if (value != _pregnancyProblemNone)
				{
					_pregnancyProblemNone = value;
					PropertyHasChanged("PregnancyProblemNone");
				}
			}
		}

		/// <summary>
		/// First of the specific pregnancy flags. Each starts false and changes without affecting
		/// PregnancyProblemNone.
		/// </summary>
		public bool HighBloodPressure
		{
			get => _highBloodPressure; 
            set
			{
				if (value != _highBloodPressure)
				{
					_highBloodPressure = value;
					PropertyHasChanged("HighBloodPressure");
				}
			}
		}

		public bool KidneyInfection
		{
			get => _kidneyInfection; 
            set
			{
				if (value != _kidneyInfection)
				{
					_kidneyInfection = value;
					PropertyHasChanged("KidneyInfection");
				}
			}
		}

		/// <summary>
		/// A separate field from GermanMeaslesChildhood further down, with its own change name.
		/// </summary>
		public bool GermanMeasles
		{
			get => _germanMeasles; 
            set
			{
				if (value != _germanMeasles)
				{
					_germanMeasles = value;
					PropertyHasChanged("GermanMeasles");
				}
			}
		}

		public bool EmotionalStress
		{
			get => _emotionalStress; 
            set
			{
				if (value != _emotionalStress)
				{
					_emotionalStress = value;
					PropertyHasChanged("EmotionalStress");
				}
			}
		}

		public bool Bleeding
		{
			get => _bleeding; 
            set
			{
				if (value != _bleeding)
				{
					_bleeding = value;
					PropertyHasChanged("Bleeding");
				}
			}
		}

		/// <summary>
		/// A separate field from AlchoholAbuse further down. The two are stored and reported under
		/// different names.
		/// </summary>
		public bool Alcohol
		{
			get => _alcohol; 
            set
			{
				if (value != _alcohol)
				{
					_alcohol = value;
					PropertyHasChanged("Alcohol");
				}
			}
		}

		/// <summary>
		/// A separate field from DrugUse further down, reported as "Drug".
		/// </summary>
		public bool Drug
		{
			get => _drug; 
            set
			{
				if (value != _drug)
				{
					_drug = value;
					PropertyHasChanged("Drug");
				}
			}
		}

		public bool Cigarette
		{
			get => _cigarette; 
            set
			{
				if (value != _cigarette)
				{
					_cigarette = value;
					PropertyHasChanged("Cigarette");
				}
			}
		}

		/// <summary>
		/// Independent of OtherPregnancyProblemDetail. The detail can be set while this flag is
		/// false, and clearing the flag leaves the text in place.
		/// </summary>
		public bool OtherPregnancyProblem
		{
			get => _otherPregnancyProblem; 
            set
			{
				if (value != _otherPregnancyProblem)
				{
					_otherPregnancyProblem = value;
					PropertyHasChanged("OtherPregnancyProblem");
				}
			}
		}

		public string OtherPregnancyProblemDetail
		{
			get => _otherPregnancyProblemDetail; 
            set
			{
				// For strings, != compares contents, not references, and treats null as different
				// from the empty string. Changing null to "" reports a change; assigning "abc"
				// over an equal "abc" does not.
				if (value != _otherPregnancyProblemDetail)
				{
					_otherPregnancyProblemDetail = value;
					PropertyHasChanged("OtherPregnancyProblemDetail");
				}
			}
		}

		/// <summary>
		/// A bool setter behaves the same way: setting true over true reports nothing. Changing
		/// true to false reports "NormalDelivery".
		/// </summary>
		public bool NormalDelivery
		{
			get => _normalDelivery; 
            set
			{
				if (value != _normalDelivery)
				{
					_normalDelivery = value;
					PropertyHasChanged("NormalDelivery");
				}
			}
		}

		public bool DifficultDelivery
		{
			get => _difficultDelivery; 
            set
			{
				if (value != _difficultDelivery)
				{
					_difficultDelivery = value;
					PropertyHasChanged("DifficultDelivery");
				}
			}
		}

		public bool CesareanDelivery
		{
			get => _cesareanDelivery; 
            set
			{
				if (value != _cesareanDelivery)
				{
					_cesareanDelivery = value;
					PropertyHasChanged("CesareanDelivery");
				}
			}
		}

		/// <summary>
		/// Independent of ComplicationsDetail, which keeps its text whatever this flag holds.
		/// </summary>
		public bool Complications
		{
			get => _complications; 
            set
			{
				if (value != _complications)
				{
					_complications = value;
					PropertyHasChanged("Complications");
				}
			}
		}

		/// <summary>
		/// Unlike OtherPregnancyProblemDetail, this detail string has no length rule in
		/// AddBusinessRules.
		/// </summary>
		public string ComplicationsDetail
		{
			get => _complicationsDetail; 
            set
			{
				if (value != _complicationsDetail)
				{
					_complicationsDetail = value;
					PropertyHasChanged("ComplicationsDetail");
				}
			}
		}

		/// <summary>
		/// Pounds and ounces are separate strings. An ounce value such as "20" is not carried into
		/// pounds, and neither value is range-checked here.
		/// </summary>
		public string BirthWeightLbs
		{
			get => _birthWeightLbs; 
            set
			{
				if (value != _birthWeightLbs)
				{
					_birthWeightLbs = value;
					PropertyHasChanged("BirthWeightLbs");
				}
			}
		}

		/// <summary>
		/// A change here reports only "BirthWeightOz". A change to BirthWeightLbs is reported on
		/// its own, even when both describe one weight.
		/// </summary>
		public string BirthWeightOz
		{
			get => _birthWeightOz; 
            set
			{
				if (value != _birthWeightOz)
				{
					_birthWeightOz = value;
					PropertyHasChanged("BirthWeightOz");
				}
			}
		}

		/// <summary>
		/// Setting this to false does not set any of the infancy problem flags below, and setting
		/// those does not clear it.
		/// </summary>
		public bool NoInfancyProblems
		{
			get => _noInfancyProblems; 
            set
			{
				if (value != _noInfancyProblems)
				{
					_noInfancyProblems = value;
					PropertyHasChanged("NoInfancyProblems");
				}
			}
		}

		public bool FeedingProblems
		{
			get => _feedingProblems; 
            set
			{
				if (value != _feedingProblems)
				{
					_feedingProblems = value;
					PropertyHasChanged("FeedingProblems");
				}
			}
		}

		public bool SleepProblems
		{
			get => _sleepProblems; 
            set
			{
				if (value != _sleepProblems)
				{
					_sleepProblems = value;
					PropertyHasChanged("SleepProblems");
				}
			}
		}

		public bool ToiletTrainingProblems
		{
			get => _toiletTrainingProblems; 
            set
			{
				if (value != _toiletTrainingProblems)
				{
					_toiletTrainingProblems = value;
					PropertyHasChanged("ToiletTrainingProblems");
				}
			}
		}

		/// <summary>
		/// This illness flag and the ones after it that have an Age partner form pairs. The flag
		/// and its age are independent, so an age can stay stored while the flag is false.
		/// </summary>
		public bool Chickenpox
		{
			get => _chickenpox; 
            set
			{
				if (value != _chickenpox)
				{
					_chickenpox = value;
					PropertyHasChanged("Chickenpox");
				}
			}
		}

		/// <summary>
		/// Compared as strings, so "3" and "03" count as different values and switching between
		/// them reports a change.
		/// </summary>
		public string ChickenpoxAge
		{
			get => _chickenpoxAge; 
            set
			{
				if (value != _chickenpoxAge)
				{
					_chickenpoxAge = value;
					PropertyHasChanged("ChickenpoxAge");
				}
			}
		}

		/// <summary>
		/// Kept apart from the GermanMeasles flag higher up, with its own field and change name.
		/// </summary>
		public bool GermanMeaslesChildhood
		{
			get => _germanMeaslesChildhood; 
            set
			{
				if (value != _germanMeaslesChildhood)
				{
					_germanMeaslesChildhood = value;
					PropertyHasChanged("GermanMeaslesChildhood");
				}
			}
		}

		/// <summary>
		/// The word Age comes before Childhood in this name. The reported name and the rule key in
		/// AddBusinessRules both use this exact spelling.
		/// </summary>
		public string GermanMeaslesAgeChildhood
		{
			get => _germanMeaslesAgeChildhood; 
            set
			{
				if (value != _germanMeaslesAgeChildhood)
				{
					_germanMeaslesAgeChildhood = value;
					PropertyHasChanged("GermanMeaslesAgeChildhood");
				}
			}
		}

		public bool RedMeasles
		{
			get => _redMeasles; 
            set
			{
				if (value != _redMeasles)
				{
					_redMeasles = value;
					PropertyHasChanged("RedMeasles");
				}
			}
		}

		public string RedMeaslesAge
		{
			get => _redMeaslesAge; 
            set
			{
				if (value != _redMeaslesAge)
				{
					_redMeaslesAge = value;
					PropertyHasChanged("RedMeaslesAge");
				}
			}
		}

		public bool RheumaticFever
		{
			get => _rheumaticFever; 
            set
			{
				if (value != _rheumaticFever)
				{
					_rheumaticFever = value;
					PropertyHasChanged("RheumaticFever");
				}
			}
		}

		public string RheumaticFeverAge
		{
			get => _rheumaticFeverAge; 
            set
			{
				if (value != _rheumaticFeverAge)
				{
					_rheumaticFeverAge = value;
					PropertyHasChanged("RheumaticFeverAge");
				}
			}
		}

		public bool WhoopingCough
		{
			get => _whoopingCough; 
            set
			{
				if (value != _whoopingCough)
				{
					_whoopingCough = value;
					PropertyHasChanged("WhoopingCough");
				}
			}
		}

		public string WhoopingCoughAge
		{
			get => _whoopingCoughAge; 
            set
			{
				if (value != _whoopingCoughAge)
				{
					_whoopingCoughAge = value;
					PropertyHasChanged("WhoopingCoughAge");
				}
			}
		}

		public bool ScarletFever
		{
			get => _scarletFever; 
            set
			{
				if (value != _scarletFever)
				{
					_scarletFever = value;
					PropertyHasChanged("ScarletFever");
				}
			}
		}

		public string ScarletFeverAge
		{
			get => _scarletFeverAge; 
            set
			{
				if (value != _scarletFeverAge)
				{
					_scarletFeverAge = value;
					PropertyHasChanged("ScarletFeverAge");
				}
			}
		}

		/// <summary>
		/// Flags without an Age partner, such as this one, EarInfections, Asthma and
		/// MentalRetardation, hold only the yes/no answer.
		/// </summary>
		public bool Autism
		{
			get => _autism; 
            set
			{
				if (value != _autism)
				{
					_autism = value;
					PropertyHasChanged("Autism");
				}
			}
		}

		public bool EarInfections
		{
			get => _earInfections; 
            set
			{
				if (value != _earInfections)
				{
					_earInfections = value;
					PropertyHasChanged("EarInfections");
				}
			}
		}

		/// <summary>
		/// Independent of AllergiesDetail. Clearing this flag leaves the detail text as it was.
		/// </summary>
		public bool Allergies
		{
			get => _allergies; 
            set
			{
				if (value != _allergies)
				{
					_allergies = value;
					PropertyHasChanged("Allergies");
				}
			}
		}

		public string AllergiesDetail
		{
			get => _allergiesDetail; 
            set
			{
				if (value != _allergiesDetail)
				{
					_allergiesDetail = value;
					PropertyHasChanged("AllergiesDetail");
				}
			}
		}

		/// <summary>
		/// Pairs with SignificantInjuriesDetail, which has no length rule in AddBusinessRules.
		/// </summary>
		public bool SignificantInjuries
		{
			get => _significantInjuries; 
            set
			{
				if (value != _significantInjuries)
				{
					_significantInjuries = value;
					PropertyHasChanged("SignificantInjuries");
				}
			}
		}

		public string SignificantInjuriesDetail
		{
			get => _significantInjuriesDetail; 
            set
			{
				if (value != _significantInjuriesDetail)
				{
					_significantInjuriesDetail = value;
					PropertyHasChanged("SignificantInjuriesDetail");
				}
			}
		}

		/// <summary>
		/// Pairs with ChronicHealthProblemsDetail, which is also left without a length rule in
		/// AddBusinessRules.
		/// </summary>
		public bool ChronicHealthProblems
		{
			get => _chronicHealthProblems; 
            set
			{
				if (value != _chronicHealthProblems)
				{
					_chronicHealthProblems = value;
					PropertyHasChanged("ChronicHealthProblems");
				}
			}
		}

		public string ChronicHealthProblemsDetail
		{
			get => _chronicHealthProblemsDetail; 
            set
			{
				if (value != _chronicHealthProblemsDetail)
				{
					_chronicHealthProblemsDetail = value;
					PropertyHasChanged("ChronicHealthProblemsDetail");
				}
			}
		}

		/// <summary>
		/// Starts the second run of illness and age pairs. Each Age in this run also gets the
		/// 50-character limit.
		/// </summary>
		public bool LeadPoisoning
		{
			get => _leadPoisoning; 
            set
			{
				if (value != _leadPoisoning)
				{
					_leadPoisoning = value;
					PropertyHasChanged("LeadPoisoning");
				}
			}
		}

		public string LeadPoisoningAge
		{
			get => _leadPoisoningAge; 
            set
			{
				if (value != _leadPoisoningAge)
				{
					_leadPoisoningAge = value;
					PropertyHasChanged("LeadPoisoningAge");
				}
			}
		}

		public bool Mumps
		{
			get => _mumps; 
            set
			{
				if (value != _mumps)
				{
					_mumps = value;
					PropertyHasChanged("Mumps");
				}
			}
		}

		public string MumpsAge
		{
			get => _mumpsAge; 
            set
			{
				if (value != _mumpsAge)
				{
					_mumpsAge = value;
					PropertyHasChanged("MumpsAge");
				}
			}
		}

		public bool Diphtheria
		{
			get => _diphtheria; 
            set
			{
				if (value != _diphtheria)
				{
					_diphtheria = value;
					PropertyHasChanged("Diphtheria");
				}
			}
		}

		public string DiphtheriaAge
		{
			get => _diphtheriaAge; 
            set
			{
				if (value != _diphtheriaAge)
				{
					_diphtheriaAge = value;
					PropertyHasChanged("DiphtheriaAge");
				}
			}
		}

		public bool Poliomyelitis
		{
			get => _poliomyelitis; 
            set
			{
				if (value != _poliomyelitis)
				{
					_poliomyelitis = value;
					PropertyHasChanged("Poliomyelitis");
				}
			}
		}

		public string PoliomyelitisAge
		{
			get => _poliomyelitisAge; 
            set
			{
				if (value != _poliomyelitisAge)
				{
					_poliomyelitisAge = value;
					PropertyHasChanged("PoliomyelitisAge");
				}
			}
		}

		public bool Pneumonia
		{
			get => _pneumonia; 
            set
			{
				if (value != _pneumonia)
				{
					_pneumonia = value;
					PropertyHasChanged("Pneumonia");
				}
			}
		}

		public string PneumoniaAge
		{
			get => _pneumoniaAge; 
            set
			{
				if (value != _pneumoniaAge)
				{
					_pneumoniaAge = value;
					PropertyHasChanged("PneumoniaAge");
				}
			}
		}

		public bool Tuberculosis
		{
			get => _tuberculosis; 
            set
			{
				if (value != _tuberculosis)
				{
					_tuberculosis = value;
					PropertyHasChanged("Tuberculosis");
				}
			}
		}

		public string TuberculosisAge
		{
			get => _tuberculosisAge; 
            set
			{
				if (value != _tuberculosisAge)
				{
					_tuberculosisAge = value;
					PropertyHasChanged("TuberculosisAge");
				}
			}
		}

		/// <summary>
		/// A separate field from MildRetardation, ModerateRetardation and SevereRetardation further
		/// down. No code here links them.
		/// </summary>
		public bool MentalRetardation
		{
			get => _mentalRetardation; 
            set
			{
				if (value != _mentalRetardation)
				{
					_mentalRetardation = value;
					PropertyHasChanged("MentalRetardation");
				}
			}
		}

		public bool Asthma
		{
			get => _asthma; 
            set
			{
				if (value != _asthma)
				{
					_asthma = value;
					PropertyHasChanged("Asthma");
				}
			}
		}

		/// <summary>
		/// This flag and the ones after it, through RidingBicycle, have no summary flag with a true
		/// default. All start false.
		/// </summary>
		public bool Sitting
		{
			get => _sitting; 
            set
			{
				if (value != _sitting)
				{
					_sitting = value;
					PropertyHasChanged("Sitting");
				}
			}
		}

		public bool RollingOver
		{
			get => _rollingOver; 
            set
			{
				if (value != _rollingOver)
				{
					_rollingOver = value;
					PropertyHasChanged("RollingOver");
				}
			}
		}

		public bool Standing
		{
			get => _standing; 
            set
			{
				if (value != _standing)
				{
					_standing = value;
					PropertyHasChanged("Standing");
				}
			}
		}

		public bool Walking
		{
			get => _walking; 
            set
			{
				if (value != _walking)
				{
					_walking = value;
					PropertyHasChanged("Walking");
				}
			}
		}

		public bool FeedingSelf
		{
			get => _feedingSelf; 
            set
			{
				if (value != _feedingSelf)
				{
					_feedingSelf = value;
					PropertyHasChanged("FeedingSelf");
				}
			}
		}

		public bool SpeakingWords
		{
			get => _speakingWords; 
            set
			{
				if (value != _speakingWords)
				{
					_speakingWords = value;
					PropertyHasChanged("SpeakingWords");
				}
			}
		}

		public bool SpeakingSentences
		{
			get => _speakingSentences; 
            set
			{
				if (value != _speakingSentences)
				{
					_speakingSentences = value;
					PropertyHasChanged("SpeakingSentences");
				}
			}
		}

		public bool ControllingBladder
		{
			get => _controllingBladder; 
            set
			{
				if (value != _controllingBladder)
				{
					_controllingBladder = value;
					PropertyHasChanged("ControllingBladder");
				}
			}
		}

		public bool ControllingBowels
		{
			get => _controllingBowels; 
            set
			{
				if (value != _controllingBowels)
				{
					_controllingBowels = value;
					PropertyHasChanged("ControllingBowels");
				}
			}
		}

		public bool SleepingAlone
		{
			get => _sleepingAlone; 
            set
			{
				if (value != _sleepingAlone)
				{
					_sleepingAlone = value;
					PropertyHasChanged("SleepingAlone");
				}
			}
		}

		public bool DressingSelf
		{
			get => _dressingSelf; 
            set
			{
				if (value != _dressingSelf)
				{
					_dressingSelf = value;
					PropertyHasChanged("DressingSelf");
				}
			}
		}

		public bool EngagingPeers
		{
			get => _engagingPeers; 
            set
			{
				if (value != _engagingPeers)
				{
					_engagingPeers = value;
					PropertyHasChanged("EngagingPeers");
				}
			}
		}

		public bool ToleratingSeparation
		{
			get => _toleratingSeparation; 
            set
			{
				if (value != _toleratingSeparation)
				{
					_toleratingSeparation = value;
					PropertyHasChanged("ToleratingSeparation");
				}
			}
		}

		public bool PlayingCooperatively
		{
			get => _playingCooperatively; 
            set
			{
				if (value != _playingCooperatively)
				{
					_playingCooperatively = value;
					PropertyHasChanged("PlayingCooperatively");
				}
			}
		}

		public bool RidingTricycle
		{
			get => _ridingTricycle; 
            set
			{
				if (value != _ridingTricycle)
				{
					_ridingTricycle = value;
					PropertyHasChanged("RidingTricycle");
				}
			}
		}

		public bool RidingBicycle
		{
			get => _ridingBicycle; 
            set
			{
				if (value != _ridingBicycle)
				{
					_ridingBicycle = value;
					PropertyHasChanged("RidingBicycle");
				}
			}
		}

		/// <summary>
		/// Independent of OtherDelayedMilestonesDetail, whose text has no length rule in
		/// AddBusinessRules.
		/// </summary>
		public bool OtherDelayedMilestones
		{
			get => _otherDelayedMilestones; 
            set
			{
				if (value != _otherDelayedMilestones)
				{
					_otherDelayedMilestones = value;
					PropertyHasChanged("OtherDelayedMilestones");
				}
			}
		}

		public string OtherDelayedMilestonesDetail
		{
			get => _otherDelayedMilestonesDetail; 
            set
			{
				if (value != _otherDelayedMilestonesDetail)
				{
					_otherDelayedMilestonesDetail = value;
					PropertyHasChanged("OtherDelayedMilestonesDetail");
				}
			}
		}

		/// <summary>
		/// Starts the run of behaviour flags that continues through BreakThings. All start false
		/// and are reported one by one.
		/// </summary>
		public bool DrugUse
		{
			get => _drugUse; 
            set
			{
				if (value != _drugUse)
				{
					_drugUse = value;
					PropertyHasChanged("DrugUse");
				}
			}
		}

		/// <summary>
		/// The field, the property and the reported name all use this spelling.
		/// </summary>
		public bool AlchoholAbuse
		{
			get => _alchoholAbuse; 
            set
			{
				if (value != _alchoholAbuse)
				{
					_alchoholAbuse = value;
					PropertyHasChanged("AlchoholAbuse");
				}
			}
		}

		public bool ChronicLying
		{
			get => _chronicLying; 
            set
			{
				if (value != _chronicLying)
				{
					_chronicLying = value;
					PropertyHasChanged("ChronicLying");
				}
			}
		}

		public bool Stealing
		{
			get => _stealing; 
            set
			{
				if (value != _stealing)
				{
					_stealing = value;
					PropertyHasChanged("Stealing");
				}
			}
		}

		public bool ViolentTemper
		{
			get => _violentTemper; 
            set
			{
				if (value != _violentTemper)
				{
					_violentTemper = value;
					PropertyHasChanged("ViolentTemper");
				}
			}
		}

		public bool FireSetting
		{
			get => _fireSetting; 
            set
			{
				if (value != _fireSetting)
				{
					_fireSetting = value;
					PropertyHasChanged("FireSetting");
				}
			}
		}

		public bool Hyperactive
		{
			get => _hyperactive; 
            set
			{
				if (value != _hyperactive)
				{
					_hyperactive = value;
					PropertyHasChanged("Hyperactive");
				}
			}
		}

		public bool AnimalCruelty
		{
			get => _animalCruelty; 
            set
			{
				if (value != _animalCruelty)
				{
					_animalCruelty = value;
					PropertyHasChanged("AnimalCruelty");
				}
			}
		}

		public bool AssaultsOthers
		{
			get => _assaultsOthers; 
            set
			{
				if (value != _assaultsOthers)
				{
					_assaultsOthers = value;
					PropertyHasChanged("AssaultsOthers");
				}
			}
		}

		/// <summary>
		/// The field, the property and the reported name all use this spelling.
		/// </summary>
		public bool Disobediant
		{
			get => _disobediant; 
            set
			{
				if (value != _disobediant)
				{
					_disobediant = value;
					PropertyHasChanged("Disobediant");
				}
			}
		}

		public bool RepeatsWordsOfOthers
		{
			get => _repeatsWordsOfOthers; 
            set
			{
				if (value != _repeatsWordsOfOthers)
				{
					_repeatsWordsOfOthers = value;
					PropertyHasChanged("RepeatsWordsOfOthers");
				}
			}
		}

		public bool NotTrustworthy
		{
			get => _notTrustworthy; 
            set
			{
				if (value != _notTrustworthy)
				{
					_notTrustworthy = value;
					PropertyHasChanged("NotTrustworthy");
				}
			}
		}

		public bool HostileAngry
		{
			get => _hostileAngry; 
            set
			{
				if (value != _hostileAngry)
				{
					_hostileAngry = value;
					PropertyHasChanged("HostileAngry");
				}
			}
		}

		public bool Indecisive
		{
			get => _indecisive; 
            set
			{
				if (value != _indecisive)
				{
					_indecisive = value;
					PropertyHasChanged("Indecisive");
				}
			}
		}

		public bool Immature
		{
			get => _immature; 
            set
			{
				if (value != _immature)
				{
					_immature = value;
					PropertyHasChanged("Immature");
				}
			}
		}

		public bool BizarreBehavior
		{
			get => _bizarreBehavior; 
            set
			{
				if (value != _bizarreBehavior)
				{
					_bizarreBehavior = value;
					PropertyHasChanged("BizarreBehavior");
				}
			}
		}

		/// <summary>
		/// A separate field from SelfInjuriousActs, so one can be true while the other is false.
		/// </summary>
		public bool SelfInjuriousThreats
		{
			get => _selfInjuriousThreats; 
            set
			{
				if (value != _selfInjuriousThreats)
				{
					_selfInjuriousThreats = value;
					PropertyHasChanged("SelfInjuriousThreats");
				}
			}
		}

		public bool FrequentlyTearful
		{
			get => _frequentlyTearful; 
            set
			{
				if (value != _frequentlyTearful)
				{
					_frequentlyTearful = value;
					PropertyHasChanged("FrequentlyTearful");
				}
			}
		}

		public bool FrequentlyDaydreams
		{
			get => _frequentlyDaydreams; 
            set
			{
				if (value != _frequentlyDaydreams)
				{
					_frequentlyDaydreams = value;
					PropertyHasChanged("FrequentlyDaydreams");
				}
			}
		}

		public bool LackOfAttachment
		{
			get => _lackOfAttachment; 
            set
			{
				if (value != _lackOfAttachment)
				{
					_lackOfAttachment = value;
					PropertyHasChanged("LackOfAttachment");
				}
			}
		}

		public bool Distrustful
		{
			get => _distrustful; 
            set
			{
				if (value != _distrustful)
				{
					_distrustful = value;
					PropertyHasChanged("Distrustful");
				}
			}
		}

		public bool ExtremeWorrier
		{
			get => _extremeWorrier; 
            set
			{
				if (value != _extremeWorrier)
				{
					_extremeWorrier = value;
					PropertyHasChanged("ExtremeWorrier");
				}
			}
		}

		public bool SelfInjuriousActs
		{
			get => _selfInjuriousActs; 
            set
			{
				if (value != _selfInjuriousActs)
				{
					_selfInjuriousActs = value;
					PropertyHasChanged("SelfInjuriousActs");
				}
			}
		}

		public bool Impulsive
		{
			get => _impulsive; 
            set
			{
				if (value != _impulsive)
				{
					_impulsive = value;
					PropertyHasChanged("Impulsive");
				}
			}
		}

		public bool EasilyDistracted
		{
			get => _easilyDistracted; 
            set
			{
				if (value != _easilyDistracted)
				{
					_easilyDistracted = value;
					PropertyHasChanged("EasilyDistracted");
				}
			}
		}

		public bool PoorConcentration
		{
			get => _poorConcentration; 
            set
			{
				if (value != _poorConcentration)
				{
					_poorConcentration = value;
					PropertyHasChanged("PoorConcentration");
				}
			}
		}

		public bool OftenSad
		{
			get => _oftenSad; 
            set
			{
				if (value != _oftenSad)
				{
					_oftenSad = value;
					PropertyHasChanged("OftenSad");
				}
			}
		}

		public bool BreakThings
		{
			get => _breakThings; 
            set
			{
				if (value != _breakThings)
				{
					_breakThings = value;
					PropertyHasChanged("BreakThings");
				}
			}
		}

		/// <summary>
		/// Independent of OtherEmotionalProblemsDetail, whose text has no length rule in
		/// AddBusinessRules.
		/// </summary>
		public bool OtherEmotionalProblems
		{
			get => _otherEmotionalProblems; 
            set
			{
				if (value != _otherEmotionalProblems)
				{
					_otherEmotionalProblems = value;
					PropertyHasChanged("OtherEmotionalProblems");
				}
			}
		}

		public string OtherEmotionalProblemsDetail
		{
			get => _otherEmotionalProblemsDetail; 
            set
			{
				if (value != _otherEmotionalProblemsDetail)
				{
					_otherEmotionalProblemsDetail = value;
					PropertyHasChanged("OtherEmotionalProblemsDetail");
				}
			}
		}

		/// <summary>
		/// Its setter changes only this field. Setting it to true does not clear any emotional
		/// problem flag above, and setting those does not clear it.
		/// </summary>
		public bool NoEmotionalProblems
		{
			get => _noEmotionalProblems; 
            set
			{
				if (value != _noEmotionalProblems)
				{
					_noEmotionalProblems = value;
					PropertyHasChanged("NoEmotionalProblems");
				}
			}
		}

		/// <summary>
		/// Starts the social-interaction flags that run through OtherSocialInteraction. Each starts
		/// false and leaves NormalSocial untouched.
		/// </summary>
		public bool IsolatesSelf
		{
			get => _isolatesSelf; 
            set
			{
				if (value != _isolatesSelf)
				{
					_isolatesSelf = value;
					PropertyHasChanged("IsolatesSelf");
				}
			}
		}

		public bool VeryShy
		{
			get => _veryShy; 
            set
			{
				if (value != _veryShy)
				{
					_veryShy = value;
					PropertyHasChanged("VeryShy");
				}
			}
		}

		public bool AlienatesSelf
		{
			get => _alienatesSelf; 
            set
			{
				if (value != _alienatesSelf)
				{
					_alienatesSelf = value;
					PropertyHasChanged("AlienatesSelf");
				}
			}
		}

		public bool InappropriateSexPlay
		{
			get => _inappropriateSexPlay; 
            set
			{
				if (value != _inappropriateSexPlay)
				{
					_inappropriateSexPlay = value;
					PropertyHasChanged("InappropriateSexPlay");
				}
			}
		}

		public bool DominatesOthers
		{
			get => _dominatesOthers; 
            set
			{
				if (value != _dominatesOthers)
				{
					_dominatesOthers = value;
					PropertyHasChanged("DominatesOthers");
				}
			}
		}

		public bool AssociatesWIthActingOutPeers
		{
			get => _associatesWIthActingOutPeers; 
            set
			{
				if (value != _associatesWIthActingOutPeers)
				{
					_associatesWIthActingOutPeers = value;
					PropertyHasChanged("AssociatesWIthActingOutPeers");
				}
			}
		}

		public bool OtherSocialInteraction
		{
			get => _otherSocialInteraction; 
            set
			{
				if (value != _otherSocialInteraction)
				{
					_otherSocialInteraction = value;
					PropertyHasChanged("OtherSocialInteraction");
				}
			}
		}

		/// <summary>
		/// Free text with no length rule in AddBusinessRules, independent of the
		/// OtherSocialInteraction flag.
		/// </summary>
		public string OtherSocialInteractionDetail
		{
			get => _otherSocialInteractionDetail; 
            set
			{
				if (value != _otherSocialInteractionDetail)
				{
					_otherSocialInteractionDetail = value;
					PropertyHasChanged("OtherSocialInteractionDetail");
				}
			}
		}

		public bool NormalSocial
		{
			get => _normalSocial; 
            set
			{
				if (value != _normalSocial)
				{
					_normalSocial = value;
					PropertyHasChanged("NormalSocial");
				}
			}
		}

		/// <summary>
		/// Setting HighIntelligence true does not clear this flag, so both can read true at once.
		/// </summary>
		public bool NormalIntelligence
		{
			get => _normalIntelligence; 
            set
			{
				if (value != _normalIntelligence)
				{
					_normalIntelligence = value;
					PropertyHasChanged("NormalIntelligence");
				}
			}
		}

		public bool HighIntelligence
		{
			get => _highIntelligence; 
            set
			{
				if (value != _highIntelligence)
				{
					_highIntelligence = value;
					PropertyHasChanged("HighIntelligence");
				}
			}
		}

		public bool LearningProblems
		{
			get => _learningProblems; 
            set
			{
				if (value != _learningProblems)
				{
					_learningProblems = value;
					PropertyHasChanged("LearningProblems");
				}
			}
		}

		public bool AuthorityConflicts
		{
			get => _authorityConflicts; 
            set
			{
				if (value != _authorityConflicts)
				{
					_authorityConflicts = value;
					PropertyHasChanged("AuthorityConflicts");
				}
			}
		}

		public bool AttentionProblems
		{
			get => _attentionProblems; 
            set
			{
				if (value != _attentionProblems)
				{
					_attentionProblems = value;
					PropertyHasChanged("AttentionProblems");
				}
			}
		}

		public bool Underachieving
		{
			get => _underachieving; 
            set
			{
				if (value != _underachieving)
				{
					_underachieving = value;
					PropertyHasChanged("Underachieving");
				}
			}
		}

		/// <summary>
		/// The three severity flags are independent bools, so more than one can be true. Nothing
		/// here chooses a single level.
		/// </summary>
		public bool MildRetardation
		{
			get => _mildRetardation; 
            set
			{
				if (value != _mildRetardation)
				{
					_mildRetardation = value;
					PropertyHasChanged("MildRetardation");
				}
			}
		}

		public bool ModerateRetardation
		{
			get => _moderateRetardation; 
            set
			{
				if (value != _moderateRetardation)
				{
					_moderateRetardation = value;
					PropertyHasChanged("ModerateRetardation");
				}
			}
		}

		public bool SevereRetardation
		{
			get => _severeRetardation; 
            set
			{
				if (value != _severeRetardation)
				{
					_severeRetardation = value;
					PropertyHasChanged("SevereRetardation");
				}
			}
		}

		/// <summary>
		/// Held as free text with no length rule in AddBusinessRules, so any string, including null
		/// or empty, is accepted.
		/// </summary>
		public string CurrentHighestEducationLevel
		{
			get => _currentHighestEducationLevel; 
            set
			{
				if (value != _currentHighestEducationLevel)
				{
					_currentHighestEducationLevel = value;
					PropertyHasChanged("CurrentHighestEducationLevel");
				}
			}
		}

		/// <summary>
		/// Like CurrentHighestEducationLevel, this has no length rule in AddBusinessRules.
		/// </summary>
		public string DescribeOtherProblems
		{
			get => _describeOtherProblems; 
            set
			{
				if (value != _describeOtherProblems)
				{
					_describeOtherProblems = value;
					PropertyHasChanged("DescribeOtherProblems");
				}
			}
		}


		public static BiopsychosocialDevelopmentalHistory GetByEpisodeID(int episodeID)
        {
	        // The reader is disposed when the lookup ends, and only the first row is read: if
	        // several rows share the EpisodeID, the rest are ignored and which row wins depends on
	        // the database's unspecified order.
	        using (var reader =
		        Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
			        "SELECT * FROM BiopsychosocialDevelopmentalHistory WHERE EpisodeID = @EpisodeID",
			        Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID)))
	        {

	        // Built with new, so it carries the field defaults. It is kept only when a row is
	        // found; the else branch replaces it.
	        var historyInstance = new BiopsychosocialDevelopmentalHistory();
	        if (reader.Read())
	        {
		        // Fill runs while the reader is still open inside the using block, so it can read
		        // the current row. Calling it after the block would hand it a disposed reader.
		        historyInstance.Fill(reader);
	        }
	        else
	        {
		        // When nothing matches, a fresh instance comes from CreateNew, and EpisodeID is
		        // then set through the property so the change is reported. If CreateNew already
		        // left EpisodeID equal to episodeID, the setter reports nothing.
		        historyInstance = CreateNew();
		        historyInstance.EpisodeID = episodeID;
	        }

	        // Returning inside the using block still disposes the reader once the return value has
	        // been taken.
	        return historyInstance;
	        }
        }

        /// <summary>
        /// Registers fifteen 50-character limits keyed by property-name strings. Each key is
        /// spelled exactly as the property it covers, including GermanMeaslesAgeChildhood.
        /// </summary>
        protected override void AddBusinessRules()
        {
	        // Only this one detail string gets a limit. The other detail strings,
	        // CurrentHighestEducationLevel and DescribeOtherProblems get none in this method.
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("OtherPregnancyProblemDetail", 50));
	        // Both weight strings get the same 50-character limit. It bounds length only and does
	        // not check that the text is a number.
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("BirthWeightLbs", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("BirthWeightOz", 50));
	        // This rule and the eleven after it cover the twelve Age strings, one for each illness
	        // with an Age partner. For example, a ChickenpoxAge of 51 characters is over the 50
	        // given here.
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("ChickenpoxAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("GermanMeaslesAgeChildhood", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("RedMeaslesAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("RheumaticFeverAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("WhoopingCoughAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("ScarletFeverAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("LeadPoisoningAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("MumpsAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("DiphtheriaAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("PoliomyelitisAge", 50));
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("PneumoniaAge", 50));
	        // Last rule registered. An Age property added later gets no limit unless a rule naming
	        // it is added here.
	        ValidationRules.AddRule(CommonRules.StringMaxLength,
		        new CommonRules.MaxLengthRuleArgs("TuberculosisAge", 50));
        }
    }
}
