/*
 * Holds one biopsychosocial history record for an episode: scalar answers about prior treatment,
 * family background, medical history and sources of information, plus five child collections.
 * Every scalar setter skips equal values and otherwise stores the value and calls
 * PropertyHasChanged with the property's own name, the same string AddBusinessRules uses to attach
 * its length limits. GetByEpisodeID loads the record and all children with one batched query, or
 * hands back a fresh object bound to the episode when no row exists. IsDirty combines the record's
 * own change state with that of every child collection, and four read-only views filter two of
 * those collections by a Type string.
 */
using System;
using System.Data;
using System.Data.Common;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using static FENRERA.Data.BusinessObjects.Validation.CommonRules;

namespace PeldaRix.BLL
{
    /// <summary>
    /// Inherits from the generic base with itself as the type argument; the inherited CreateNew
    /// used in GetByEpisodeID gives back a value that is assigned straight to a
    /// BiopsychosocialHistory variable.
    /// </summary>
    public class BiopsychosocialHistory : BusinessObject<BiopsychosocialHistory>
    {
        #region Class Variables (instance variables)

        /// <summary>
        /// Backing field for the primary key; it starts at 0, and the public property has only a
        /// getter, so callers can read the key but cannot assign it.
        /// </summary>
        private int _biopsychosocialHistoryID;
        /// <summary>
        /// Besides being exposed through EpisodeID, this value is spliced into the lookup text in
        /// EpisodeGUID, so it must be set before that property is read.
        /// </summary>
        private int _episodeID;
        /// <summary>
        /// Occasion number, provider name and session count are all kept as text, so no numeric
        /// format is checked here; only the 50-character limit from AddBusinessRules applies to
        /// them.
        /// </summary>
        private string _priorOutpatientPsychotherapyOccasionNumber;
        private string _priorOutpatientPsychotherapyProviderName;
        private string _priorOutpatientPsychotherapySessions;
        /// <summary>
        /// Nullable so that a missing date stays null rather than taking DateTime.MinValue; the
        /// setters compare with the lifted == operator.
        /// </summary>
        private DateTime? _priorOutpatientPsychotherapyStartDate;
        private DateTime? _priorOutpatientPsychotherapyEndDate;
        /// <summary>
        /// Yes/no answers are plain bools defaulting to false, so a new record reads as "no" for
        /// each until a setter changes it.
        /// </summary>
        private bool _priorOutpatientPsychotherapy;
        private bool _priorOutpatientPsychotherapyFamilyMember;
        /// <summary>
        /// Free-text detail with no length rule in AddBusinessRules; nothing in this class ties it
        /// to the matching family-member flag.
        /// </summary>
        private string _priorOutpatientPsychotherapyFamilyDetail;
        private bool _priorInpatientPsychotherapy;
        private string _priorInpatientOccasionNumber;
        private string _priorInpatientFacilityName;
        private DateTime? _priorInpatientStartDate;
        private DateTime? _priorInpatientEndDate;
        private bool _priorInpatientFamilyMember;
        private string _priorInpatientFamilyDetail;
        private bool _priorPsychotropicMedicationUsage;
        private bool _priorPsychotropicMedicationFamilyUsage;
        private string _priorPsychotropicMedicationFamilyUsageDetail;
        /// <summary>
        /// The six "present" answers for mother, father, stepmother, stepfather, brother and sister
        /// are strings rather than bools, each limited to 50 characters by the rules below.
        /// </summary>
        private string _familyHistoryMotherPresent;
        private string _familyHistoryFatherPresent;
        private string _familyHistoryStepmotherPresent;
        private string _familyHistoryStepfatherPresent;
        private string _familyHistoryBrotherPresent;
        private string _familyHistorySisterPresent;
        private string _familyHistoryOther;
        private string _familyHistoryOtherDetail;
        private bool _familyHistoryParentsMarriedToEachOther;
        private bool _familyHistoryParentsSeparated;
        /// <summary>
        /// The spelling "Separted" runs through this field, its property and the rule string in
        /// AddBusinessRules; all three must keep the same spelling or the rule stops matching the
        /// property name.
        /// </summary>
        private string _familyHistoryParentsSepartedYears;
        private bool _familyHistoryParentsDivorced;
        private string _familyHistoryParentsDivorcedYears;
        private bool _familyHistoryParentsMotherRemarried;
        private string _familyHistoryParentsMotherRemarriedNumber;
        private bool _familyHistoryParentsFatherRemarried;
        private string _familyHistoryParentsFatherRemarriedNumber;
        private bool _familyHistoryParentsMotherInvolved;
        private bool _familyHistoryParentsFatherInvolved;
        private bool _familyHistoryParentsMotherDeceased;
        private string _familyHistoryParentsMotherDeceasedYears;
        /// <summary>
        /// Patient-age and years answers are strings too, so values such as ranges or
        /// approximations are stored as typed, up to 50 characters.
        /// </summary>
        private string _familyHistoryParentsMotherDeceasedPatientAge;
        private bool _familyHistoryParentsFatherDeceased;
        private string _familyHistoryParentsFatherDeceasedYears;
        private string _familyHistoryParentsFatherDeceasedPatientAge;
        private string _familyHistoryFatherFullName;
        private string _familyHistoryFatherOccupation;
        private string _familyHistoryFatherEducation;
        private string _familyHistoryFatherHealth;
        private string _familyHistoryMotherFullName;
        private string _familyHistoryMotherOccupation;
        private string _familyHistoryMotherEducation;
        private string _familyHistoryMotherHealth;
        /// <summary>
        /// Five separate experience flags rather than one choice, so several may be true at once;
        /// no code here makes them exclusive.
        /// </summary>
        private bool _familyHistoryExperienceOutstanding;
        private bool _familyHistoryExperienceNormal;
        private bool _familyHistoryExperienceChaotic;
        private bool _familyHistoryExperienceWitnessAbuse;
        private bool _familyHistoryExperienceExperiencedAbuse;
        private string _familyHistoryAgeEmancipation;
        private string _familyHistoryCircumstances;
        private string _familyHistorySpecialCircumstancesChildhood;
        private string _familyHistoryIntimateRelationship;
        private string _familyHistoryRelationshipSatisfaction;
        private string _familyHistoryVisitationFrequency;
        private string _familyHistoryIssuesIntimateRelationship;
        private string _familyHistoryIssuesImmediateFamily;
        /// <summary>
        /// Current physical health and its detail are separate strings; only the first carries a
        /// length rule below.
        /// </summary>
        private string _medicalHistoryCurrentPhysicalHealth;
        private string _medicalHistoryCurrentPhysicalHealthDetail;
        private string _medicalHistoryPrimaryCarePhysician;
        private string _medicalHistoryPrimaryCarePhone;
        private string _medicalHistoryPsychiatrist;
        private string _medicalHistoryPsychiatristPhone;
        private string _medicalHistoryCurrentMedications;
        private string _medicalHistoryKnownAllergies;
        /// <summary>
        /// Medical condition checkboxes, fifteen bools from tuberculosis through other, each
        /// independent and false on a new object.
        /// </summary>
        private bool _medicalHistoryTuberculosis;
        private bool _medicalHistoryBirthDefects;
        private bool _medicalHistoryEmotionalProblems;
        private bool _medicalHistoryBehaviorProblems;
        private bool _medicalHistoryThyroidProblems;
        private bool _medicalHistoryCancer;
        private bool _medicalHistoryMentalRetardation;
        private bool _medicalHistoryHeartDisease;
        private bool _medicalHistoryHighBloodPressure;
        private bool _medicalHistoryAlcoholism;
        private bool _medicalHistoryDrugAbuse;
        private bool _medicalHistoryDiabetes;
        private bool _medicalHistoryAlzheimersDementia;
        private bool _medicalHistoryStroke;
        private bool _medicalHistoryOther;
        private string _medicalHistoryOtherDetail;
        /// <summary>
        /// Each of the six source groups starts with its self-report flag true and its
        /// parent/guardian and other flags false, so a new record already names the patient as a
        /// source.
        /// </summary>
        private bool _sourcesSymptomPatientSelfReport = true;
        private bool _sourcesSymptomPatientsParentGuardian;
        private bool _sourcesSymptomOther;
        private string _sourcesSymptomOtherDetail;
        private bool _sourcesEmotionalPatientSelfReport = true;
        private bool _sourcesEmotionalPatientsParentGuardian;
        private bool _sourcesEmotionalOther;
        private string _sourcesEmotionalOtherDetail;
        private bool _sourcesFamilyPatientSelfReport = true;
        private bool _sourcesFamilyPatientsParentGuardian;
        private bool _sourcesFamilyOther;
        private string _sourcesFamilyOtherDetail;
        private bool _sourcesMedicalSubstancePatientSelfReport = true;
        private bool _sourcesMedicalSubstancePatientsParentGuardian;
        private bool _sourcesMedicalSubstanceOther;
        private string _sourcesMedicalSubstanceOtherDetail;
        private bool _sourcesDevelopmentalPatientSelfReport = true;
        private bool _sourcesDevelopmentalPatientsParentGuardian;
        private bool _sourcesDevelopmentalOther;
        private string _sourcesDevelopmentalOtherDetail;
        private bool _sourcesSocioEconomicSelfReport = true;
        private bool _sourcesSocioEconomicPatientsParentGuardian;
        private bool _sourcesSocioEconomicOther;
        private string _sourcesSocioEconomicOtherDetail;
        /// <summary>
        /// A public field starting at 1 rather than null; code that writes it directly bypasses the
        /// SourcesDataSource setter, so no PropertyHasChanged call happens for such writes.
        /// </summary>
        public int? _sourcesDataSource = 1;
        #endregion

