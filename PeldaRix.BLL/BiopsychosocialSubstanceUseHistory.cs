/*
 * Holds one substance use history record for an episode as a business object, loads it from the
 * database, and checks string lengths before the record is saved. The fields hold the raw values:
 * a primary key, the episode ID, flag and text answers for family history, current status, past
 * treatment and consequences, and a usage block for each substance. Every settable property writes
 * its field only when the new value differs from the stored one, and then calls PropertyHasChanged
 * with its own name. GetByEpisodeID is the only shown way in: it reads the first row for an
 * episode, or builds a new object bound to that episode if no row exists. AddBusinessRules
 * registers length limits keyed by property-name strings, so those strings, the names passed to
 * PropertyHasChanged and the property names themselves must stay in step.
 */
#region Using Statements

using System.Data;
using System.Data.Common;

using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

using PeldaRix;
using PeldaRix.BLL;

using static FENRERA.Data.BusinessObjects.Validation.CommonRules;

#endregion

namespace PeldaRix.BLL
{
	/// <summary>
	/// Creates a Valid BiopsychosocialSubstanceUseHistory
	/// </summary>
	public class BiopsychosocialSubstanceUseHistory : BusinessObject<BiopsychosocialSubstanceUseHistory>
	{
		#region Properties

		#region Fields

        /// <summary>
        /// Backing value for the primary key. It starts at 0, and no setter exists, so callers
        /// cannot change it. An object built in code therefore reports 0 from both
        /// BiopsychosocialSubstanceUseHistoryID and GetPrimaryKey.
        /// </summary>
        private int _biopsychosocialSubstanceUseHistoryID = 0;
        /// <summary>
        /// Links this record to an episode. GetByEpisodeID queries on this column and sets it when
        /// no row is found. Its default of 0 affects whether the EpisodeID setter records a change:
        /// setting 0 on a fresh object is not a change.
        /// </summary>
        private int _episodeID;
        /// <summary>
        /// Family history flags, one per relative. Each is a separate bool with its own property,
        /// so any mix of them may be true at once. Nothing in this class checks them against
        /// NoHistory or against each other.
        /// </summary>
        private bool _substanceUseFather;
        private bool _substanceUseMother;
        private bool _substanceUseGrandparent;
        private bool _substanceUseSibling;
        private bool _substanceUseStepparent;
        private bool _substanceUseUncleAunt;
        private bool _substanceUseSpouse;
        private bool _substanceUseChildren;
        /// <summary>
        /// Catch-all family flag. Its free-text partner, _substanceUseOtherFamilyDetail, is
        /// separate, and nothing here requires the text when the flag is set or clears it when the
        /// flag is cleared.
        /// </summary>
        private bool _substanceUseOtherFamily;
        /// <summary>
        /// Free text with no length rule in AddBusinessRules, unlike the age, frequency and amount
        /// strings. Any length passes the checks defined in this class.
        /// </summary>
        private string _substanceUseOtherFamilyDetail;
        /// <summary>
        /// Stored independently of the family flags and substance flags. Setting it true leaves
        /// every other field as it was, so a record can hold NoHistory together with other answers.
        /// </summary>
        private bool _noHistory;
        /// <summary>
        /// Status flags: active abuse and four remission variants. They are plain bools with no
        /// exclusivity rule here, so more than one may be true.
        /// </summary>
        private bool _activeAbuse;
        private bool _earlyFullRemission;
        private bool _earlyPartialRemission;
        private bool _sustainedFullRemission;
        private bool _sustainedPartialRemission;
        /// <summary>
        /// Treatment history comes as pairs of a bool flag and a string age (outpatient, inpatient,
        /// twelve-step, stopped on own, other). Here the age field is declared before its flag, but
        /// order has no effect on behaviour. Ages are strings, so only the 50-character limit in
        /// AddBusinessRules constrains them, and text such as "teens" is as acceptable as "17".
        /// </summary>
        private string _outpatientAge;
        private bool _outpatient;
        private bool _inpatient;
        private string _inpatientAge;
        private bool _twelveStep;
        private string _twelveStepAge;
        private bool _stoppedSelf;
        private string _stoppedSelfAge;
        /// <summary>
        /// The other-treatment entry carries both an age and a free-text detail. The age has a
        /// length rule; the detail has none.
        /// </summary>
        private bool _otherTreatment;
        private string _otherTreatmentAge;
        private string _otherTreatmentDetail;
        /// <summary>
        /// Consequence flags follow, each an independent bool. They do not depend on any substance
        /// flag in this class.
        /// </summary>
        private bool _hangovers;
        private bool _seizures;
        private bool _blackouts;
        private bool _overdose;
        private bool _withdrawal;
        private bool _medical;
        private bool _tolerance;
        private bool _lossOfControl;
        private bool _sleepDisturbance;
        /// <summary>
        /// The field and property spelling "Assults" is part of the property name string passed to
        /// PropertyHasChanged, so renaming it means changing the field, the property and that
        /// string together.
        /// </summary>
        private bool _assults;
        private bool _suicideImpulse;
        private bool _relationshipConflicts;
        private bool _binges;
        private bool _jobLoss;
        private bool _arrests;
        /// <summary>
        /// Catch-all consequence flag paired with a free-text detail. As with the other detail
        /// fields, that text gets no length rule here.
        /// </summary>
        private bool _otherConsequence;
        private string _otherConsequenceDetail;
        /// <summary>
        /// Start of the per-substance blocks. Ten substances (alcohol through opioids) share one
        /// shape: a bool for use, strings for first-use age, last-use age, frequency and amount,
        /// and a bool for current use. All four strings in each block get a 50-character limit.
        /// </summary>
        private bool _alcohol;
        private string _alcoholFirstUseAge;
        private string _alcoholLastUseAge;
        /// <summary>
        /// Current use is a separate flag. It is not derived from _alcohol or from the last-use
        /// age, and no rule here keeps them consistent, so it can be true while _alcohol is false.
        /// </summary>
        private bool _alcoholCurrentUse;
        private string _alcoholFrequency;
        private string _alcoholAmount;
        /// <summary>
        /// The flag is named _amphetamines, but the rest of the block uses the "AmphetaminesSpeed"
        /// prefix. The property names, the PropertyHasChanged strings and the rule keys all use
        /// that longer prefix, so code that builds names from the flag name will not find these
        /// fields.
        /// </summary>
        private bool _amphetamines;
        private string _amphetaminesSpeedFirstUseAge;
        private string _amphetaminesSpeedLastUseAge;
        private bool _amphetaminesSpeedCurrentUse;
        private string _amphetaminesSpeedFrequency;
        private string _amphetaminesSpeedAmount;
        /// <summary>
        /// As with amphetamines, the flag is _barbiturates while its detail fields carry the
        /// "BarbituratesOwners" prefix. That prefix is repeated in the property names, change
        /// strings and validation keys.
        /// </summary>
        private bool _barbiturates;
        private string _barbituratesOwnersFirstUseAge;
        private string _barbituratesOwnersLastUseAge;
        private bool _barbituratesOwnersCurrentUse;
        private string _barbituratesOwnersFrequency;
        private string _barbituratesOwnersAmount;
        private bool _cocaine;
        private string _cocaineFirstUseAge;
        private string _cocaineLastUseAge;
        private bool _cocaineCurrentUse;
        private string _cocaineFrequency;
        private string _cocaineAmount;
        private bool _crackCocaine;
        private string _crackCocaineFirstUseAge;
        private string _crackCocaineLastUseAge;
        private bool _crackCocaineCurrentUse;
        private string _crackCocaineFrequency;
        private string _crackCocaineAmount;
        private bool _hallucinogens;
        private string _hallucinogensFirstUseAge;
        private string _hallucinogensLastUseAge;
        private bool _hallucinogensCurrentUse;
        private string _hallucinogensFrequency;
        private string _hallucinogensAmount;
        private bool _inhalants;
        private string _inhalantsFirstUseAge;
        private string _inhalantsLastUseAge;
        private bool _inhalantsCurrentUse;
        private string _inhalantsFrequency;
        private string _inhalantsAmount;
        /// <summary>
        /// The flag is _marijuana while the block uses the "MarijuanaHashish" prefix throughout its
        /// properties and rule keys.
        /// </summary>
        private bool _marijuana;
        private string _marijuanaHashishFirstUseAge;
        private string _marijuanaHashishLastUseAge;
        private bool _marijuanaHashishCurrentUse;
        private string _marijuanaHashishFrequency;
        private string _marijuanaHashishAmount;
        /// <summary>
        /// The field prefix is _pCP, but the properties are named PCP, PCPFirstUseAge and so on.
        /// The change strings and rule keys follow the property names, not the field names.
        /// </summary>
        private bool _pCP;
        private string _pCPFirstUseAge;
        private string _pCPLastUseAge;
        private bool _pCPCurrentUse;
        private string _pCPFrequency;
        private string _pCPAmount;
        private bool _opioids;
        private string _opioidsFirstUseAge;
        private string _opioidsLastUseAge;
        private bool _opioidsCurrentUse;
        private string _opioidsFrequency;
        private string _opioidsAmount;
        /// <summary>
        /// The prescription block extends the common substance shape with a detail string and a
        /// description string. The description is the only field in this block with a 100-character
        /// limit. The detail has no rule at all.
        /// </summary>
        private bool _prescription;
        private string _prescriptionDetail;
        private string _prescriptionFirstUseAge;
        private string _prescriptionLastUseAge;
        private bool _prescriptionCurrentUse;
        private string _prescriptionFrequency;
        private string _prescriptionAmount;
        private string _prescriptionDescription;
        /// <summary>
        /// The "other substance" block has the same extra detail and description fields as
        /// prescription. Its age fields drop the "Substance" word (_otherFirstUseAge, not
        /// _otherSubstanceFirstUseAge), and the rule keys use those shorter names.
        /// </summary>
        private bool _otherSubstance;
        private string _otherSubstanceDetail;
        private string _otherFirstUseAge;
        private string _otherLastUseAge;
        private string _otherDescription;
        private bool _otherCurrentUse;
        private string _otherFrequency;
        private string _otherAmount;
        /// <summary>
        /// Declared last and separate from _suicideImpulse in the consequences group. The two flags
        /// are independent, and no length or consistency rule covers either.
        /// </summary>
        private bool _suicideAttempts;