        #region Collections

        /// <summary>
        /// All five child collections are created at construction, so IsDirty and the filtered
        /// views can enumerate them on a brand-new object without a null check.
        /// </summary>
        private BiopsychosocialSymptomCollection _symptoms = new BiopsychosocialSymptomCollection();
        private BiopsychosocialFamilyMemberCollection _familyMembers = new BiopsychosocialFamilyMemberCollection();
        private BiopsychosocialLabTestCollection _labTests = new BiopsychosocialLabTestCollection();
        private BiopsychosocialPriorHistoryCollection _priorHistories = new BiopsychosocialPriorHistoryCollection();
        private BiopsychosocialHospitalizationCollection _hospitalizations = new BiopsychosocialHospitalizationCollection();

        #endregion

        #region Instance Properties #######################################################
        /// <summary>
        /// Retrieves the Primary Key for the current class instance.
        /// </summary>
        /// <returns>The value of the Primary Key</returns>
        public override object GetPrimaryKey()
        {
            // Returns the int key boxed as object, which is the shape the base class's override
            // expects.
            return _biopsychosocialHistoryID;
        }
        /// <summary>
        /// The classes primary key
        /// </summary>
        public int BiopsychosocialHistoryID
        {
            // Read-only; the value is whatever the object was populated with, and 0 for an object
            // built only through its field initializers.
            get { return _biopsychosocialHistoryID; }
        }

        /// <summary>
        /// Computed on every read: nothing is cached, so two reads cost two round trips to the
        /// database.
        /// </summary>
        public Guid EpisodeGUID
        {
            get
            {
                // The int is converted to decimal digits by string concatenation, so episode 42
                // produces the text "... WHERE EpisodeID = 42".
                string sql = "SELECT EpisodeGUID FROM Episode WHERE EpisodeID = " + _episodeID;
                // The scalar result is cast straight to Guid, so the column value must be a Guid
                // for the cast to succeed.
                return (Guid)Common.CurrentDataProvider.ExecuteScalar(sql);
            }
        }

        /// <summary>
        /// Every scalar property below follows this same pattern: return early on an equal value,
        /// otherwise store and report the change by name.
        /// </summary>
        public int EpisodeID
        {
            get { return _episodeID; }
            set
            {
                // An equal value returns before PropertyHasChanged, so setting EpisodeID from 42
                // to 42 leaves the object's change state untouched.
                if (value == _episodeID)
                {
                    return;
                }
                // The field is written first, so PropertyHasChanged runs with the new value
                // already in place.
                _episodeID = value;
                // The string passed must match the property's name exactly; it is the key the
                // length rules in AddBusinessRules are registered under.
                PropertyHasChanged("EpisodeID");
            }
        }

        /// <summary>
        /// String == compares contents ordinally, so changing "ab" to "AB" counts as a change, and
        /// so does going from null to an empty string.
        /// </summary>
        public string PriorOutpatientPsychotherapyOccasionNumber
        {
            get { return _priorOutpatientPsychotherapyOccasionNumber; }
            set
            {
                if (value == _priorOutpatientPsychotherapyOccasionNumber)
                {
                    return;
                }
                _priorOutpatientPsychotherapyOccasionNumber = value;
                PropertyHasChanged("PriorOutpatientPsychotherapyOccasionNumber");
            }
        }

        /// <summary>
        /// Limited to 50 characters by the rules below; a 51-character provider name still gets
        /// stored here, since the setter itself does no length check.
        /// </summary>
        public string PriorOutpatientPsychotherapyProviderName
        {
            get { return _priorOutpatientPsychotherapyProviderName; }
            set
            {
                if (value == _priorOutpatientPsychotherapyProviderName)
                {
                    return;
                }
                _priorOutpatientPsychotherapyProviderName = value;
                PropertyHasChanged("PriorOutpatientPsychotherapyProviderName");
            }
        }

        /// <summary>
        /// Session count kept as text; "12" and "twelve" are both accepted, and only their lengths
        /// are limited.
        /// </summary>
        public string PriorOutpatientPsychotherapySessions
        {
            get { return _priorOutpatientPsychotherapySessions; }
            set
            {
                if (value == _priorOutpatientPsychotherapySessions)
                {
                    return;
                }
                _priorOutpatientPsychotherapySessions = value;
                PropertyHasChanged("PriorOutpatientPsychotherapySessions");
            }
        }

        /// <summary>
        /// The lifted == on DateTime? treats two nulls as equal and a null against any date as
        /// different; between two dates it compares ticks only, ignoring DateTimeKind.
        /// </summary>
        public DateTime? PriorOutpatientPsychotherapyStartDate
        {
            get { return _priorOutpatientPsychotherapyStartDate; }
            set
            {
                if (value == _priorOutpatientPsychotherapyStartDate)
                {
                    return;
                }
                _priorOutpatientPsychotherapyStartDate = value;
                PropertyHasChanged("PriorOutpatientPsychotherapyStartDate");
            }
        }

        /// <summary>
        /// No check here keeps the end date after the start date; either may be null independently.
        /// </summary>
        public DateTime? PriorOutpatientPsychotherapyEndDate
        {
            get { return _priorOutpatientPsychotherapyEndDate; }
            set
            {
                if (value == _priorOutpatientPsychotherapyEndDate)
                {
                    return;
                }
                _priorOutpatientPsychotherapyEndDate = value;
                PropertyHasChanged("PriorOutpatientPsychotherapyEndDate");
            }
        }

        /// <summary>
        /// Stored separately from the outpatient detail fields, so clearing this flag leaves
        /// provider, dates and sessions as they were.
        /// </summary>
        public bool PriorOutpatientPsychotherapy
        {
            get { return _priorOutpatientPsychotherapy; }
            set
            {
                if (value == _priorOutpatientPsychotherapy)
                {
                    return;
                }
                _priorOutpatientPsychotherapy = value;
                PropertyHasChanged("PriorOutpatientPsychotherapy");
            }
        }

        /// <summary>
        /// Flag for a family member's outpatient treatment; its text detail lives in
        /// PriorOutpatientPsychotherapyFamilyDetail and has no length rule.
        /// </summary>
        public bool PriorOutpatientPsychotherapyFamilyMember
        {
            get { return _priorOutpatientPsychotherapyFamilyMember; }
            set
            {
                if (value == _priorOutpatientPsychotherapyFamilyMember)
                {
                    return;
                }
                _priorOutpatientPsychotherapyFamilyMember = value;
                PropertyHasChanged("PriorOutpatientPsychotherapyFamilyMember");
            }
        }

        public string PriorOutpatientPsychotherapyFamilyDetail
        {
            get { return _priorOutpatientPsychotherapyFamilyDetail; }
            set
            {
                if (value == _priorOutpatientPsychotherapyFamilyDetail)
                {
                    return;
                }
                _priorOutpatientPsychotherapyFamilyDetail = value;
                PropertyHasChanged("PriorOutpatientPsychotherapyFamilyDetail");
            }
        }

        /// <summary>
        /// Inpatient counterpart of PriorOutpatientPsychotherapy; the inpatient occasion number,
        /// facility name and dates below are likewise independent of it.
        /// </summary>
        public bool PriorInpatientPsychotherapy
        {
            get { return _priorInpatientPsychotherapy; }
            set
            {
                if (value == _priorInpatientPsychotherapy)
                {
                    return;
                }
                _priorInpatientPsychotherapy = value;
                PropertyHasChanged("PriorInpatientPsychotherapy");
            }
        }

        /// <summary>
        /// Limited to 50 characters by the rules below, the same as the outpatient occasion number.
        /// </summary>
        public string PriorInpatientOccasionNumber
        {
            get { return _priorInpatientOccasionNumber; }
            set
            {
                if (value == _priorInpatientOccasionNumber)
                {
                    return;
                }
                _priorInpatientOccasionNumber = value;
                PropertyHasChanged("PriorInpatientOccasionNumber");
            }
        }

        /// <summary>
        /// Facility name, 50-character limit; text only, with no lookup against a list of
        /// facilities in this class.
        /// </summary>
        public string PriorInpatientFacilityName
        {
            get { return _priorInpatientFacilityName; }
            set
            {
                if (value == _priorInpatientFacilityName)
                {
                    return;
                }
                _priorInpatientFacilityName = value;
                PropertyHasChanged("PriorInpatientFacilityName");
            }
        }

        /// <summary>
        /// Same nullable-date equality as the outpatient dates: assigning null to an already-null
        /// value does nothing.
        /// </summary>
        public DateTime? PriorInpatientStartDate
        {
            get { return _priorInpatientStartDate; }
            set
            {
                if (value == _priorInpatientStartDate)
                {
                    return;
                }
                _priorInpatientStartDate = value;
                PropertyHasChanged("PriorInpatientStartDate");
            }
        }

        public DateTime? PriorInpatientEndDate
        {
            get { return _priorInpatientEndDate; }
            set
            {
                if (value == _priorInpatientEndDate)
                {
                    return;
                }
                _priorInpatientEndDate = value;
                PropertyHasChanged("PriorInpatientEndDate");
            }
        }

        /// <summary>
        /// Family inpatient flag; the related detail text is stored without any length rule.
        /// </summary>
        public bool PriorInpatientFamilyMember
        {
            get { return _priorInpatientFamilyMember; }
            set
            {
                if (value == _priorInpatientFamilyMember)
                {
                    return;
                }
                _priorInpatientFamilyMember = value;
                PropertyHasChanged("PriorInpatientFamilyMember");
            }
        }

        public string PriorInpatientFamilyDetail
        {
            get { return _priorInpatientFamilyDetail; }
            set
            {
                if (value == _priorInpatientFamilyDetail)
                {
                    return;
                }
                _priorInpatientFamilyDetail = value;
                PropertyHasChanged("PriorInpatientFamilyDetail");
            }
        }

        /// <summary>
        /// Patient and family medication usage are two separate flags; the family one has a
        /// free-text detail below.
        /// </summary>
        public bool PriorPsychotropicMedicationUsage
        {
            get { return _priorPsychotropicMedicationUsage; }
            set
            {
                if (value == _priorPsychotropicMedicationUsage)
                {
                    return;
                }
                _priorPsychotropicMedicationUsage = value;
                PropertyHasChanged("PriorPsychotropicMedicationUsage");
            }
        }

        public bool PriorPsychotropicMedicationFamilyUsage
        {
            get { return _priorPsychotropicMedicationFamilyUsage; }
            set
            {
                if (value == _priorPsychotropicMedicationFamilyUsage)
                {
                    return;
                }
                _priorPsychotropicMedicationFamilyUsage = value;
                PropertyHasChanged("PriorPsychotropicMedicationFamilyUsage");
            }
        }

        /// <summary>
        /// No length rule is registered for this detail, so its size is bounded only by whatever
        /// stores it.
        /// </summary>
        public string PriorPsychotropicMedicationFamilyUsageDetail
        {
            get { return _priorPsychotropicMedicationFamilyUsageDetail; }
            set
            {
                if (value == _priorPsychotropicMedicationFamilyUsageDetail)
                {
                    return;
                }
                _priorPsychotropicMedicationFamilyUsageDetail = value;
                PropertyHasChanged("PriorPsychotropicMedicationFamilyUsageDetail");
            }
        }

        /// <summary>
        /// Presence answers are strings, so equality is ordinal and case-sensitive; "Yes" to "yes"
        /// marks the object changed.
        /// </summary>
        public string FamilyHistoryMotherPresent
        {
            get { return _familyHistoryMotherPresent; }
            set
            {
                if (value == _familyHistoryMotherPresent)
                {
                    return;
                }
                _familyHistoryMotherPresent = value;
                PropertyHasChanged("FamilyHistoryMotherPresent");
            }
        }

        public string FamilyHistoryFatherPresent
        {
            get { return _familyHistoryFatherPresent; }
            set
            {
                if (value == _familyHistoryFatherPresent)
                {
                    return;
                }
                _familyHistoryFatherPresent = value;
                PropertyHasChanged("FamilyHistoryFatherPresent");
            }
        }

        public string FamilyHistoryStepmotherPresent
        {
            get { return _familyHistoryStepmotherPresent; }
            set
            {
                if (value == _familyHistoryStepmotherPresent)
                {
                    return;
                }
                _familyHistoryStepmotherPresent = value;
                PropertyHasChanged("FamilyHistoryStepmotherPresent");
            }
        }

        public string FamilyHistoryStepfatherPresent
        {
            get { return _familyHistoryStepfatherPresent; }
            set
            {
                if (value == _familyHistoryStepfatherPresent)
                {
                    return;
                }
                _familyHistoryStepfatherPresent = value;
                PropertyHasChanged("FamilyHistoryStepfatherPresent");
            }
        }

        /// <summary>
        /// Single answer for brothers, not a count; several brothers still share this one string.
        /// </summary>
        public string FamilyHistoryBrotherPresent
        {
            get { return _familyHistoryBrotherPresent; }
            set
            {
                if (value == _familyHistoryBrotherPresent)
                {
                    return;
                }
                _familyHistoryBrotherPresent = value;
                PropertyHasChanged("FamilyHistoryBrotherPresent");
            }
        }

        public string FamilyHistorySisterPresent
        {
            get { return _familyHistorySisterPresent; }
            set
            {
                if (value == _familyHistorySisterPresent)
                {
                    return;
                }
                _familyHistorySisterPresent = value;
                PropertyHasChanged("FamilyHistorySisterPresent");
            }
        }

        /// <summary>
        /// A free-text "other" relative answer with its own detail below; both have 50-character
        /// limits.
        /// </summary>
        public string FamilyHistoryOther
        {
            get { return _familyHistoryOther; }
            set
            {
                if (value == _familyHistoryOther)
                {
                    return;
                }
                _familyHistoryOther = value;
                PropertyHasChanged("FamilyHistoryOther");
            }
        }

        public string FamilyHistoryOtherDetail
        {
            get { return _familyHistoryOtherDetail; }
            set
            {
                if (value == _familyHistoryOtherDetail)
                {
                    return;
                }
                _familyHistoryOtherDetail = value;
                PropertyHasChanged("FamilyHistoryOtherDetail");
            }
        }

        /// <summary>
        /// Marital-status flags for the parents are independent bools; nothing stops married and
        /// divorced being true together.
        /// </summary>
        public bool FamilyHistoryParentsMarriedToEachOther
        {
            get { return _familyHistoryParentsMarriedToEachOther; }
            set
            {
                if (value == _familyHistoryParentsMarriedToEachOther)
                {
                    return;
                }
                _familyHistoryParentsMarriedToEachOther = value;
                PropertyHasChanged("FamilyHistoryParentsMarriedToEachOther");
            }
        }

        public bool FamilyHistoryParentsSeparated
        {
            get { return _familyHistoryParentsSeparated; }
            set
            {
                if (value == _familyHistoryParentsSeparated)
                {
                    return;
                }
                _familyHistoryParentsSeparated = value;
                PropertyHasChanged("FamilyHistoryParentsSeparated");
            }
        }

        /// <summary>
        /// Property name carries the "Separted" spelling; PropertyHasChanged gets the same
        /// spelling, matching the rule registered below.
        /// </summary>
        public string FamilyHistoryParentsSepartedYears
        {
            get { return _familyHistoryParentsSepartedYears; }
            set
            {
                if (value == _familyHistoryParentsSepartedYears)
                {
                    return;
                }
                _familyHistoryParentsSepartedYears = value;
                PropertyHasChanged("FamilyHistoryParentsSepartedYears");
            }
        }

        public bool FamilyHistoryParentsDivorced
        {
            get { return _familyHistoryParentsDivorced; }
            set
            {
                if (value == _familyHistoryParentsDivorced)
                {
                    return;
                }
                _familyHistoryParentsDivorced = value;
                PropertyHasChanged("FamilyHistoryParentsDivorced");
            }
        }