        #endregion

		#region Accessors

		/// <summary>
		/// Gets the Primary Key
		/// </summary>
		/// <returns>The Primary Key</returns>
		public override object GetPrimaryKey()
		{
			// Returns the key as object, so the int is boxed on each call. The value is whatever
			// _biopsychosocialSubstanceUseHistoryID holds, which is 0 for an object not read from
			// a row.
			return _biopsychosocialSubstanceUseHistoryID;
		}

        /// <summary>
        /// Gets the _biopsychosocialSubstanceUseHistoryID
        /// </summary>
        public int BiopsychosocialSubstanceUseHistoryID
        {
            // Read-only: no setter and no PropertyHasChanged call, so the key cannot be changed
            // through this class's public surface.
            get { return _biopsychosocialSubstanceUseHistoryID; }
        }
        /// <summary>
        /// Gets or sets the _episodeID
        /// </summary>
        public int EpisodeID
        {
            // Returns the stored episode link. On an object from GetByEpisodeID this is either the
            // value read from the row or the episodeID argument.
            get { return _episodeID; }
            set
            {
                // The guard stops PropertyHasChanged from being called on a no-op assignment. For
                // example, with _episodeID at 0, setting 0 does nothing, while setting 42 stores
                // 42 and reports "EpisodeID".
                if (value != _episodeID)
                {
                    _episodeID = value;
                    // The string must match the property name exactly. Nothing checks it at
                    // compile time, so a typo or a rename of the property would silently report a
                    // different name.
                    PropertyHasChanged("EpisodeID");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseFather
        /// </summary>
        public bool SubstanceUseFather
        {
            get { return _substanceUseFather; }
            set
            {
                // For bools the comparison is a plain value test. Setting true twice reports only
                // the first assignment, and setting false on a new object reports nothing, because
                // fields default to false.
                if (value != _substanceUseFather)
                {
                    _substanceUseFather = value;
                    // The same pattern repeats for every settable property below: compare with the
                    // field, assign, then report the property's own name.
                    PropertyHasChanged("SubstanceUseFather");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseMother
        /// </summary>
        public bool SubstanceUseMother
        {
            get { return _substanceUseMother; }
            set
            {
                if (value != _substanceUseMother)
                {
                    _substanceUseMother = value;
                    PropertyHasChanged("SubstanceUseMother");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseGrandparent
        /// </summary>
        public bool SubstanceUseGrandparent
        {
            get { return _substanceUseGrandparent; }
            set
            {
                if (value != _substanceUseGrandparent)
                {
                    _substanceUseGrandparent = value;
                    PropertyHasChanged("SubstanceUseGrandparent");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseSibling
        /// </summary>
        public bool SubstanceUseSibling
        {
            get { return _substanceUseSibling; }
            set
            {
                if (value != _substanceUseSibling)
                {
                    _substanceUseSibling = value;
                    PropertyHasChanged("SubstanceUseSibling");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseStepparent
        /// </summary>
        public bool SubstanceUseStepparent
        {
            get { return _substanceUseStepparent; }
            set
            {
                if (value != _substanceUseStepparent)
                {
                    _substanceUseStepparent = value;
                    PropertyHasChanged("SubstanceUseStepparent");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseUncleAunt
        /// </summary>
        public bool SubstanceUseUncleAunt
        {
            get { return _substanceUseUncleAunt; }
            set
            {
                if (value != _substanceUseUncleAunt)
                {
                    _substanceUseUncleAunt = value;
                    PropertyHasChanged("SubstanceUseUncleAunt");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseSpouse
        /// </summary>
        public bool SubstanceUseSpouse
        {
            get { return _substanceUseSpouse; }
            set
            {
                if (value != _substanceUseSpouse)
                {
                    _substanceUseSpouse = value;
                    PropertyHasChanged("SubstanceUseSpouse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseChildren
        /// </summary>
        public bool SubstanceUseChildren
        {
            get { return _substanceUseChildren; }
            set
            {
                if (value != _substanceUseChildren)
                {
                    _substanceUseChildren = value;
                    PropertyHasChanged("SubstanceUseChildren");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseOtherFamily
        /// </summary>
        public bool SubstanceUseOtherFamily
        {
            get { return _substanceUseOtherFamily; }
            set
            {
                if (value != _substanceUseOtherFamily)
                {
                    _substanceUseOtherFamily = value;
                    PropertyHasChanged("SubstanceUseOtherFamily");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _substanceUseOtherFamilyDetail
        /// </summary>
        public string SubstanceUseOtherFamilyDetail
        {
            // Returns null until something assigns this property, since the field has no
            // initializer.
            get { return _substanceUseOtherFamilyDetail; }
            set
            {
                // C# string != compares contents, not references. A different instance holding the
                // same text counts as no change, but null and "" differ, so replacing null with an
                // empty string does report a change.
                if (value != _substanceUseOtherFamilyDetail)
                {
                    _substanceUseOtherFamilyDetail = value;
                    PropertyHasChanged("SubstanceUseOtherFamilyDetail");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _noHistory
        /// </summary>
        public bool NoHistory
        {
            // Plain flag accessor; setting it has no side effects on the family or substance
            // fields.
            get { return _noHistory; }
            set
            {
                if (value != _noHistory)
                {
                    _noHistory = value;
                    PropertyHasChanged("NoHistory");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _activeAbuse
        /// </summary>
        public bool ActiveAbuse
        {
            get { return _activeAbuse; }
            set
            {
                if (value != _activeAbuse)
                {
                    _activeAbuse = value;
                    PropertyHasChanged("ActiveAbuse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _earlyFullRemission
        /// </summary>
        public bool EarlyFullRemission
        {
            get { return _earlyFullRemission; }
            set
            {
                if (value != _earlyFullRemission)
                {
                    _earlyFullRemission = value;
                    PropertyHasChanged("EarlyFullRemission");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _earlyPartialRemission
        /// </summary>
        public bool EarlyPartialRemission
        {
            get { return _earlyPartialRemission; }
            set
            {
                if (value != _earlyPartialRemission)
                {
                    _earlyPartialRemission = value;
                    PropertyHasChanged("EarlyPartialRemission");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _sustainedFullRemission
        /// </summary>
        public bool SustainedFullRemission
        {
            get { return _sustainedFullRemission; }
            set
            {
                if (value != _sustainedFullRemission)
                {
                    _sustainedFullRemission = value;
                    PropertyHasChanged("SustainedFullRemission");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _sustainedPartialRemission
        /// </summary>
        public bool SustainedPartialRemission
        {
            get { return _sustainedPartialRemission; }
            set
            {
                if (value != _sustainedPartialRemission)
                {
                    _sustainedPartialRemission = value;
                    PropertyHasChanged("SustainedPartialRemission");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _outpatientAge
        /// </summary>
        public string OutpatientAge
        {
            // The age is kept as text. Its only constraint in this class is the 50-character rule
            // keyed "OutpatientAge", which must match this property's name for the rule to refer
            // to it.
            get { return _outpatientAge; }
            set
            {
                if (value != _outpatientAge)
                {
                    _outpatientAge = value;
                    PropertyHasChanged("OutpatientAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _outpatient
        /// </summary>
        public bool Outpatient
        {
            // Whether outpatient treatment happened is stored apart from OutpatientAge, so an age
            // may be present while this is false.
            get { return _outpatient; }
            set
            {
                if (value != _outpatient)
                {
                    _outpatient = value;
                    PropertyHasChanged("Outpatient");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inpatient
        /// </summary>
        public bool Inpatient
        {
            get { return _inpatient; }
            set
            {
                if (value != _inpatient)
                {
                    _inpatient = value;
                    PropertyHasChanged("Inpatient");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inpatientAge
        /// </summary>
        public string InpatientAge
        {
            get { return _inpatientAge; }
            set
            {
                if (value != _inpatientAge)
                {
                    _inpatientAge = value;
                    PropertyHasChanged("InpatientAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _twelveStep
        /// </summary>
        public bool TwelveStep
        {
            get { return _twelveStep; }
            set
            {
                if (value != _twelveStep)
                {
                    _twelveStep = value;
                    PropertyHasChanged("TwelveStep");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _twelveStepAge
        /// </summary>
        public string TwelveStepAge
        {
            get { return _twelveStepAge; }
            set
            {
                if (value != _twelveStepAge)
                {
                    _twelveStepAge = value;
                    PropertyHasChanged("TwelveStepAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _stoppedSelf
        /// </summary>
        public bool StoppedSelf
        {
            get { return _stoppedSelf; }
            set
            {
                if (value != _stoppedSelf)
                {
                    _stoppedSelf = value;
                    PropertyHasChanged("StoppedSelf");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _stoppedSelfAge
        /// </summary>
        public string StoppedSelfAge
        {
            get { return _stoppedSelfAge; }
            set
            {
                if (value != _stoppedSelfAge)
                {
                    _stoppedSelfAge = value;
                    PropertyHasChanged("StoppedSelfAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherTreatment
        /// </summary>
        public bool OtherTreatment
        {
            get { return _otherTreatment; }
            set
            {
                if (value != _otherTreatment)
                {
                    _otherTreatment = value;
                    PropertyHasChanged("OtherTreatment");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherTreatmentAge
        /// </summary>
        public string OtherTreatmentAge
        {
            get { return _otherTreatmentAge; }
            set
            {
                if (value != _otherTreatmentAge)
                {
                    _otherTreatmentAge = value;
                    PropertyHasChanged("OtherTreatmentAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherTreatmentDetail
        /// </summary>
        public string OtherTreatmentDetail
        {
            // Detail text for other treatment. Unlike OtherTreatmentAge just above, no rule in
            // AddBusinessRules limits its length.
            get { return _otherTreatmentDetail; }
            set
            {
                if (value != _otherTreatmentDetail)
                {
                    _otherTreatmentDetail = value;
                    PropertyHasChanged("OtherTreatmentDetail");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _hangovers
        /// </summary>
        public bool Hangovers
        {
            get { return _hangovers; }
            set
            {
                if (value != _hangovers)
                {
                    _hangovers = value;
                    PropertyHasChanged("Hangovers");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _seizures
        /// </summary>
        public bool Seizures
        {
            get { return _seizures; }
            set
            {
                if (value != _seizures)
                {
                    _seizures = value;
                    PropertyHasChanged("Seizures");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _blackouts
        /// </summary>
        public bool Blackouts
        {
            get { return _blackouts; }
            set
            {
                if (value != _blackouts)
                {
                    _blackouts = value;
                    PropertyHasChanged("Blackouts");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _overdose
        /// </summary>
        public bool Overdose
        {
            get { return _overdose; }
            set
            {
                if (value != _overdose)
                {
                    _overdose = value;
                    PropertyHasChanged("Overdose");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _withdrawal
        /// </summary>
        public bool Withdrawal
        {
            get { return _withdrawal; }
            set
            {
                if (value != _withdrawal)
                {
                    _withdrawal = value;
                    PropertyHasChanged("Withdrawal");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _medical
        /// </summary>
        public bool Medical
        {
            get { return _medical; }
            set
            {
                if (value != _medical)
                {
                    _medical = value;
                    PropertyHasChanged("Medical");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _tolerance
        /// </summary>
        public bool Tolerance
        {
            get { return _tolerance; }
            set
            {
                if (value != _tolerance)
                {
                    _tolerance = value;
                    PropertyHasChanged("Tolerance");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _lossOfControl
        /// </summary>
        public bool LossOfControl
        {
            get { return _lossOfControl; }
            set
            {
                if (value != _lossOfControl)
                {
                    _lossOfControl = value;
                    PropertyHasChanged("LossOfControl");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _sleepDisturbance
        /// </summary>
        public bool SleepDisturbance
        {
            get { return _sleepDisturbance; }
            set
            {
                if (value != _sleepDisturbance)
                {
                    _sleepDisturbance = value;
                    PropertyHasChanged("SleepDisturbance");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _assults
        /// </summary>
        public bool Assults
        {
            get { return _assults; }
            set
            {
                if (value != _assults)
                {
                    _assults = value;
                    PropertyHasChanged("Assults");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _suicideImpulse
        /// </summary>
        public bool SuicideImpulse
        {
            get { return _suicideImpulse; }
            set
            {
                if (value != _suicideImpulse)
                {
                    _suicideImpulse = value;
                    PropertyHasChanged("SuicideImpulse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _relationshipConflicts
        /// </summary>
        public bool RelationshipConflicts
        {
            get { return _relationshipConflicts; }
            set
            {
                if (value != _relationshipConflicts)
                {
                    _relationshipConflicts = value;
                    PropertyHasChanged("RelationshipConflicts");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _binges
        /// </summary>
        public bool Binges
        {
            get { return _binges; }
            set
            {
                if (value != _binges)
                {
                    _binges = value;
                    PropertyHasChanged("Binges");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _jobLoss
        /// </summary>
        public bool JobLoss
        {
            get { return _jobLoss; }
            set
            {
                if (value != _jobLoss)
                {
                    _jobLoss = value;
                    PropertyHasChanged("JobLoss");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _arrests
        /// </summary>
        public bool Arrests
        {
            get { return _arrests; }
            set
            {
                if (value != _arrests)
                {
                    _arrests = value;
                    PropertyHasChanged("Arrests");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherConsequence
        /// </summary>
        public bool OtherConsequence
        {
            get { return _otherConsequence; }
            set
            {
                if (value != _otherConsequence)
                {
                    _otherConsequence = value;
                    PropertyHasChanged("OtherConsequence");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherConsequenceDetail
        /// </summary>
        public string OtherConsequenceDetail
        {
            // Free-text detail for the catch-all consequence flag. It has no length rule here, and
            // setting it does not change OtherConsequence.
            get { return _otherConsequenceDetail; }
            set
            {
                if (value != _otherConsequenceDetail)
                {
                    _otherConsequenceDetail = value;
                    PropertyHasChanged("OtherConsequenceDetail");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _alcohol
        /// </summary>
        public bool Alcohol
        {
            // Flag for alcohol use. Its detail properties below follow the common substance shape
            // and each reports its own name on change.
            get { return _alcohol; }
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
        /// Gets or sets the _alcoholFirstUseAge
        /// </summary>
        public string AlcoholFirstUseAge
        {
            // Age as free text, limited only by the 50-character rule. Values are not compared
            // with AlcoholLastUseAge, so a first-use age later than the last-use age passes.
            get { return _alcoholFirstUseAge; }
            set
            {
                if (value != _alcoholFirstUseAge)
                {
                    _alcoholFirstUseAge = value;
                    PropertyHasChanged("AlcoholFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _alcoholLastUseAge
        /// </summary>
        public string AlcoholLastUseAge
        {
            get { return _alcoholLastUseAge; }
            set
            {
                if (value != _alcoholLastUseAge)
                {
                    _alcoholLastUseAge = value;
                    PropertyHasChanged("AlcoholLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _alcoholCurrentUse
        /// </summary>
        public bool AlcoholCurrentUse
        {
            // Independent of Alcohol and AlcoholLastUseAge, so callers must keep these answers
            // consistent themselves.
            get { return _alcoholCurrentUse; }
            set
            {
                if (value != _alcoholCurrentUse)
                {
                    _alcoholCurrentUse = value;
                    PropertyHasChanged("AlcoholCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _alcoholFrequency
        /// </summary>
        public string AlcoholFrequency
        {
            // Frequency is free text with a 50-character limit. No format is imposed, so "daily"
            // and "3x/week" are both accepted.
            get { return _alcoholFrequency; }
            set
            {
                if (value != _alcoholFrequency)
                {
                    _alcoholFrequency = value;
                    PropertyHasChanged("AlcoholFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _alcoholAmount
        /// </summary>
        public string AlcoholAmount
        {
            get { return _alcoholAmount; }
            set
            {
                if (value != _alcoholAmount)
                {
                    _alcoholAmount = value;
                    PropertyHasChanged("AlcoholAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _amphetamines
        /// </summary>
        public bool Amphetamines
        {
            get { return _amphetamines; }
            set
            {
                if (value != _amphetamines)
                {
                    _amphetamines = value;
                    PropertyHasChanged("Amphetamines");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _amphetaminesSpeedFirstUseAge
        /// </summary>
        public string AmphetaminesSpeedFirstUseAge
        {
            // Property name carries the "Speed" part, matching the validation key
            // "AmphetaminesSpeedFirstUseAge" and the string passed to PropertyHasChanged.
            get { return _amphetaminesSpeedFirstUseAge; }
            set
            {
                if (value != _amphetaminesSpeedFirstUseAge)
                {
                    _amphetaminesSpeedFirstUseAge = value;
                    PropertyHasChanged("AmphetaminesSpeedFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _amphetaminesSpeedLastUseAge
        /// </summary>
        public string AmphetaminesSpeedLastUseAge
        {
            get { return _amphetaminesSpeedLastUseAge; }
            set
            {
                if (value != _amphetaminesSpeedLastUseAge)
                {
                    _amphetaminesSpeedLastUseAge = value;
                    PropertyHasChanged("AmphetaminesSpeedLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _amphetaminesSpeedCurrentUse
        /// </summary>
        public bool AmphetaminesSpeedCurrentUse
        {
            get { return _amphetaminesSpeedCurrentUse; }
            set
            {
                if (value != _amphetaminesSpeedCurrentUse)
                {
                    _amphetaminesSpeedCurrentUse = value;
                    PropertyHasChanged("AmphetaminesSpeedCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _amphetaminesSpeedFrequency
        /// </summary>
        public string AmphetaminesSpeedFrequency
        {
            get { return _amphetaminesSpeedFrequency; }
            set
            {
                if (value != _amphetaminesSpeedFrequency)
                {
                    _amphetaminesSpeedFrequency = value;
                    PropertyHasChanged("AmphetaminesSpeedFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _amphetaminesSpeedAmount
        /// </summary>
        public string AmphetaminesSpeedAmount
        {
            get { return _amphetaminesSpeedAmount; }
            set
            {
                if (value != _amphetaminesSpeedAmount)
                {
                    _amphetaminesSpeedAmount = value;
                    PropertyHasChanged("AmphetaminesSpeedAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _barbiturates
        /// </summary>
        public bool Barbiturates
        {
            get { return _barbiturates; }
            set
            {
                if (value != _barbiturates)
                {
                    _barbiturates = value;
                    PropertyHasChanged("Barbiturates");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _barbituratesOwnersFirstUseAge
        /// </summary>
        public string BarbituratesOwnersFirstUseAge
        {
            // Property and rule key both use "BarbituratesOwners", so changes to this prefix must
            // be made in the property, the change string and AddBusinessRules together.
            get { return _barbituratesOwnersFirstUseAge; }
            set
            {
                if (value != _barbituratesOwnersFirstUseAge)
                {
                    _barbituratesOwnersFirstUseAge = value;
                    PropertyHasChanged("BarbituratesOwnersFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _barbituratesOwnersLastUseAge
        /// </summary>
        public string BarbituratesOwnersLastUseAge
        {
            get { return _barbituratesOwnersLastUseAge; }
            set
            {
                if (value != _barbituratesOwnersLastUseAge)
                {
                    _barbituratesOwnersLastUseAge = value;
                    PropertyHasChanged("BarbituratesOwnersLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _barbituratesOwnersCurrentUse
        /// </summary>
        public bool BarbituratesOwnersCurrentUse
        {
            get { return _barbituratesOwnersCurrentUse; }
            set
            {
                if (value != _barbituratesOwnersCurrentUse)
                {
                    _barbituratesOwnersCurrentUse = value;
                    PropertyHasChanged("BarbituratesOwnersCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _barbituratesOwnersFrequency
        /// </summary>
        public string BarbituratesOwnersFrequency
        {
            get { return _barbituratesOwnersFrequency; }
            set
            {
                if (value != _barbituratesOwnersFrequency)
                {
                    _barbituratesOwnersFrequency = value;
                    PropertyHasChanged("BarbituratesOwnersFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _barbituratesOwnersAmount
        /// </summary>
        public string BarbituratesOwnersAmount
        {
            get { return _barbituratesOwnersAmount; }
            set
            {
                if (value != _barbituratesOwnersAmount)
                {
                    _barbituratesOwnersAmount = value;
                    PropertyHasChanged("BarbituratesOwnersAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _cocaine
        /// </summary>
        public bool Cocaine
        {
            get { return _cocaine; }
            set
            {
                if (value != _cocaine)
                {
                    _cocaine = value;
                    PropertyHasChanged("Cocaine");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _cocaineFirstUseAge
        /// </summary>
        public string CocaineFirstUseAge
        {
            get { return _cocaineFirstUseAge; }
            set
            {
                if (value != _cocaineFirstUseAge)
                {
                    _cocaineFirstUseAge = value;
                    PropertyHasChanged("CocaineFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _cocaineLastUseAge
        /// </summary>
        public string CocaineLastUseAge
        {
            get { return _cocaineLastUseAge; }
            set
            {
                if (value != _cocaineLastUseAge)
                {
                    _cocaineLastUseAge = value;
                    PropertyHasChanged("CocaineLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _cocaineCurrentUse
        /// </summary>
        public bool CocaineCurrentUse
        {
            get { return _cocaineCurrentUse; }
            set
            {
                if (value != _cocaineCurrentUse)
                {
                    _cocaineCurrentUse = value;
                    PropertyHasChanged("CocaineCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _cocaineFrequency
        /// </summary>
        public string CocaineFrequency
        {
            get { return _cocaineFrequency; }
            set
            {
                if (value != _cocaineFrequency)
                {
                    _cocaineFrequency = value;
                    PropertyHasChanged("CocaineFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _cocaineAmount
        /// </summary>
        public string CocaineAmount
        {
            get { return _cocaineAmount; }
            set
            {
                if (value != _cocaineAmount)
                {
                    _cocaineAmount = value;
                    PropertyHasChanged("CocaineAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _crackCocaine
        /// </summary>
        public bool CrackCocaine
        {
            get { return _crackCocaine; }
            set
            {
                if (value != _crackCocaine)
                {
                    _crackCocaine = value;
                    PropertyHasChanged("CrackCocaine");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _crackCocaineFirstUseAge
        /// </summary>
        public string CrackCocaineFirstUseAge
        {
            get { return _crackCocaineFirstUseAge; }
            set
            {
                if (value != _crackCocaineFirstUseAge)
                {
                    _crackCocaineFirstUseAge = value;
                    PropertyHasChanged("CrackCocaineFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _crackCocaineLastUseAge
        /// </summary>
        public string CrackCocaineLastUseAge
        {
            get { return _crackCocaineLastUseAge; }
            set
            {
                if (value != _crackCocaineLastUseAge)
                {
                    _crackCocaineLastUseAge = value;
                    PropertyHasChanged("CrackCocaineLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _crackCocaineCurrentUse
        /// </summary>
        public bool CrackCocaineCurrentUse
        {
            get { return _crackCocaineCurrentUse; }
            set
            {
                if (value != _crackCocaineCurrentUse)
                {
                    _crackCocaineCurrentUse = value;
                    PropertyHasChanged("CrackCocaineCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _crackCocaineFrequency
        /// </summary>
        public string CrackCocaineFrequency
        {
            get { return _crackCocaineFrequency; }
            set
            {
                if (value != _crackCocaineFrequency)
                {
                    _crackCocaineFrequency = value;
                    PropertyHasChanged("CrackCocaineFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _crackCocaineAmount
        /// </summary>
        public string CrackCocaineAmount
        {
            get { return _crackCocaineAmount; }
            set
            {
                if (value != _crackCocaineAmount)
                {
                    _crackCocaineAmount = value;
                    PropertyHasChanged("CrackCocaineAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _hallucinogens
        /// </summary>
        public bool Hallucinogens
        {
            get { return _hallucinogens; }
            set
            {
                if (value != _hallucinogens)
                {
                    _hallucinogens = value;
                    PropertyHasChanged("Hallucinogens");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _hallucinogensFirstUseAge
        /// </summary>
        public string HallucinogensFirstUseAge
        {
            get { return _hallucinogensFirstUseAge; }
            set
            {
                if (value != _hallucinogensFirstUseAge)
                {
                    _hallucinogensFirstUseAge = value;
                    PropertyHasChanged("HallucinogensFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _hallucinogensLastUseAge
        /// </summary>
        public string HallucinogensLastUseAge
        {
            get { return _hallucinogensLastUseAge; }
            set
            {
                if (value != _hallucinogensLastUseAge)
                {
                    _hallucinogensLastUseAge = value;
                    PropertyHasChanged("HallucinogensLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _hallucinogensCurrentUse
        /// </summary>
        public bool HallucinogensCurrentUse
        {
            get { return _hallucinogensCurrentUse; }
            set
            {
                if (value != _hallucinogensCurrentUse)
                {
                    _hallucinogensCurrentUse = value;
                    PropertyHasChanged("HallucinogensCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _hallucinogensFrequency
        /// </summary>
        public string HallucinogensFrequency
        {
            get { return _hallucinogensFrequency; }
            set
            {
                if (value != _hallucinogensFrequency)
                {
                    _hallucinogensFrequency = value;
                    PropertyHasChanged("HallucinogensFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _hallucinogensAmount
        /// </summary>
        public string HallucinogensAmount
        {
            get { return _hallucinogensAmount; }
            set
            {
                if (value != _hallucinogensAmount)
                {
                    _hallucinogensAmount = value;
                    PropertyHasChanged("HallucinogensAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inhalants
        /// </summary>
        public bool Inhalants
        {
            get { return _inhalants; }
            set
            {
                if (value != _inhalants)
                {
                    _inhalants = value;
                    PropertyHasChanged("Inhalants");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inhalantsFirstUseAge
        /// </summary>
        public string InhalantsFirstUseAge
        {
            get { return _inhalantsFirstUseAge; }
            set
            {
                if (value != _inhalantsFirstUseAge)
                {
                    _inhalantsFirstUseAge = value;
                    PropertyHasChanged("InhalantsFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inhalantsLastUseAge
        /// </summary>
        public string InhalantsLastUseAge
        {
            get { return _inhalantsLastUseAge; }
            set
            {
                if (value != _inhalantsLastUseAge)
                {
                    _inhalantsLastUseAge = value;
                    PropertyHasChanged("InhalantsLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inhalantsCurrentUse
        /// </summary>
        public bool InhalantsCurrentUse
        {
            get { return _inhalantsCurrentUse; }
            set
            {
                if (value != _inhalantsCurrentUse)
                {
                    _inhalantsCurrentUse = value;
                    PropertyHasChanged("InhalantsCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inhalantsFrequency
        /// </summary>
        public string InhalantsFrequency
        {
            get { return _inhalantsFrequency; }
            set
            {
                if (value != _inhalantsFrequency)
                {
                    _inhalantsFrequency = value;
                    PropertyHasChanged("InhalantsFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _inhalantsAmount
        /// </summary>
        public string InhalantsAmount
        {
            get { return _inhalantsAmount; }
            set
            {
                if (value != _inhalantsAmount)
                {
                    _inhalantsAmount = value;
                    PropertyHasChanged("InhalantsAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _marijuana
        /// </summary>
        public bool Marijuana
        {
            get { return _marijuana; }
            set
            {
                if (value != _marijuana)
                {
                    _marijuana = value;
                    PropertyHasChanged("Marijuana");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _marijuanaHashishFirstUseAge
        /// </summary>
        public string MarijuanaHashishFirstUseAge
        {
            // Uses the "MarijuanaHashish" prefix, which must match the rule key
            // "MarijuanaHashishFirstUseAge".
            get { return _marijuanaHashishFirstUseAge; }
            set
            {
                if (value != _marijuanaHashishFirstUseAge)
                {
                    _marijuanaHashishFirstUseAge = value;
                    PropertyHasChanged("MarijuanaHashishFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _marijuanaHashishLastUseAge
        /// </summary>
        public string MarijuanaHashishLastUseAge
        {
            get { return _marijuanaHashishLastUseAge; }
            set
            {
                if (value != _marijuanaHashishLastUseAge)
                {
                    _marijuanaHashishLastUseAge = value;
                    PropertyHasChanged("MarijuanaHashishLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _marijuanaHashishCurrentUse
        /// </summary>
        public bool MarijuanaHashishCurrentUse
        {
            get { return _marijuanaHashishCurrentUse; }
            set
            {
                if (value != _marijuanaHashishCurrentUse)
                {
                    _marijuanaHashishCurrentUse = value;
                    PropertyHasChanged("MarijuanaHashishCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _marijuanaHashishFrequency
        /// </summary>
        public string MarijuanaHashishFrequency
        {
            get { return _marijuanaHashishFrequency; }
            set
            {
                if (value != _marijuanaHashishFrequency)
                {
                    _marijuanaHashishFrequency = value;
                    PropertyHasChanged("MarijuanaHashishFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _marijuanaHashishAmount
        /// </summary>
        public string MarijuanaHashishAmount
        {
            get { return _marijuanaHashishAmount; }
            set
            {
                if (value != _marijuanaHashishAmount)
                {
                    _marijuanaHashishAmount = value;
                    PropertyHasChanged("MarijuanaHashishAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _pCP
        /// </summary>
        public bool PCP
        {
            // The property is PCP and reports "PCP". The backing field's different casing does not
            // matter to the name strings.
            get { return _pCP; }
            set
            {
                if (value != _pCP)
                {
                    _pCP = value;
                    PropertyHasChanged("PCP");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _pCPFirstUseAge
        /// </summary>
        public string PCPFirstUseAge
        {
            get { return _pCPFirstUseAge; }
            set
            {
                if (value != _pCPFirstUseAge)
                {
                    _pCPFirstUseAge = value;
                    PropertyHasChanged("PCPFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _pCPLastUseAge
        /// </summary>
        public string PCPLastUseAge
        {
            get { return _pCPLastUseAge; }
            set
            {
                if (value != _pCPLastUseAge)
                {
                    _pCPLastUseAge = value;
                    PropertyHasChanged("PCPLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _pCPCurrentUse
        /// </summary>
        public bool PCPCurrentUse
        {
            get { return _pCPCurrentUse; }
            set
            {
                if (value != _pCPCurrentUse)
                {
                    _pCPCurrentUse = value;
                    PropertyHasChanged("PCPCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _pCPFrequency
        /// </summary>
        public string PCPFrequency
        {
            get { return _pCPFrequency; }
            set
            {
                if (value != _pCPFrequency)
                {
                    _pCPFrequency = value;
                    PropertyHasChanged("PCPFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _pCPAmount
        /// </summary>
        public string PCPAmount
        {
            get { return _pCPAmount; }
            set
            {
                if (value != _pCPAmount)
                {
                    _pCPAmount = value;
                    PropertyHasChanged("PCPAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _opioids
        /// </summary>
        public bool Opioids
        {
            get { return _opioids; }
            set
            {
                if (value != _opioids)
                {
                    _opioids = value;
                    PropertyHasChanged("Opioids");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _opioidsFirstUseAge
        /// </summary>
        public string OpioidsFirstUseAge
        {
            get { return _opioidsFirstUseAge; }
            set
            {
                if (value != _opioidsFirstUseAge)
                {
                    _opioidsFirstUseAge = value;
                    PropertyHasChanged("OpioidsFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _opioidsLastUseAge
        /// </summary>
        public string OpioidsLastUseAge
        {
            get { return _opioidsLastUseAge; }
            set
            {
                if (value != _opioidsLastUseAge)
                {
                    _opioidsLastUseAge = value;
                    PropertyHasChanged("OpioidsLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _opioidsCurrentUse
        /// </summary>
        public bool OpioidsCurrentUse
        {
            get { return _opioidsCurrentUse; }
            set
            {
                if (value != _opioidsCurrentUse)
                {
                    _opioidsCurrentUse = value;
                    PropertyHasChanged("OpioidsCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _opioidsFrequency
        /// </summary>
        public string OpioidsFrequency
        {
            get { return _opioidsFrequency; }
            set
            {
                if (value != _opioidsFrequency)
                {
                    _opioidsFrequency = value;
                    PropertyHasChanged("OpioidsFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _opioidsAmount
        /// </summary>
        public string OpioidsAmount
        {
            get { return _opioidsAmount; }
            set
            {
                if (value != _opioidsAmount)
                {
                    _opioidsAmount = value;
                    PropertyHasChanged("OpioidsAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescription
        /// </summary>
        public bool Prescription
        {
            get { return _prescription; }
            set
            {
                if (value != _prescription)
                {
                    _prescription = value;
                    PropertyHasChanged("Prescription");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescriptionDetail
        /// </summary>
        public string PrescriptionDetail
        {
            // Extra free-text field specific to the prescription block. It has no length rule,
            // unlike PrescriptionDescription.
            get { return _prescriptionDetail; }
            set
            {
                if (value != _prescriptionDetail)
                {
                    _prescriptionDetail = value;
                    PropertyHasChanged("PrescriptionDetail");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescriptionFirstUseAge
        /// </summary>
        public string PrescriptionFirstUseAge
        {
            get { return _prescriptionFirstUseAge; }
            set
            {
                if (value != _prescriptionFirstUseAge)
                {
                    _prescriptionFirstUseAge = value;
                    PropertyHasChanged("PrescriptionFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescriptionLastUseAge
        /// </summary>
        public string PrescriptionLastUseAge
        {
            get { return _prescriptionLastUseAge; }
            set
            {
                if (value != _prescriptionLastUseAge)
                {
                    _prescriptionLastUseAge = value;
                    PropertyHasChanged("PrescriptionLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescriptionCurrentUse
        /// </summary>
        public bool PrescriptionCurrentUse
        {
            get { return _prescriptionCurrentUse; }
            set
            {
                if (value != _prescriptionCurrentUse)
                {
                    _prescriptionCurrentUse = value;
                    PropertyHasChanged("PrescriptionCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescriptionFrequency
        /// </summary>
        public string PrescriptionFrequency
        {
            get { return _prescriptionFrequency; }
            set
            {
                if (value != _prescriptionFrequency)
                {
                    _prescriptionFrequency = value;
                    PropertyHasChanged("PrescriptionFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescriptionAmount
        /// </summary>
        public string PrescriptionAmount
        {
            get { return _prescriptionAmount; }
            set
            {
                if (value != _prescriptionAmount)
                {
                    _prescriptionAmount = value;
                    PropertyHasChanged("PrescriptionAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _prescriptionDescription
        /// </summary>
        public string PrescriptionDescription
        {
            // The only prescription string with a 100-character limit instead of 50. The limit is
            // set by the "PrescriptionDescription" rule.
            get { return _prescriptionDescription; }
            set
            {
                if (value != _prescriptionDescription)
                {
                    _prescriptionDescription = value;
                    PropertyHasChanged("PrescriptionDescription");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherSubstance
        /// </summary>
        public bool OtherSubstance
        {
            get { return _otherSubstance; }
            set
            {
                if (value != _otherSubstance)
                {
                    _otherSubstance = value;
                    PropertyHasChanged("OtherSubstance");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherSubstanceDetail
        /// </summary>
        public string OtherSubstanceDetail
        {
            // Free text for the other-substance block, not length-checked here. It changes nothing
            // on OtherSubstance.
            get { return _otherSubstanceDetail; }
            set
            {
                if (value != _otherSubstanceDetail)
                {
                    _otherSubstanceDetail = value;
                    PropertyHasChanged("OtherSubstanceDetail");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherFirstUseAge
        /// </summary>
        public string OtherFirstUseAge
        {
            get { return _otherFirstUseAge; }
            set
            {
                if (value != _otherFirstUseAge)
                {
                    _otherFirstUseAge = value;
                    PropertyHasChanged("OtherFirstUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherLastUseAge
        /// </summary>
        public string OtherLastUseAge
        {
            get { return _otherLastUseAge; }
            set
            {
                if (value != _otherLastUseAge)
                {
                    _otherLastUseAge = value;
                    PropertyHasChanged("OtherLastUseAge");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherDescription
        /// </summary>
        public string OtherDescription
        {
            // Limited to 100 characters by the "OtherDescription" rule, matching the limit used
            // for PrescriptionDescription.
            get { return _otherDescription; }
            set
            {
                if (value != _otherDescription)
                {
                    _otherDescription = value;
                    PropertyHasChanged("OtherDescription");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherCurrentUse
        /// </summary>
        public bool OtherCurrentUse
        {
            // Current-use flag for the other-substance block. It is set independently of
            // OtherSubstance.
            get { return _otherCurrentUse; }
            set
            {
                if (value != _otherCurrentUse)
                {
                    _otherCurrentUse = value;
                    PropertyHasChanged("OtherCurrentUse");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherFrequency
        /// </summary>
        public string OtherFrequency
        {
            get { return _otherFrequency; }
            set
            {
                if (value != _otherFrequency)
                {
                    _otherFrequency = value;
                    PropertyHasChanged("OtherFrequency");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _otherAmount
        /// </summary>
        public string OtherAmount
        {
            get { return _otherAmount; }
            set
            {
                if (value != _otherAmount)
                {
                    _otherAmount = value;
                    PropertyHasChanged("OtherAmount");
                }
            }
        }
        /// <summary>
        /// Gets or sets the _suicideAttempts
        /// </summary>
        public bool SuicideAttempts
        {
            // Last settable property. It stores an answer separate from SuicideImpulse and is not
            // validated.
            get { return _suicideAttempts; }
            set
            {
                if (value != _suicideAttempts)
                {
                    _suicideAttempts = value;
                    // Reports "SuicideAttempts", the same pattern as every other setter in this
                    // class.
                    PropertyHasChanged("SuicideAttempts");
                }
            }
        }

        #endregion

		#region Public Methods

        /// <summary>
        /// Returns the Biopsychosocial Substance Use History for the current Episode
        /// </summary>
        /// <param name="episodeID">The Episode ID for the current Episode</param>
        /// <returns>A populated Biopsychosocial Substance Use History</returns>
        public static BiopsychosocialSubstanceUseHistory GetByEpisodeID(int episodeID)
        {
            // The parameter name "@EpisodeID" must match the placeholder in the SQL text below.
            // The value is bound as a parameter rather than concatenated into the query string.
            DbParameter[] paramList = {
				Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID)
			};
            // The reader sits in a using block, so it is disposed when the block exits, whether by
            // the return below or by an exception from Fill or the query. SELECT * means the
            // columns returned follow the table's current definition.
            using (DbDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
                "SELECT * FROM BiopsychosocialSubstanceUseHistory WHERE EpisodeID = @EpisodeID",
                paramList))
            {

            // A bare instance is made here. It is only used when the query returns a row.
            BiopsychosocialSubstanceUseHistory biopsychosocialSubstanceUseHistory = new BiopsychosocialSubstanceUseHistory();

            // Only the first row is read. With no ORDER BY, if several rows share the episode ID,
            // which row becomes the result depends on the database, and the rest are ignored.
            if (reader.Read())
            {
                // The object is populated from the current row while the reader is still open,
                // which is required because the reader is disposed on leaving the using block.
                biopsychosocialSubstanceUseHistory.Fill(reader);
            }
            else
            {
                // No row for this episode: the result comes from CreateNew instead, so callers get
                // an object rather than null for an episode with no saved history.
                biopsychosocialSubstanceUseHistory = CreateNew();
                // Goes through the property setter, so the change is reported when episodeID
                // differs from the new object's value. For example, episodeID 42 on a fresh object
                // reports "EpisodeID", while episodeID 0 leaves the object with no reported
                // change.
                biopsychosocialSubstanceUseHistory.EpisodeID = episodeID;
            }
            // The returned object either came from the first matching row or is a new object bound
            // to the requested episode. It is never null on this path.
            return biopsychosocialSubstanceUseHistory;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Defines the business rules that compose the validation logic
        /// </summary>
        protected override void AddBusinessRules()
        {
            // Registers one StringMaxLength rule per property name. The names are plain strings,
            // so a renamed property loses its rule unless its entry here is renamed as well. The
            // five treatment age fields come first, each limited to 50.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OutpatientAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("InpatientAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("TwelveStepAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("StoppedSelfAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OtherTreatmentAge", 50));
            // From here the rules cover each substance block in declaration order: first-use age,
            // last-use age, frequency and amount, all at 50.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AlcoholFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AlcoholLastUseAge", 50));
            // Frequency and amount are free text, so this length cap is the only check on them in
            // this class.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AlcoholFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AlcoholAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AmphetaminesSpeedFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AmphetaminesSpeedLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AmphetaminesSpeedFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("AmphetaminesSpeedAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("BarbituratesOwnersFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("BarbituratesOwnersLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("BarbituratesOwnersFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("BarbituratesOwnersAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CocaineFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CocaineLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CocaineFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CocaineAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CrackCocaineFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CrackCocaineLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CrackCocaineFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("CrackCocaineAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("HallucinogensFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("HallucinogensLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("HallucinogensFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("HallucinogensAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("InhalantsFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("InhalantsLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("InhalantsFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("InhalantsAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MarijuanaHashishFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MarijuanaHashishLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MarijuanaHashishFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("MarijuanaHashishAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PCPFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PCPLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PCPFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PCPAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OpioidsFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OpioidsLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OpioidsFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OpioidsAmount", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PrescriptionFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PrescriptionLastUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PrescriptionFrequency", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PrescriptionAmount", 50));
            // PrescriptionDescription is allowed 100 characters, double the limit of the other
            // prescription strings. The prescription detail field has no entry in this list.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PrescriptionDescription", 100));
            // The other-substance block uses the shorter key names "OtherFirstUseAge" and
            // "OtherLastUseAge", matching the properties rather than the block's flag name.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OtherFirstUseAge", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OtherLastUseAge", 50));
            // The second 100-character limit, matching the one on PrescriptionDescription.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OtherDescription", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OtherFrequency", 50));
            // Last rule. Bool properties and the five detail strings (family, treatment,
            // consequence, prescription and other substance) have no rules in this method.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("OtherAmount", 50));
        }
        #endregion

        #endregion
    }
}