        /// <summary>
        /// Years since divorce kept as text; no conversion or range check happens in this class.
        /// </summary>
        public string FamilyHistoryParentsDivorcedYears
        {
            get { return _familyHistoryParentsDivorcedYears; }
            set
            {
                if (value == _familyHistoryParentsDivorcedYears)
                {
                    return;
                }
                _familyHistoryParentsDivorcedYears = value;
                PropertyHasChanged("FamilyHistoryParentsDivorcedYears");
            }
        }

        public bool FamilyHistoryParentsMotherRemarried
        {
            get { return _familyHistoryParentsMotherRemarried; }
            set
            {
                if (value == _familyHistoryParentsMotherRemarried)
                {
                    return;
                }
                _familyHistoryParentsMotherRemarried = value;
                PropertyHasChanged("FamilyHistoryParentsMotherRemarried");
            }
        }

        /// <summary>
        /// Number of remarriages as text, limited to 50 characters like the other count-style
        /// answers.
        /// </summary>
        public string FamilyHistoryParentsMotherRemarriedNumber
        {
            get { return _familyHistoryParentsMotherRemarriedNumber; }
            set
            {
                if (value == _familyHistoryParentsMotherRemarriedNumber)
                {
                    return;
                }
                _familyHistoryParentsMotherRemarriedNumber = value;
                PropertyHasChanged("FamilyHistoryParentsMotherRemarriedNumber");
            }
        }

        public bool FamilyHistoryParentsFatherRemarried
        {
            get { return _familyHistoryParentsFatherRemarried; }
            set
            {
                if (value == _familyHistoryParentsFatherRemarried)
                {
                    return;
                }
                _familyHistoryParentsFatherRemarried = value;
                PropertyHasChanged("FamilyHistoryParentsFatherRemarried");
            }
        }

        public string FamilyHistoryParentsFatherRemarriedNumber
        {
            get { return _familyHistoryParentsFatherRemarriedNumber; }
            set
            {
                if (value == _familyHistoryParentsFatherRemarriedNumber)
                {
                    return;
                }
                _familyHistoryParentsFatherRemarriedNumber = value;
                PropertyHasChanged("FamilyHistoryParentsFatherRemarriedNumber");
            }
        }

        /// <summary>
        /// Involvement flags for each parent, each false on a new object.
        /// </summary>
        public bool FamilyHistoryParentsMotherInvolved
        {
            get { return _familyHistoryParentsMotherInvolved; }
            set
            {
                if (value == _familyHistoryParentsMotherInvolved)
                {
                    return;
                }
                _familyHistoryParentsMotherInvolved = value;
                PropertyHasChanged("FamilyHistoryParentsMotherInvolved");
            }
        }

        public bool FamilyHistoryParentsFatherInvolved
        {
            get { return _familyHistoryParentsFatherInvolved; }
            set
            {
                if (value == _familyHistoryParentsFatherInvolved)
                {
                    return;
                }
                _familyHistoryParentsFatherInvolved = value;
                PropertyHasChanged("FamilyHistoryParentsFatherInvolved");
            }
        }

        /// <summary>
        /// Deceased flag for the mother; the related years and patient-age answers are declared
        /// further down, after the mother's health field.
        /// </summary>
        public bool FamilyHistoryParentsMotherDeceased
        {
            get { return _familyHistoryParentsMotherDeceased; }
            set
            {
                if (value == _familyHistoryParentsMotherDeceased)
                {
                    return;
                }
                _familyHistoryParentsMotherDeceased = value;
                PropertyHasChanged("FamilyHistoryParentsMotherDeceased");
            }
        }

        /// <summary>
        /// Full-name, occupation and education answers for each parent allow 100 characters in the
        /// rules below, while the health answers allow 50.
        /// </summary>
        public string FamilyHistoryFatherFullName
        {
            get { return _familyHistoryFatherFullName; }
            set
            {
                if (value == _familyHistoryFatherFullName)
                {
                    return;
                }
                _familyHistoryFatherFullName = value;
                PropertyHasChanged("FamilyHistoryFatherFullName");
            }
        }

        public string FamilyHistoryFatherOccupation
        {
            get { return _familyHistoryFatherOccupation; }
            set
            {
                if (value == _familyHistoryFatherOccupation)
                {
                    return;
                }
                _familyHistoryFatherOccupation = value;
                PropertyHasChanged("FamilyHistoryFatherOccupation");
            }
        }

        public string FamilyHistoryFatherEducation
        {
            get { return _familyHistoryFatherEducation; }
            set
            {
                if (value == _familyHistoryFatherEducation)
                {
                    return;
                }
                _familyHistoryFatherEducation = value;
                PropertyHasChanged("FamilyHistoryFatherEducation");
            }
        }

        /// <summary>
        /// Father's health, 50-character limit, half the allowance of the other father fields.
        /// </summary>
        public string FamilyHistoryFatherHealth
        {
            get { return _familyHistoryFatherHealth; }
            set
            {
                if (value == _familyHistoryFatherHealth)
                {
                    return;
                }
                _familyHistoryFatherHealth = value;
                PropertyHasChanged("FamilyHistoryFatherHealth");
            }
        }

        /// <summary>
        /// Mother's full name, 100-character limit, matching the father's name field.
        /// </summary>
        public string FamilyHistoryMotherFullName
        {
            get { return _familyHistoryMotherFullName; }
            set
            {
                if (value == _familyHistoryMotherFullName)
                {
                    return;
                }
                _familyHistoryMotherFullName = value;
                PropertyHasChanged("FamilyHistoryMotherFullName");
            }
        }

        public string FamilyHistoryMotherOccupation
        {
            get { return _familyHistoryMotherOccupation; }
            set
            {
                if (value == _familyHistoryMotherOccupation)
                {
                    return;
                }
                _familyHistoryMotherOccupation = value;
                PropertyHasChanged("FamilyHistoryMotherOccupation");
            }
        }

        public string FamilyHistoryMotherEducation
        {
            get { return _familyHistoryMotherEducation; }
            set
            {
                if (value == _familyHistoryMotherEducation)
                {
                    return;
                }
                _familyHistoryMotherEducation = value;
                PropertyHasChanged("FamilyHistoryMotherEducation");
            }
        }

        public string FamilyHistoryMotherHealth
        {
            get { return _familyHistoryMotherHealth; }
            set
            {
                if (value == _familyHistoryMotherHealth)
                {
                    return;
                }
                _familyHistoryMotherHealth = value;
                PropertyHasChanged("FamilyHistoryMotherHealth");
            }
        }

        /// <summary>
        /// Years since the mother's death as text; it can hold a value even when
        /// FamilyHistoryParentsMotherDeceased is false.
        /// </summary>
        public string FamilyHistoryParentsMotherDeceasedYears
        {
            get { return _familyHistoryParentsMotherDeceasedYears; }
            set
            {
                if (value == _familyHistoryParentsMotherDeceasedYears)
                {
                    return;
                }
                _familyHistoryParentsMotherDeceasedYears = value;
                PropertyHasChanged("FamilyHistoryParentsMotherDeceasedYears");
            }
        }

        /// <summary>
        /// Patient's age at the mother's death, stored as text with a 50-character limit.
        /// </summary>
        public string FamilyHistoryParentsMotherDeceasedPatientAge
        {
            get { return _familyHistoryParentsMotherDeceasedPatientAge; }
            set
            {
                if (value == _familyHistoryParentsMotherDeceasedPatientAge)
                {
                    return;
                }
                _familyHistoryParentsMotherDeceasedPatientAge = value;
                PropertyHasChanged("FamilyHistoryParentsMotherDeceasedPatientAge");
            }
        }

        /// <summary>
        /// Father's deceased flag, with its years and patient-age answers right below.
        /// </summary>
        public bool FamilyHistoryParentsFatherDeceased
        {
            get { return _familyHistoryParentsFatherDeceased; }
            set
            {
                if (value == _familyHistoryParentsFatherDeceased)
                {
                    return;
                }
                _familyHistoryParentsFatherDeceased = value;
                PropertyHasChanged("FamilyHistoryParentsFatherDeceased");
            }
        }

        public string FamilyHistoryParentsFatherDeceasedYears
        {
            get { return _familyHistoryParentsFatherDeceasedYears; }
            set
            {
                if (value == _familyHistoryParentsFatherDeceasedYears)
                {
                    return;
                }
                _familyHistoryParentsFatherDeceasedYears = value;
                PropertyHasChanged("FamilyHistoryParentsFatherDeceasedYears");
            }
        }

        public string FamilyHistoryParentsFatherDeceasedPatientAge
        {
            get { return _familyHistoryParentsFatherDeceasedPatientAge; }
            set
            {
                if (value == _familyHistoryParentsFatherDeceasedPatientAge)
                {
                    return;
                }
                _familyHistoryParentsFatherDeceasedPatientAge = value;
                PropertyHasChanged("FamilyHistoryParentsFatherDeceasedPatientAge");
            }
        }

        /// <summary>
        /// First of the five independent experience flags; setting it true does not clear Normal or
        /// Chaotic.
        /// </summary>
        public bool FamilyHistoryExperienceOutstanding
        {
            get { return _familyHistoryExperienceOutstanding; }
            set
            {
                if (value == _familyHistoryExperienceOutstanding)
                {
                    return;
                }
                _familyHistoryExperienceOutstanding = value;
                PropertyHasChanged("FamilyHistoryExperienceOutstanding");
            }
        }

        public bool FamilyHistoryExperienceNormal
        {
            get { return _familyHistoryExperienceNormal; }
            set
            {
                if (value == _familyHistoryExperienceNormal)
                {
                    return;
                }
                _familyHistoryExperienceNormal = value;
                PropertyHasChanged("FamilyHistoryExperienceNormal");
            }
        }

        public bool FamilyHistoryExperienceChaotic
        {
            get { return _familyHistoryExperienceChaotic; }
            set
            {
                if (value == _familyHistoryExperienceChaotic)
                {
                    return;
                }
                _familyHistoryExperienceChaotic = value;
                PropertyHasChanged("FamilyHistoryExperienceChaotic");
            }
        }

        /// <summary>
        /// Witnessed and experienced abuse are tracked as two separate flags.
        /// </summary>
        public bool FamilyHistoryExperienceWitnessAbuse
        {
            get { return _familyHistoryExperienceWitnessAbuse; }
            set
            {
                if (value == _familyHistoryExperienceWitnessAbuse)
                {
                    return;
                }
                _familyHistoryExperienceWitnessAbuse = value;
                PropertyHasChanged("FamilyHistoryExperienceWitnessAbuse");
            }
        }

        public bool FamilyHistoryExperienceExperiencedAbuse
        {
            get { return _familyHistoryExperienceExperiencedAbuse; }
            set
            {
                if (value == _familyHistoryExperienceExperiencedAbuse)
                {
                    return;
                }
                _familyHistoryExperienceExperiencedAbuse = value;
                PropertyHasChanged("FamilyHistoryExperienceExperiencedAbuse");
            }
        }

        /// <summary>
        /// Age at emancipation as text, 50-character limit.
        /// </summary>
        public string FamilyHistoryAgeEmancipation
        {
            get { return _familyHistoryAgeEmancipation; }
            set
            {
                if (value == _familyHistoryAgeEmancipation)
                {
                    return;
                }
                _familyHistoryAgeEmancipation = value;
                PropertyHasChanged("FamilyHistoryAgeEmancipation");
            }
        }

        /// <summary>
        /// Circumstances and special childhood circumstances carry no length rule, unlike most
        /// short answers here.
        /// </summary>
        public string FamilyHistoryCircumstances
        {
            get { return _familyHistoryCircumstances; }
            set
            {
                if (value == _familyHistoryCircumstances)
                {
                    return;
                }
                _familyHistoryCircumstances = value;
                PropertyHasChanged("FamilyHistoryCircumstances");
            }
        }

        public string FamilyHistorySpecialCircumstancesChildhood
        {
            get { return _familyHistorySpecialCircumstancesChildhood; }
            set
            {
                if (value == _familyHistorySpecialCircumstancesChildhood)
                {
                    return;
                }
                _familyHistorySpecialCircumstancesChildhood = value;
                PropertyHasChanged("FamilyHistorySpecialCircumstancesChildhood");
            }
        }

        /// <summary>
        /// Intimate relationship, satisfaction and visitation frequency each have a 50-character
        /// limit in the rules below.
        /// </summary>
        public string FamilyHistoryIntimateRelationship
        {
            get { return _familyHistoryIntimateRelationship; }
            set
            {
                if (value == _familyHistoryIntimateRelationship)
                {
                    return;
                }
                _familyHistoryIntimateRelationship = value;
                PropertyHasChanged("FamilyHistoryIntimateRelationship");
            }
        }

        public string FamilyHistoryRelationshipSatisfaction
        {
            get { return _familyHistoryRelationshipSatisfaction; }
            set
            {
                if (value == _familyHistoryRelationshipSatisfaction)
                {
                    return;
                }
                _familyHistoryRelationshipSatisfaction = value;
                PropertyHasChanged("FamilyHistoryRelationshipSatisfaction");
            }
        }

        public string FamilyHistoryVisitationFrequency
        {
            get { return _familyHistoryVisitationFrequency; }
            set
            {
                if (value == _familyHistoryVisitationFrequency)
                {
                    return;
                }
                _familyHistoryVisitationFrequency = value;
                PropertyHasChanged("FamilyHistoryVisitationFrequency");
            }
        }

        /// <summary>
        /// The two "issues" answers have no length rule registered.
        /// </summary>
        public string FamilyHistoryIssuesIntimateRelationship
        {
            get { return _familyHistoryIssuesIntimateRelationship; }
            set
            {
                if (value == _familyHistoryIssuesIntimateRelationship)
                {
                    return;
                }
                _familyHistoryIssuesIntimateRelationship = value;
                PropertyHasChanged("FamilyHistoryIssuesIntimateRelationship");
            }
        }

        public string FamilyHistoryIssuesImmediateFamily
        {
            get { return _familyHistoryIssuesImmediateFamily; }
            set
            {
                if (value == _familyHistoryIssuesImmediateFamily)
                {
                    return;
                }
                _familyHistoryIssuesImmediateFamily = value;
                PropertyHasChanged("FamilyHistoryIssuesImmediateFamily");
            }
        }

        /// <summary>
        /// Current physical health answer, 50-character limit; its detail property below has none.
        /// </summary>
        public string MedicalHistoryCurrentPhysicalHealth
        {
            get { return _medicalHistoryCurrentPhysicalHealth; }
            set
            {
                if (value == _medicalHistoryCurrentPhysicalHealth)
                {
                    return;
                }
                _medicalHistoryCurrentPhysicalHealth = value;
                PropertyHasChanged("MedicalHistoryCurrentPhysicalHealth");
            }
        }

        public string MedicalHistoryCurrentPhysicalHealthDetail
        {
            get { return _medicalHistoryCurrentPhysicalHealthDetail; }
            set
            {
                if (value == _medicalHistoryCurrentPhysicalHealthDetail)
                {
                    return;
                }
                _medicalHistoryCurrentPhysicalHealthDetail = value;
                PropertyHasChanged("MedicalHistoryCurrentPhysicalHealthDetail");
            }
        }

        /// <summary>
        /// Physician and psychiatrist names and phones are plain strings; phone numbers get only
        /// the 50-character length check, not a format check.
        /// </summary>
        public string MedicalHistoryPrimaryCarePhysician
        {
            get { return _medicalHistoryPrimaryCarePhysician; }
            set
            {
                if (value == _medicalHistoryPrimaryCarePhysician)
                {
                    return;
                }
                _medicalHistoryPrimaryCarePhysician = value;
                PropertyHasChanged("MedicalHistoryPrimaryCarePhysician");
            }
        }

        public string MedicalHistoryPrimaryCarePhone
        {
            get { return _medicalHistoryPrimaryCarePhone; }
            set
            {
                if (value == _medicalHistoryPrimaryCarePhone)
                {
                    return;
                }
                _medicalHistoryPrimaryCarePhone = value;
                PropertyHasChanged("MedicalHistoryPrimaryCarePhone");
            }
        }

        public string MedicalHistoryPsychiatrist
        {
            get { return _medicalHistoryPsychiatrist; }
            set
            {
                if (value == _medicalHistoryPsychiatrist)
                {
                    return;
                }
                _medicalHistoryPsychiatrist = value;
                PropertyHasChanged("MedicalHistoryPsychiatrist");
            }
        }

        public string MedicalHistoryPsychiatristPhone
        {
            get { return _medicalHistoryPsychiatristPhone; }
            set
            {
                if (value == _medicalHistoryPsychiatristPhone)
                {
                    return;
                }
                _medicalHistoryPsychiatristPhone = value;
                PropertyHasChanged("MedicalHistoryPsychiatristPhone");
            }
        }

        /// <summary>
        /// Current medications and known allergies are unrestricted free text in this class.
        /// </summary>
        public string MedicalHistoryCurrentMedications
        {
            get { return _medicalHistoryCurrentMedications; }
            set
            {
                if (value == _medicalHistoryCurrentMedications)
                {
                    return;
                }
                _medicalHistoryCurrentMedications = value;
                PropertyHasChanged("MedicalHistoryCurrentMedications");
            }
        }

        public string MedicalHistoryKnownAllergies
        {
            get { return _medicalHistoryKnownAllergies; }
            set
            {
                if (value == _medicalHistoryKnownAllergies)
                {
                    return;
                }
                _medicalHistoryKnownAllergies = value;
                PropertyHasChanged("MedicalHistoryKnownAllergies");
            }
        }

        /// <summary>
        /// Each condition flag is independent; any combination of true values is accepted.
        /// </summary>
        public bool MedicalHistoryTuberculosis
        {
            get { return _medicalHistoryTuberculosis; }
            set
            {
                if (value == _medicalHistoryTuberculosis)
                {
                    return;
                }
                _medicalHistoryTuberculosis = value;
                PropertyHasChanged("MedicalHistoryTuberculosis");
            }
        }

        public bool MedicalHistoryBirthDefects
        {
            get { return _medicalHistoryBirthDefects; }
            set
            {
                if (value == _medicalHistoryBirthDefects)
                {
                    return;
                }
                _medicalHistoryBirthDefects = value;
                PropertyHasChanged("MedicalHistoryBirthDefects");
            }
        }

        public bool MedicalHistoryEmotionalProblems
        {
            get { return _medicalHistoryEmotionalProblems; }
            set
            {
                if (value == _medicalHistoryEmotionalProblems)
                {
                    return;
                }
                _medicalHistoryEmotionalProblems = value;
                PropertyHasChanged("MedicalHistoryEmotionalProblems");
            }
        }

        public bool MedicalHistoryBehaviorProblems
        {
            get { return _medicalHistoryBehaviorProblems; }
            set
            {
                if (value == _medicalHistoryBehaviorProblems)
                {
                    return;
                }
                _medicalHistoryBehaviorProblems = value;
                PropertyHasChanged("MedicalHistoryBehaviorProblems");
            }
        }

        public bool MedicalHistoryThyroidProblems
        {
            get { return _medicalHistoryThyroidProblems; }
            set
            {
                if (value == _medicalHistoryThyroidProblems)
                {
                    return;
                }
                _medicalHistoryThyroidProblems = value;
                PropertyHasChanged("MedicalHistoryThyroidProblems");
            }
        }

        public bool MedicalHistoryCancer
        {
            get { return _medicalHistoryCancer; }
            set
            {
                if (value == _medicalHistoryCancer)
                {
                    return;
                }
                _medicalHistoryCancer = value;
                PropertyHasChanged("MedicalHistoryCancer");
            }
        }

        public bool MedicalHistoryMentalRetardation
        {
            get { return _medicalHistoryMentalRetardation; }
            set
            {
                if (value == _medicalHistoryMentalRetardation)
                {
                    return;
                }
                _medicalHistoryMentalRetardation = value;
                PropertyHasChanged("MedicalHistoryMentalRetardation");
            }
        }

        public bool MedicalHistoryHeartDisease
        {
            get { return _medicalHistoryHeartDisease; }
            set
            {
                if (value == _medicalHistoryHeartDisease)
                {
                    return;
                }
                _medicalHistoryHeartDisease = value;
                PropertyHasChanged("MedicalHistoryHeartDisease");
            }
        }

        public bool MedicalHistoryHighBloodPressure
        {
            get { return _medicalHistoryHighBloodPressure; }
            set
            {
                if (value == _medicalHistoryHighBloodPressure)
                {
                    return;
                }
                _medicalHistoryHighBloodPressure = value;
                PropertyHasChanged("MedicalHistoryHighBloodPressure");
            }
        }

        public bool MedicalHistoryAlcoholism
        {
            get { return _medicalHistoryAlcoholism; }
            set
            {
                if (value == _medicalHistoryAlcoholism)
                {
                    return;
                }
                _medicalHistoryAlcoholism = value;
                PropertyHasChanged("MedicalHistoryAlcoholism");
            }
        }

        public bool MedicalHistoryDrugAbuse
        {
            get { return _medicalHistoryDrugAbuse; }
            set
            {
                if (value == _medicalHistoryDrugAbuse)
                {
                    return;
                }
                _medicalHistoryDrugAbuse = value;
                PropertyHasChanged("MedicalHistoryDrugAbuse");
            }
        }

        public bool MedicalHistoryDiabetes
        {
            get { return _medicalHistoryDiabetes; }
            set
            {
                if (value == _medicalHistoryDiabetes)
                {
                    return;
                }
                _medicalHistoryDiabetes = value;
                PropertyHasChanged("MedicalHistoryDiabetes");
            }
        }

        public bool MedicalHistoryAlzheimersDementia
        {
            get { return _medicalHistoryAlzheimersDementia; }
            set
            {
                if (value == _medicalHistoryAlzheimersDementia)
                {
                    return;
                }
                _medicalHistoryAlzheimersDementia = value;
                PropertyHasChanged("MedicalHistoryAlzheimersDementia");
            }
        }

        public bool MedicalHistoryStroke
        {
            get { return _medicalHistoryStroke; }
            set
            {
                if (value == _medicalHistoryStroke)
                {
                    return;
                }
                _medicalHistoryStroke = value;
                PropertyHasChanged("MedicalHistoryStroke");
            }
        }

        /// <summary>
        /// When this flag is set, the condition is named in MedicalHistoryOtherDetail, which has no
        /// length rule.
        /// </summary>
        public bool MedicalHistoryOther
        {
            get { return _medicalHistoryOther; }
            set
            {
                if (value == _medicalHistoryOther)
                {
                    return;
                }
                _medicalHistoryOther = value;
                PropertyHasChanged("MedicalHistoryOther");
            }
        }

        public string MedicalHistoryOtherDetail
        {
            get { return _medicalHistoryOtherDetail; }
            set
            {
                if (value == _medicalHistoryOtherDetail)
                {
                    return;
                }
                _medicalHistoryOtherDetail = value;
                PropertyHasChanged("MedicalHistoryOtherDetail");
            }
        }

        /// <summary>
        /// Defaults to true through its field initializer, so on a new object setting it to true is
        /// a no-op and raises no change.
        /// </summary>
        public bool SourcesSymptomPatientSelfReport
        {
            get { return _sourcesSymptomPatientSelfReport; }
            set
            {
                if (value == _sourcesSymptomPatientSelfReport)
                {
                    return;
                }
                _sourcesSymptomPatientSelfReport = value;
                PropertyHasChanged("SourcesSymptomPatientSelfReport");
            }
        }

        /// <summary>
        /// Defaults to false; a record can list both the patient and a parent or guardian as
        /// sources at once.
        /// </summary>
        public bool SourcesSymptomPatientsParentGuardian
        {
            get { return _sourcesSymptomPatientsParentGuardian; }
            set
            {
                if (value == _sourcesSymptomPatientsParentGuardian)
                {
                    return;
                }
                _sourcesSymptomPatientsParentGuardian = value;
                PropertyHasChanged("SourcesSymptomPatientsParentGuardian");
            }
        }

        public bool SourcesSymptomOther
        {
            get { return _sourcesSymptomOther; }
            set
            {
                if (value == _sourcesSymptomOther)
                {
                    return;
                }
                _sourcesSymptomOther = value;
                PropertyHasChanged("SourcesSymptomOther");
            }
        }

        /// <summary>
        /// Detail text for the symptom "other" source, without a length rule.
        /// </summary>
        public string SourcesSymptomOtherDetail
        {
            get { return _sourcesSymptomOtherDetail; }
            set
            {
                if (value == _sourcesSymptomOtherDetail)
                {
                    return;
                }
                _sourcesSymptomOtherDetail = value;
                PropertyHasChanged("SourcesSymptomOtherDetail");
            }
        }

        /// <summary>
        /// Emotional-history source group; self-report starts true as in every other source group.
        /// </summary>
        public bool SourcesEmotionalPatientSelfReport
        {
            get { return _sourcesEmotionalPatientSelfReport; }
            set
            {
                if (value == _sourcesEmotionalPatientSelfReport)
                {
                    return;
                }
                _sourcesEmotionalPatientSelfReport = value;
                PropertyHasChanged("SourcesEmotionalPatientSelfReport");
            }
        }

        public bool SourcesEmotionalPatientsParentGuardian
        {
            get { return _sourcesEmotionalPatientsParentGuardian; }
            set
            {
                if (value == _sourcesEmotionalPatientsParentGuardian)
                {
                    return;
                }
                _sourcesEmotionalPatientsParentGuardian = value;
                PropertyHasChanged("SourcesEmotionalPatientsParentGuardian");
            }
        }

        public bool SourcesEmotionalOther
        {
            get { return _sourcesEmotionalOther; }
            set
            {
                if (value == _sourcesEmotionalOther)
                {
                    return;
                }
                _sourcesEmotionalOther = value;
                PropertyHasChanged("SourcesEmotionalOther");
            }
        }

        public string SourcesEmotionalOtherDetail
        {
            get { return _sourcesEmotionalOtherDetail; }
            set
            {
                if (value == _sourcesEmotionalOtherDetail)
                {
                    return;
                }
                _sourcesEmotionalOtherDetail = value;
                PropertyHasChanged("SourcesEmotionalOtherDetail");
            }
        }

        /// <summary>
        /// Family-history source group, same three flags plus detail as the other groups.
        /// </summary>
        public bool SourcesFamilyPatientSelfReport
        {
            get { return _sourcesFamilyPatientSelfReport; }
            set
            {
                if (value == _sourcesFamilyPatientSelfReport)
                {
                    return;
                }
                _sourcesFamilyPatientSelfReport = value;
                PropertyHasChanged("SourcesFamilyPatientSelfReport");
            }
        }

        public bool SourcesFamilyPatientsParentGuardian
        {
            get { return _sourcesFamilyPatientsParentGuardian; }
            set
            {
                if (value == _sourcesFamilyPatientsParentGuardian)
                {
                    return;
                }
                _sourcesFamilyPatientsParentGuardian = value;
                PropertyHasChanged("SourcesFamilyPatientsParentGuardian");
            }
        }

        public bool SourcesFamilyOther
        {
            get { return _sourcesFamilyOther; }
            set
            {
                if (value == _sourcesFamilyOther)
                {
                    return;
                }
                _sourcesFamilyOther = value;
                PropertyHasChanged("SourcesFamilyOther");
            }
        }

        public string SourcesFamilyOtherDetail
        {
            get { return _sourcesFamilyOtherDetail; }
            set
            {
                if (value == _sourcesFamilyOtherDetail)
                {
                    return;
                }
                _sourcesFamilyOtherDetail = value;
                PropertyHasChanged("SourcesFamilyOtherDetail");
            }
        }

        /// <summary>
        /// Medical/substance source group; the flag starts true from its field initializer.
        /// </summary>
        public bool SourcesMedicalSubstancePatientSelfReport
        {
            get { return _sourcesMedicalSubstancePatientSelfReport; }
            set
            {
                if (value == _sourcesMedicalSubstancePatientSelfReport)
                {
                    return;
                }
                _sourcesMedicalSubstancePatientSelfReport = value;
                PropertyHasChanged("SourcesMedicalSubstancePatientSelfReport");
            }
        }

        public bool SourcesMedicalSubstancePatientsParentGuardian
        {
            get { return _sourcesMedicalSubstancePatientsParentGuardian; }
            set
            {
                if (value == _sourcesMedicalSubstancePatientsParentGuardian)
                {
                    return;
                }
                _sourcesMedicalSubstancePatientsParentGuardian = value;
                PropertyHasChanged("SourcesMedicalSubstancePatientsParentGuardian");
            }
        }

        public bool SourcesMedicalSubstanceOther
        {
            get { return _sourcesMedicalSubstanceOther; }
            set
            {
                if (value == _sourcesMedicalSubstanceOther)
                {
                    return;
                }
                _sourcesMedicalSubstanceOther = value;
                PropertyHasChanged("SourcesMedicalSubstanceOther");
            }
        }

        public string SourcesMedicalSubstanceOtherDetail
        {
            get { return _sourcesMedicalSubstanceOtherDetail; }
            set
            {
                if (value == _sourcesMedicalSubstanceOtherDetail)
                {
                    return;
                }
                _sourcesMedicalSubstanceOtherDetail = value;
                PropertyHasChanged("SourcesMedicalSubstanceOtherDetail");
            }
        }

        /// <summary>
        /// Developmental source group, with self-report defaulting to true.
        /// </summary>
        public bool SourcesDevelopmentalPatientSelfReport
        {
            get { return _sourcesDevelopmentalPatientSelfReport; }
            set
            {
                if (value == _sourcesDevelopmentalPatientSelfReport)
                {
                    return;
                }
                _sourcesDevelopmentalPatientSelfReport = value;
                PropertyHasChanged("SourcesDevelopmentalPatientSelfReport");
            }
        }

        public bool SourcesDevelopmentalPatientsParentGuardian
        {
            get { return _sourcesDevelopmentalPatientsParentGuardian; }
            set
            {
                if (value == _sourcesDevelopmentalPatientsParentGuardian)
                {
                    return;
                }
                _sourcesDevelopmentalPatientsParentGuardian = value;
                PropertyHasChanged("SourcesDevelopmentalPatientsParentGuardian");
            }
        }

        public bool SourcesDevelopmentalOther
        {
            get { return _sourcesDevelopmentalOther; }
            set
            {
                if (value == _sourcesDevelopmentalOther)
                {
                    return;
                }
                _sourcesDevelopmentalOther = value;
                PropertyHasChanged("SourcesDevelopmentalOther");
            }
        }

        public string SourcesDevelopmentalOtherDetail
        {
            get { return _sourcesDevelopmentalOtherDetail; }
            set
            {
                if (value == _sourcesDevelopmentalOtherDetail)
                {
                    return;
                }
                _sourcesDevelopmentalOtherDetail = value;
                PropertyHasChanged("SourcesDevelopmentalOtherDetail");
            }
        }

        /// <summary>
        /// This group's self-report name lacks the "Patient" word the other five groups use; the
        /// string passed to PropertyHasChanged follows the property name as written.
        /// </summary>
        public bool SourcesSocioEconomicSelfReport
        {
            get { return _sourcesSocioEconomicSelfReport; }
            set
            {
                if (value == _sourcesSocioEconomicSelfReport)
                {
                    return;
                }
                _sourcesSocioEconomicSelfReport = value;
                PropertyHasChanged("SourcesSocioEconomicSelfReport");
            }
        }

        public bool SourcesSocioEconomicPatientsParentGuardian
        {
            get { return _sourcesSocioEconomicPatientsParentGuardian; }
            set
            {
                if (value == _sourcesSocioEconomicPatientsParentGuardian)
                {
                    return;
                }
                _sourcesSocioEconomicPatientsParentGuardian = value;
                PropertyHasChanged("SourcesSocioEconomicPatientsParentGuardian");
            }
        }

        public bool SourcesSocioEconomicOther
        {
            get { return _sourcesSocioEconomicOther; }
            set
            {
                if (value == _sourcesSocioEconomicOther)
                {
                    return;
                }
                _sourcesSocioEconomicOther = value;
                PropertyHasChanged("SourcesSocioEconomicOther");
            }
        }

        public string SourcesSocioEconomicOtherDetail
        {
            get { return _sourcesSocioEconomicOtherDetail; }
            set
            {
                if (value == _sourcesSocioEconomicOtherDetail)
                {
                    return;
                }
                _sourcesSocioEconomicOtherDetail = value;
                PropertyHasChanged("SourcesSocioEconomicOtherDetail");
            }
        }

        /// <summary>
        /// Nullable so it can be cleared; lifted equality makes null-to-null a no-op, and a fresh
        /// object starts at 1, not null.
        /// </summary>
        public int? SourcesDataSource
        {
            get { return _sourcesDataSource; }
            set
            {
                if (value == _sourcesDataSource)
                {
                    return;
                }
                _sourcesDataSource = value;
                PropertyHasChanged("SourcesDataSource");
            }
        }

        /// <summary>
        /// Replacing the collection does not call PropertyHasChanged, so the swap alone does not
        /// mark the record changed; IsDirty then reflects only the new collection's own state.
        /// </summary>
        public BiopsychosocialFamilyMemberCollection FamilyMembers
        {
            get { return _familyMembers; }
            // Must not receive null: IsDirty and both household views dereference this collection
            // without a check.
            set
            {
                _familyMembers = value;
            }
        }

        /// <summary>
        /// Built fresh on every read from _familyMembers; the returned collection is a new object,
        /// so adding to it does not add to the stored collection.
        /// </summary>
        public BiopsychosocialFamilyMemberCollection FamilyMembersInHousehold
        {
            get
            {
                BiopsychosocialFamilyMemberCollection members =
                                                  new BiopsychosocialFamilyMemberCollection();
                // Enumerates every stored member, including those marked deleted, and filters them
                // below.
                foreach (BiopsychosocialFamilyMember member in _familyMembers)
                {
                    // The match is exact and case-sensitive. A member whose Type is neither
                    // "InHousehold" nor "OutOfHousehold" shows up in neither filtered list.
                    if (member.Type == "InHousehold" && !member.IsDeleted)
                    {
                        members.Add(member);
                    }
                }
                // Returns an empty collection, never null, when no member qualifies.
                return members;
            }
        }

        /// <summary>
        /// Mirror of FamilyMembersInHousehold, matching the type string "OutOfHousehold" with the
        /// same exact comparison.
        /// </summary>
        public BiopsychosocialFamilyMemberCollection FamilyMembersOutOfHousehold
        {
            get
            {
                BiopsychosocialFamilyMemberCollection members =
                                                  new BiopsychosocialFamilyMemberCollection();
                foreach (BiopsychosocialFamilyMember member in _familyMembers)
                {
                    // Deleted members stay in _familyMembers and only drop out of this view.
                    if (member.Type == "OutOfHousehold" && !member.IsDeleted)
                    {
                        members.Add(member);
                    }
                }
                return members;
            }
        }

        /// <summary>
        /// Like the other collection setters, assignment here raises no change notification and
        /// must not be null because IsDirty reads it.
        /// </summary>
        public BiopsychosocialHospitalizationCollection Hospitalizations
        {
            get { return _hospitalizations; }
            set
            {
                _hospitalizations = value;
            }
        }

        public BiopsychosocialLabTestCollection LabTests
        {
            get { return _labTests; }
            set
            {
                _labTests = value;
            }
        }

        /// <summary>
        /// The full prior-history collection; PriorOutpatientHistories and PriorInpatientHistories
        /// are filtered views over it.
        /// </summary>
        public BiopsychosocialPriorHistoryCollection PriorHistories
        {
            get { return _priorHistories; }
            set
            {
                _priorHistories = value;
            }
        }

        /// <summary>
        /// Symptom collection, included in IsDirty; assigning it raises no change notification.
        /// </summary>
        public BiopsychosocialSymptomCollection Symptoms
        {
            get { return _symptoms; }
            set
            {
                _symptoms = value;
            }
        }

        /// <summary>
        /// Rebuilt on every read; only entries whose Type is exactly "Outpatient" and not marked
        /// deleted are included.
        /// </summary>
        public BiopsychosocialPriorHistoryCollection PriorOutpatientHistories
        {
            get
            {
                BiopsychosocialPriorHistoryCollection priors =
                                           new BiopsychosocialPriorHistoryCollection();
                foreach (BiopsychosocialPriorHistory prior in _priorHistories)
                {
                    // Ordinal match, so "outpatient" in lower case would not be included here or
                    // in the inpatient view.
                    if (prior.Type == "Outpatient" && !prior.IsDeleted)
                    {
                        priors.Add(prior);
                    }
                }
                return priors;
            }
        }

        /// <summary>
        /// Inpatient counterpart, matching the type string "Inpatient" exactly.
        /// </summary>
        public BiopsychosocialPriorHistoryCollection PriorInpatientHistories
        {
            get
            {
                BiopsychosocialPriorHistoryCollection priors
                                      = new BiopsychosocialPriorHistoryCollection();
                foreach (BiopsychosocialPriorHistory prior in _priorHistories)
                {
                    // Deleted entries remain in _priorHistories; only this view hides them.
                    if (prior.Type == "Inpatient" && !prior.IsDeleted)
                    {
                        priors.Add(prior);
                    }
                }
                // Empty but non-null when nothing matches.
                return priors;
            }
        }

        /// <summary>
        /// The record counts as dirty when its own fields changed or when any of these five child
        /// collections reports a change. A child edit alone is enough.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The || chain short-circuits: once the base reports a change, no collection is
                // asked, and the collections are checked in the listed order.
                return
                    (base.IsDirty)
                    || _familyMembers.IsDirty
                    || _labTests.IsDirty
                    || _priorHistories.IsDirty
                    || _hospitalizations.IsDirty
                    || _symptoms.IsDirty;
            }
        }
        #endregion

        #region Static Methods ####################################################

        /// <summary>
        /// Always returns an object: a loaded record when one exists for the episode, otherwise a
        /// new one already carrying the episode ID.
        /// </summary>
        public static BiopsychosocialHistory GetByEpisodeID(int episodeID)
        {
            // One named parameter serves all six statements in the batch, since each refers to
            // @EpisodeID.
            DbParameter[] parameters = new DbParameter[]
            {
                Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID)
            };
            // Statement order fixes the DataSet table indexes: 0 is the history row, then family
            // members, hospitalizations, lab tests, prior histories and symptoms as 1 to 5;
            // reordering the statements changes what FillAll finds at each index.
            string sql = @"SELECT * FROM BiopsychosocialHistory WHERE EpisodeID = @EpisodeID;
        SELECT * FROM BiopsychosocialFamilyMember WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = @EpisodeID);
        SELECT * FROM BiopsychosocialHospitalization WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = @EpisodeID);
        SELECT * FROM BiopsychosocialLabTest WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = @EpisodeID);
        SELECT * FROM BiopsychosocialPriorHistory WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = @EpisodeID);
        SELECT * FROM BiopsychosocialSymptom WHERE BiopsychosocialHistoryID IN (SELECT BiopsychosocialHistoryID FROM BiopsychosocialHistory WHERE EpisodeID = @EpisodeID)";
            // A single round trip brings back all six result sets together.
            DataSet dataSet = Common.CurrentDataProvider.ExecuteDataSet(sql, parameters);

            // This instance is only kept when a row is found; the else branch replaces it with the
            // result of CreateNew.
            BiopsychosocialHistory obj = new BiopsychosocialHistory();
            // Only the history table's row count decides the branch; child rows without a parent
            // row do not matter, since each child query selects through the parent table.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                // Passes the whole DataSet, so FillAll gets the parent row and all five child
                // tables at once.
                obj.FillAll(dataSet);
            }
            else
            {
                // A missing row gives a new record instead of null, so callers always get an
                // object to edit.
                obj = CreateNew();
                // Goes through the setter, so PropertyHasChanged fires whenever episodeID differs
                // from the value CreateNew left; for episode 42 the returned record has EpisodeID
                // 42.
                obj.EpisodeID = episodeID;
            }

            return obj;
        }

        #endregion

        /// <summary>
        /// Adds the base validation rules for the primary class
        /// </summary>
        protected override void AddBusinessRules()
        {
            // Each rule is keyed by the property name string, so renaming a property also needs
            // the string here and in its setter changed to keep the limit.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorOutpatientPsychotherapyOccasionNumber", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorOutpatientPsychotherapyProviderName", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorOutpatientPsychotherapySessions", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorOutpatientPsychotherapyStartDate", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorOutpatientPsychotherapyEndDate", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorInpatientOccasionNumber", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorInpatientFacilityName", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorInpatientStartDate", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PriorInpatientEndDate", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryMotherPresent", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryFatherPresent", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryStepmotherPresent", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryStepfatherPresent", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryBrotherPresent", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistorySisterPresent", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryOther", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryOtherDetail", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsSepartedYears", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsDivorcedYears", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsMotherRemarriedNumber", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsFatherRemarriedNumber", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsMotherDeceasedYears", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsMotherDeceasedPatientAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsFatherDeceasedYears", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryParentsFatherDeceasedPatientAge", 50));
            // Names, occupations and education for both parents get 100 characters; most other
            // short answers get 50.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryFatherFullName", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryFatherOccupation", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryFatherEducation", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryFatherHealth", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryMotherFullName", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryMotherOccupation", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryMotherEducation", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryMotherHealth", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryAgeEmancipation", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryIntimateRelationship", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryRelationshipSatisfaction", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("FamilyHistoryVisitationFrequency", 50));
            // Medical-history limits cover health status, physician, psychiatrist and their
            // phones; current medications, allergies and the detail texts have none.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MedicalHistoryCurrentPhysicalHealth", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MedicalHistoryPrimaryCarePhysician", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MedicalHistoryPrimaryCarePhone", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MedicalHistoryPsychiatrist", 50));
            // The last registered rule; properties not listed in this method get no length limit
            // from this class.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MedicalHistoryPsychiatristPhone", 50));
        }
    }
}
