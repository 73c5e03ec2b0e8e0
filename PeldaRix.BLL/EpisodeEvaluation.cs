/*
 * Holds one evaluation record as a business object: free-text observations, three groups of
 * checkbox flags (thought process, hallucinations, delusions), and five risk areas, each with a
 * pick-list level, a last date and a note. Every setter compares the new value with the stored one
 * and, only when they differ, stores it and calls PropertyHasChanged with the property's name. In
 * each flag group a summary flag ("logical", "none") and its detail flags keep each other
 * consistent: setting the summary true clears every detail, and setting any detail true clears the
 * summary. AddBusinessRules registers 100-character limits on seventeen observation strings.
 */
#region Usings

using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

#endregion

namespace PeldaRix.BLL
{
    /// <summary>
    /// Passing its own type as BusinessObject's generic argument ties the base class's typed
    /// members to EpisodeEvaluation, and [Serializable] lets the runtime serializer include all of
    /// these private fields.
    /// </summary>
    [Serializable]
    public class EpisodeEvaluation : BusinessObject<EpisodeEvaluation>
    {
        #region Fields

        /// <summary>
        /// No member of this class ever assigns this field, so a freshly created instance reports 0
        /// through both GetPrimaryKey and EpisodeEvaluationID.
        /// </summary>
        private int _episodeEvaluationID;
        /// <summary>
        /// DateTime.Today is read once, when the instance is created, and carries a midnight time
        /// part. An object created late one evening and saved after midnight therefore keeps the
        /// earlier day unless EvaluationDate is set.
        /// </summary>
        private DateTime _evaluationDate = DateTime.Today;
        /// <summary>
        /// Unlike the observation strings below, the summary gets no length rule in
        /// AddBusinessRules, so its size is not checked by this class.
        /// </summary>
        private string _impressionSummary;
        /// <summary>
        /// These seventeen observation strings start as null, and each is registered in
        /// AddBusinessRules with a 100-character limit under its property name.
        /// </summary>
        private string _appearance;
        private string _mood;
        private string _attitude;
        private string _affect;
        private string _speech;
        private string _motorActivity;
        private string _orientation;
        private string _simpleCalculations;
        private string _serialSevens;
        private string _immediateMemory;
        private string _remoteMemory;
        private string _generalKnowledge;
        private string _proverbInterpretations;
        private string _similaritiesDifferences;
        private string _judgement;
        private string _insight;
        private string _intelligence;
        /// <summary>
        /// Starts true while all seven detail flags start false. A new object therefore already
        /// meets the rule the setters keep: the summary flag and any true detail flag are never
        /// both true after a setter runs.
        /// </summary>
        private bool _isLogicalAndOrganized=true;
        /// <summary>
        /// Setting any of these seven detail flags to true through its property forces
        /// _isLogicalAndOrganized to false. Setting one back to false never restores it.
        /// </summary>
        private bool _isIllogical;
        private bool _isLooseAssociations;
        private bool _isTangential;
        private bool _isDisorganized;
        private bool _isFlightOfIdeas;
        private bool _isBlocking;
        private bool _isObsessive;
        /// <summary>
        /// Starts true with the three hallucination detail flags false, matching the rule kept by
        /// HasHalNone and its detail setters.
        /// </summary>
        private bool _hasHalNone=true;
        private bool _hasHalAuditory;
        private bool _hasHalVisual;
        private bool _hasHalOlfactory;
        /// <summary>
        /// Starts true with the seven delusion detail flags false. HasDelNone and the HasDel detail
        /// setters keep them from being true together.
        /// </summary>
        private bool _hasDelNone=true;
        private bool _hasDelPersecutory;
        private bool _hasDelActionsControlled;
        private bool _hasDelThoughtsControlled;
        private bool _hasDelGrandiosity;
        private bool _hasDelBizarre;
        private bool _hasDelSomatic;
        private bool _hasDelInfidelity;

        /// <summary>
        /// All five risk fields carry the same PickList name, so they draw their levels from one
        /// shared list. Each starts as null until a value is assigned.
        /// </summary>
        [PickList("Risk Level")] private PickListValue _suicideRisk;
        [PickList("Risk Level")] private PickListValue _violenceRisk;
        [PickList("Risk Level")] private PickListValue _childAbuseRisk;
        [PickList("Risk Level")] private PickListValue _partnerAbuseRisk;
        [PickList("Risk Level")] private PickListValue _elderAbuseRisk;

        /// <summary>
        /// These dates are nullable and start as null. The setters accept null, so a recorded date
        /// can be cleared again.
        /// </summary>
        private DateTime? _suicideLastDate;
        private DateTime? _violenceLastDate;
        private DateTime? _childAbuseLastDate;
        private DateTime? _partnerAbuseLastDate;
        private DateTime? _elderAbuseLastDate;

        /// <summary>
        /// None of the five risk notes has a length rule in AddBusinessRules, and no setter trims
        /// or checks them.
        /// </summary>
        private string _suicideRiskNote;
        private string _violenceRiskNote;
        private string _childAbuseRiskNote;
        private string _partnerAbuseRiskNote;
        private string _elderAbuseRiskNote;

        #endregion

        #region Primary Key

        /// <summary>
        /// Get the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetPrimaryKey()
        {
            // Boxes the int, so callers get an object holding 0 for an instance whose ID was never
            // assigned.
            return _episodeEvaluationID;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets EpisodeEvaluationID.
        /// </summary>
        /// <value>The EpisodeEvaluationID.</value>
        public int EpisodeEvaluationID
        {
            // Read-only, because no setter exists. The key can only be read through this property,
            // never changed.
            get { return _episodeEvaluationID; }
        }

        /// <summary>
        /// Gets or sets EvaluationDate.
        /// </summary>
        /// <value>The EvaluationDate.</value>
        public DateTime EvaluationDate
        {
            get { return _evaluationDate; }
            set
            {
                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and raises no notification.
                if (value != _evaluationDate)
                {
                    _evaluationDate = value;
                    // Example: setting EvaluationDate to today on a new instance does nothing,
                    // because the field already holds DateTime.Today. Setting it to yesterday
                    // stores it and raises "EvaluationDate" once.
                    PropertyHasChanged("EvaluationDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets ImpressionSummary.
        /// </summary>
        /// <value>The ImpressionSummary.</value>
        public string ImpressionSummary
        {
            get { return _impressionSummary; }
            set
            {
                // String != compares contents ordinally, so null to "" counts as a change, and so
                // does a change in letter case alone. Setting the identical text again raises
                // nothing.
                if (value != _impressionSummary)
                {
                    _impressionSummary = value;
                    PropertyHasChanged("ImpressionSummary");
                }
            }
        }

        /// <summary>
        /// Gets or sets Appearance.
        /// </summary>
        /// <value>The Appearance.</value>
        public string Appearance
        {
            get { return _appearance; }
            set
            {
                // This guard keeps a rebind of the same text from raising a change and marking the
                // object as altered.
                if (value != _appearance)
                {
                    _appearance = value;
                    // The name passed here must match the string used in AddBusinessRules, or the
                    // length rule for this property is checked under another name.
                    PropertyHasChanged("Appearance");
                }
            }
        }

        /// <summary>
        /// Gets or sets Mood.
        /// </summary>
        /// <value>The Mood.</value>
        public string Mood
        {
            get { return _mood; }
            set
            {
                if (value != _mood)
                {
                    _mood = value;
                    // As with every setter here, the notification comes after the field is
                    // written, so anything reacting to "Mood" already sees the new value.
                    PropertyHasChanged("Mood");
                }
            }
        }

        /// <summary>
        /// Gets or sets Attitude.
        /// </summary>
        /// <value>The Attitude.</value>
        public string Attitude
        {
            get { return _attitude; }
            set
            {
                if (value != _attitude)
                {
                    _attitude = value;
                    // Same compare-store-notify sequence as the other text setters. Null is
                    // accepted and stored as is.
                    PropertyHasChanged("Attitude");
                }
            }
        }

        /// <summary>
        /// Gets or sets Affect.
        /// </summary>
        /// <value>The Affect.</value>
        public string Affect
        {
            get { return _affect; }
            set
            {
                if (value != _affect)
                {
                    _affect = value;
                    PropertyHasChanged("Affect");
                }
            }
        }

        /// <summary>
        /// Gets or sets Speech.
        /// </summary>
        /// <value>The Speech.</value>
        public string Speech
        {
            get { return _speech; }
            set
            {
                if (value != _speech)
                {
                    _speech = value;
                    // A change is raised only when the text actually differs from the stored
                    // value.
                    PropertyHasChanged("Speech");
                }
            }
        }

        /// <summary>
        /// Gets or sets MotorActivity.
        /// </summary>
        /// <value>The MotorActivity.</value>
        public string MotorActivity
        {
            get { return _motorActivity; }
            set
            {
                if (value != _motorActivity)
                {
                    _motorActivity = value;
                    PropertyHasChanged("MotorActivity");
                }
            }
        }

        /// <summary>
        /// Gets or sets Orientation.
        /// </summary>
        /// <value>The Orientation.</value>
        public string Orientation
        {
            get { return _orientation; }
            set
            {
                if (value != _orientation)
                {
                    _orientation = value;
                    // Orientation follows the same pattern. Its 100-character limit is registered
                    // separately in AddBusinessRules under this same name.
                    PropertyHasChanged("Orientation");
                }
            }
        }

        /// <summary>
        /// Gets or sets SimpleCalculations.
        /// </summary>
        /// <value>The SimpleCalculations.</value>
        public string SimpleCalculations
        {
            get { return _simpleCalculations; }
            set
            {
                if (value != _simpleCalculations)
                {
                    _simpleCalculations = value;
                    PropertyHasChanged("SimpleCalculations");
                }
            }
        }

        /// <summary>
        /// Gets or sets SerialSevens.
        /// </summary>
        /// <value>The SerialSevens.</value>
        public string SerialSevens
        {
            get { return _serialSevens; }
            set
            {
                if (value != _serialSevens)
                {
                    _serialSevens = value;
                    // Null and empty values are both accepted. AddBusinessRules applies the same
                    // 100-character limit whichever one is stored.
                    PropertyHasChanged("SerialSevens");
                }
            }
        }

        /// <summary>
        /// Gets or sets ImmediateMemory.
        /// </summary>
        /// <value>The ImmediateMemory.</value>
        public string ImmediateMemory
        {
            get { return _immediateMemory; }
            set
            {
                if (value != _immediateMemory)
                {
                    _immediateMemory = value;
                    PropertyHasChanged("ImmediateMemory");
                }
            }
        }

        /// <summary>
        /// Gets or sets RemoteMemory.
        /// </summary>
        /// <value>The RemoteMemory.</value>
        public string RemoteMemory
        {
            get { return _remoteMemory; }
            set
            {
                if (value != _remoteMemory)
                {
                    _remoteMemory = value;
                    // Renaming this property requires changing both this string and the matching
                    // one in AddBusinessRules.
                    PropertyHasChanged("RemoteMemory");
                }
            }
        }

        /// <summary>
        /// Gets or sets GeneralKnowledge.
        /// </summary>
        /// <value>The GeneralKnowledge.</value>
        public string GeneralKnowledge
        {
            get { return _generalKnowledge; }
            set
            {
                if (value != _generalKnowledge)
                {
                    _generalKnowledge = value;
                    PropertyHasChanged("GeneralKnowledge");
                }
            }
        }

        /// <summary>
        /// Gets or sets ProverbInterpretations.
        /// </summary>
        /// <value>The ProverbInterpretations.</value>
        public string ProverbInterpretations
        {
            get { return _proverbInterpretations; }
            set
            {
                if (value != _proverbInterpretations)
                {
                    _proverbInterpretations = value;
                    // Only an actual change of text raises "ProverbInterpretations".
                    PropertyHasChanged("ProverbInterpretations");
                }
            }
        }

        /// <summary>
        /// Gets or sets SimilaritiesDifferences.
        /// </summary>
        /// <value>The SimilaritiesDifferences.</value>
        public string SimilaritiesDifferences
        {
            get { return _similaritiesDifferences; }
            set
            {
                if (value != _similaritiesDifferences)
                {
                    _similaritiesDifferences = value;
                    PropertyHasChanged("SimilaritiesDifferences");
                }
            }
        }

        /// <summary>
        /// Gets or sets Judgement.
        /// </summary>
        /// <value>The Judgement.</value>
        public string Judgement
        {
            get { return _judgement; }
            set
            {
                if (value != _judgement)
                {
                    _judgement = value;
                    // The same pattern applies. Its 100-character limit is registered in
                    // AddBusinessRules.
                    PropertyHasChanged("Judgement");
                }
            }
        }

        /// <summary>
        /// Gets or sets Insight.
        /// </summary>
        /// <value>The Insight.</value>
        public string Insight
        {
            get { return _insight; }
            set
            {
                if (value != _insight)
                {
                    _insight = value;
                    PropertyHasChanged("Insight");
                }
            }
        }

        /// <summary>
        /// Gets or sets Intelligence.
        /// </summary>
        /// <value>The Intelligence.</value>
        public string Intelligence
        {
            get { return _intelligence; }
            set
            {
                if (value != _intelligence)
                {
                    _intelligence = value;
                    // Intelligence is the last observation string with a length rule. The risk
                    // notes further down have none.
                    PropertyHasChanged("Intelligence");
                }
            }
        }

        /// <summary>
        /// Gets or sets IsLogicalAndOrganized.
        /// </summary>
        /// <value>The IsLogicalAndOrganized.</value>
        public bool IsLogicalAndOrganized
        {
            get { return _isLogicalAndOrganized; }
            set
            {
                // Nothing happens unless the value really changes. Setting true while it is
                // already true does not re-clear the detail flags.
                if (value != _isLogicalAndOrganized)
                {
                    _isLogicalAndOrganized = value;
                    // The own notification is raised before the detail flags are cleared, so a
                    // listener reacting to "IsLogicalAndOrganized" can still see the old detail
                    // values.
                    PropertyHasChanged("IsLogicalAndOrganized");
                    // Only the move to true cascades. Setting it to false leaves every detail flag
                    // as it was, so all eight flags can end up false together.
                    if (_isLogicalAndOrganized)
                    {
                        // The fields are written directly instead of through the detail setters.
                        // This avoids each setter's own compare and cascade, which would otherwise
                        // test _isLogicalAndOrganized again while it is being set.
                        _isIllogical = false;
                        _isLooseAssociations = false;
                        _isTangential = false;
                        _isDisorganized = false;
                        _isFlightOfIdeas = false;
                        _isBlocking = false;
                        _isObsessive = false;
                        // All seven names are raised even for flags that were already false.
                        // Example: with only IsTangential true, setting IsLogicalAndOrganized true
                        // clears it and raises eight notifications in total, counting the first.
                        PropertyHasChanged("IsIllogical");
                        PropertyHasChanged("IsLooseAssociations");
                        PropertyHasChanged("IsTangential");
                        PropertyHasChanged("IsDisorganized");
                        PropertyHasChanged("IsFlightOfIdeas");
                        PropertyHasChanged("IsBlocking");
                        PropertyHasChanged("IsObsessive");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsIllogical.
        /// </summary>
        /// <value>The IsIllogical.</value>
        public bool IsIllogical
        {
            get { return _isIllogical; }
            set
            {
                if (value != _isIllogical)
                {
                    _isIllogical = value;
                    PropertyHasChanged("IsIllogical");
                    // Only a detail flag turning true affects the summary flag. Example:
                    // IsIllogical set true while logical is true makes logical false. Setting
                    // IsIllogical false again leaves logical false even if no detail flag is still
                    // true.
                    if (_isIllogical && _isLogicalAndOrganized) {
                        _isLogicalAndOrganized = false;
                        // The field is written directly rather than through
                        // IsLogicalAndOrganized's setter. Going through the setter could cascade
                        // and clear detail flags.
                        PropertyHasChanged("IsLogicalAndOrganized");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsLooseAssociations.
        /// </summary>
        /// <value>The IsLooseAssociations.</value>
        public bool IsLooseAssociations
        {
            get { return _isLooseAssociations; }
            set
            {
                if (value != _isLooseAssociations)
                {
                    _isLooseAssociations = value;
                    PropertyHasChanged("IsLooseAssociations");
                    // Same one-way rule as IsIllogical: turning on loose associations turns off
                    // the logical flag, and turning it off changes nothing else.
                    if (_isLooseAssociations && _isLogicalAndOrganized) {
                        _isLogicalAndOrganized = false;
                        PropertyHasChanged("IsLogicalAndOrganized");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsTangential.
        /// </summary>
        /// <value>The IsTangential.</value>
        public bool IsTangential
        {
            get { return _isTangential; }
            set
            {
                if (value != _isTangential)
                {
                    _isTangential = value;
                    PropertyHasChanged("IsTangential");
                    // The second test skips the extra notification when the logical flag is
                    // already false.
                    if (_isTangential && _isLogicalAndOrganized) {
                        _isLogicalAndOrganized = false;
                        PropertyHasChanged("IsLogicalAndOrganized");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsDisorganized.
        /// </summary>
        /// <value>The IsDisorganized.</value>
        public bool IsDisorganized
        {
            get { return _isDisorganized; }
            set
            {
                if (value != _isDisorganized)
                {
                    _isDisorganized = value;
                    PropertyHasChanged("IsDisorganized");
                    // Turning on IsDisorganized clears the logical flag. It never touches the
                    // other six detail flags, so several details can be true together.
                    if (_isDisorganized && _isLogicalAndOrganized) {
                        _isLogicalAndOrganized = false;
                        PropertyHasChanged("IsLogicalAndOrganized");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsFlightOfIdeas.
        /// </summary>
        /// <value>The IsFlightOfIdeas.</value>
        public bool IsFlightOfIdeas
        {
            get { return _isFlightOfIdeas; }
            set
            {
                if (value != _isFlightOfIdeas)
                {
                    _isFlightOfIdeas = value;
                    PropertyHasChanged("IsFlightOfIdeas");
                    // Same rule: a true value here makes the summary and this detail mutually
                    // exclusive.
                    if (_isFlightOfIdeas && _isLogicalAndOrganized) {
                        _isLogicalAndOrganized = false;
                        PropertyHasChanged("IsLogicalAndOrganized");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsBlocking.
        /// </summary>
        /// <value>The IsBlocking.</value>
        public bool IsBlocking
        {
            get { return _isBlocking; }
            set
            {
                if (value != _isBlocking)
                {
                    _isBlocking = value;
                    PropertyHasChanged("IsBlocking");
                    // A blocking flag set to true forces IsLogicalAndOrganized to false and raises
                    // its name.
                    if (_isBlocking && _isLogicalAndOrganized) {
                        _isLogicalAndOrganized = false;
                        PropertyHasChanged("IsLogicalAndOrganized");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets IsObsessive.
        /// </summary>
        /// <value>The IsObsessive.</value>
        public bool IsObsessive
        {
            get { return _isObsessive; }
            set
            {
                if (value != _isObsessive)
                {
                    _isObsessive = value;
                    PropertyHasChanged("IsObsessive");
                    // IsObsessive completes the seven detail flags. Each one has this same check
                    // against the summary flag.
                    if (_isObsessive && _isLogicalAndOrganized) {
                        _isLogicalAndOrganized = false;
                        PropertyHasChanged("IsLogicalAndOrganized");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasHalNone.
        /// </summary>
        /// <value>The HasHalNone.</value>
        public bool HasHalNone
        {
            get { return _hasHalNone; }
            set
            {
                // Setting the same value again does nothing, so it does not re-clear the three
                // detail flags.
                if (value != _hasHalNone)
                {
                    _hasHalNone = value;
                    PropertyHasChanged("HasHalNone");
                    // Only turning "none" on clears the details. Turning it off leaves them
                    // untouched, which allows every hallucination flag to be false.
                    if (_hasHalNone)
                    {
                        // The fields are written directly, bypassing the detail setters. Their
                        // cascade would test _hasHalNone, which has already been set true.
                        _hasHalAuditory = false;
                        _hasHalVisual = false;
                        _hasHalOlfactory = false;
                        // All three names are raised even when the flags were already false.
                        // Example: with only HasHalVisual true, setting HasHalNone true raises
                        // four notifications in total.
                        PropertyHasChanged("HasHalAuditory");
                        PropertyHasChanged("HasHalVisual");
                        PropertyHasChanged("HasHalOlfactory");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasHalAuditory.
        /// </summary>
        /// <value>The HasHalAuditory.</value>
        public bool HasHalAuditory
        {
            get { return _hasHalAuditory; }
            set
            {
                if (value != _hasHalAuditory)
                {
                    _hasHalAuditory = value;
                    PropertyHasChanged("HasHalAuditory");
                    // Example: HasHalAuditory set true while HasHalNone is true turns HasHalNone
                    // off. Setting HasHalAuditory back to false does not turn HasHalNone on again.
                    if (_hasHalAuditory && _hasHalNone) {
                        _hasHalNone = false;
                        // Raised only when the "none" flag actually flipped, because of the second
                        // condition above.
                        PropertyHasChanged("HasHalNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasHalVisual.
        /// </summary>
        /// <value>The HasHalVisual.</value>
        public bool HasHalVisual
        {
            get { return _hasHalVisual; }
            set
            {
                if (value != _hasHalVisual)
                {
                    _hasHalVisual = value;
                    PropertyHasChanged("HasHalVisual");
                    // Same one-way rule as auditory: a true visual flag ends the "none" state.
                    if (_hasHalVisual && _hasHalNone) {
                        _hasHalNone = false;
                        PropertyHasChanged("HasHalNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasHalOlfactory.
        /// </summary>
        /// <value>The HasHalOlfactory.</value>
        public bool HasHalOlfactory
        {
            get { return _hasHalOlfactory; }
            set
            {
                if (value != _hasHalOlfactory)
                {
                    _hasHalOlfactory = value;
                    PropertyHasChanged("HasHalOlfactory");
                    // The third detail flag, with the same check, so no hallucination detail can
                    // stay true alongside HasHalNone.
                    if (_hasHalOlfactory && _hasHalNone) {
                        _hasHalNone = false;
                        PropertyHasChanged("HasHalNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelNone.
        /// </summary>
        /// <value>The HasDelNone.</value>
        public bool HasDelNone
        {
            get { return _hasDelNone; }
            set
            {
                // The guard keeps a repeated true from raising seven more notifications.
                if (value != _hasDelNone)
                {
                    _hasDelNone = value;
                    PropertyHasChanged("HasDelNone");
                    // As with hallucinations, only the move to true cascades. Setting it false
                    // keeps all current delusion flags.
                    if (_hasDelNone)
                    {
                        // The seven fields are cleared directly, so their setters' checks against
                        // _hasDelNone do not run.
                        _hasDelPersecutory = false;
                        _hasDelActionsControlled = false;
                        _hasDelThoughtsControlled = false;
                        _hasDelGrandiosity = false;
                        _hasDelBizarre = false;
                        _hasDelSomatic = false;
                        _hasDelInfidelity = false;
                        // Each detail name is raised regardless of its previous value. Setting
                        // HasDelNone true therefore always gives eight notifications in total.
                        PropertyHasChanged("HasDelPersecutory");
                        PropertyHasChanged("HasDelActionsControlled");
                        PropertyHasChanged("HasDelThoughtsControlled");
                        PropertyHasChanged("HasDelGrandiosity");
                        PropertyHasChanged("HasDelBizarre");
                        PropertyHasChanged("HasDelSomatic");
                        PropertyHasChanged("HasDelInfidelity");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelPersecutory.
        /// </summary>
        /// <value>The HasDelPersecutory.</value>
        public bool HasDelPersecutory
        {
            get { return _hasDelPersecutory; }
            set
            {
                if (value != _hasDelPersecutory)
                {
                    _hasDelPersecutory = value;
                    PropertyHasChanged("HasDelPersecutory");
                    // Example: HasDelPersecutory set true while HasDelNone is true makes
                    // HasDelNone false and raises both names. Later clearing it does not restore
                    // HasDelNone.
                    if (_hasDelPersecutory && _hasDelNone) {
                        _hasDelNone = false;
                        PropertyHasChanged("HasDelNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelActionsControlled.
        /// </summary>
        /// <value>The HasDelActionsControlled.</value>
        public bool HasDelActionsControlled
        {
            get { return _hasDelActionsControlled; }
            set
            {
                if (value != _hasDelActionsControlled)
                {
                    _hasDelActionsControlled = value;
                    PropertyHasChanged("HasDelActionsControlled");
                    // Same rule for controlled actions: turning it on ends the "none" state.
                    if (_hasDelActionsControlled && _hasDelNone) {
                        _hasDelNone = false;
                        PropertyHasChanged("HasDelNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelThoughtsControlled.
        /// </summary>
        /// <value>The HasDelThoughtsControlled.</value>
        public bool HasDelThoughtsControlled
        {
            get { return _hasDelThoughtsControlled; }
            set
            {
                if (value != _hasDelThoughtsControlled)
                {
                    _hasDelThoughtsControlled = value;
                    PropertyHasChanged("HasDelThoughtsControlled");
                    // Any true delusion detail, this one included, makes HasDelNone false.
                    if (_hasDelThoughtsControlled && _hasDelNone) {
                        _hasDelNone = false;
                        PropertyHasChanged("HasDelNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelGrandiosity.
        /// </summary>
        /// <value>The HasDelGrandiosity.</value>
        public bool HasDelGrandiosity
        {
            get { return _hasDelGrandiosity; }
            set
            {
                if (value != _hasDelGrandiosity)
                {
                    _hasDelGrandiosity = value;
                    PropertyHasChanged("HasDelGrandiosity");
                    // Only the transition to true touches HasDelNone. Turning it back to false
                    // leaves HasDelNone false.
                    if (_hasDelGrandiosity && _hasDelNone) {
                        _hasDelNone = false;
                        PropertyHasChanged("HasDelNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelBizarre.
        /// </summary>
        /// <value>The HasDelBizarre.</value>
        public bool HasDelBizarre
        {
            get { return _hasDelBizarre; }
            set
            {
                if (value != _hasDelBizarre)
                {
                    _hasDelBizarre = value;
                    PropertyHasChanged("HasDelBizarre");
                    // HasDelNone is written directly to keep its own setter's clearing of details
                    // from running.
                    if (_hasDelBizarre && _hasDelNone) {
                        _hasDelNone = false;
                        PropertyHasChanged("HasDelNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelSomatic.
        /// </summary>
        /// <value>The HasDelSomatic.</value>
        public bool HasDelSomatic
        {
            get { return _hasDelSomatic; }
            set
            {
                if (value != _hasDelSomatic)
                {
                    _hasDelSomatic = value;
                    PropertyHasChanged("HasDelSomatic");
                    // The same one-way check applies here.
                    if (_hasDelSomatic && _hasDelNone) {
                        _hasDelNone = false;
                        PropertyHasChanged("HasDelNone");
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets HasDelInfidelity.
        /// </summary>
        /// <value>The HasDelInfidelity.</value>
        public bool HasDelInfidelity
        {
            get { return _hasDelInfidelity; }
            set
            {
                if (value != _hasDelInfidelity)
                {
                    _hasDelInfidelity = value;
                    PropertyHasChanged("HasDelInfidelity");
                    // The last of the seven delusion details, with the same rule as the others.
                    if (_hasDelInfidelity && _hasDelNone) {
                        _hasDelNone = false;
                        PropertyHasChanged("HasDelNone");
                    }
                }
            }
        }

        /// <summary>
        /// Suicide risk.
        /// </summary>
        /// <value>
        /// The SuicideRisk.
        /// </value>
        public PickListValue SuicideRisk
        {
            get
            {
                return _suicideRisk;
            }
            set
            {
                // The comparison uses PickListValue's != operator. Assigning null clears the risk
                // level and raises "SuicideRisk" when one was set.
                if (value != _suicideRisk)
                {
                    _suicideRisk = value;
                    PropertyHasChanged("SuicideRisk");
                }
            }
        }

        /// <summary>
        /// Violence risk.
        /// </summary>
        /// <value>
        /// The ViolenceRisk.
        /// </value>
        public PickListValue ViolenceRisk
        {
            get
            {
                return _violenceRisk;
            }
            set
            {
                // A level is stored independently of ViolenceLastDate and ViolenceRiskNote. No
                // setter here keeps them in step.
                if (value != _violenceRisk)
                {
                    _violenceRisk = value;
                    PropertyHasChanged("ViolenceRisk");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ChildAbuseRisk.
        /// </summary>
        /// <value>
        /// The ChildAbuseRisk.
        /// </value>
        public PickListValue ChildAbuseRisk
        {
            get
            {
                return _childAbuseRisk;
            }
            set
            {
                // Same pattern as the other risk levels. The field's PickList attribute names the
                // list it comes from.
                if (value != _childAbuseRisk)
                {
                    _childAbuseRisk = value;
                    PropertyHasChanged("ChildAbuseRisk");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PartnerAbuseRisk.
        /// </summary>
        /// <value>
        /// The PartnerAbuseRisk.
        /// </value>
        public PickListValue PartnerAbuseRisk
        {
            get
            {
                return _partnerAbuseRisk;
            }
            set
            {
                // Unchanged values, as judged by !=, raise nothing.
                if (value != _partnerAbuseRisk)
                {
                    _partnerAbuseRisk = value;
                    PropertyHasChanged("PartnerAbuseRisk");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ElderAbuseRisk.
        /// </summary>
        /// <value>
        /// The ElderAbuseRisk.
        /// </value>
        public PickListValue ElderAbuseRisk
        {
            get
            {
                return _elderAbuseRisk;
            }
            set
            {
                // ElderAbuseRisk is the last of the five risk levels, all sharing the "Risk Level"
                // list.
                if (value != _elderAbuseRisk)
                {
                    _elderAbuseRisk = value;
                    PropertyHasChanged("ElderAbuseRisk");
                }
            }
        }

        /// <summary>
        /// Gets or sets SuicideLastDate.
        /// </summary>
        /// <value>The SuicideLastDate.</value>
        public DateTime? SuicideLastDate
        {
            get { return _suicideLastDate; }
            set
            {
                // Lifted nullable != treats two nulls as equal and null versus a date as
                // different. Example: null to a date raises, the same date again does not, and a
                // date back to null raises.
                if (value != _suicideLastDate)
                {
                    _suicideLastDate = value;
                    PropertyHasChanged("SuicideLastDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets ViolenceLastDate.
        /// </summary>
        /// <value>The ViolenceLastDate.</value>
        public DateTime? ViolenceLastDate
        {
            get { return _violenceLastDate; }
            set
            {
                // Time parts count in the comparison, so the same day with a different time is a
                // change.
                if (value != _violenceLastDate)
                {
                    _violenceLastDate = value;
                    PropertyHasChanged("ViolenceLastDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets ChildAbuseLastDate.
        /// </summary>
        /// <value>The ChildAbuseLastDate.</value>
        public DateTime? ChildAbuseLastDate
        {
            get { return _childAbuseLastDate; }
            set
            {
                // Nothing relates this date to ChildAbuseRisk. A date may be set while the level
                // is null.
                if (value != _childAbuseLastDate)
                {
                    _childAbuseLastDate = value;
                    PropertyHasChanged("ChildAbuseLastDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets PartnerAbuseLastDate.
        /// </summary>
        /// <value>The PartnerAbuseLastDate.</value>
        public DateTime? PartnerAbuseLastDate
        {
            get { return _partnerAbuseLastDate; }
            set
            {
                // Same nullable comparison as SuicideLastDate.
                if (value != _partnerAbuseLastDate)
                {
                    _partnerAbuseLastDate = value;
                    PropertyHasChanged("PartnerAbuseLastDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets ElderAbuseLastDate.
        /// </summary>
        /// <value>The ElderAbuseLastDate.</value>
        public DateTime? ElderAbuseLastDate
        {
            get { return _elderAbuseLastDate; }
            set
            {
                // Clearing the date to null is a real change and raises "ElderAbuseLastDate".
                if (value != _elderAbuseLastDate)
                {
                    _elderAbuseLastDate = value;
                    PropertyHasChanged("ElderAbuseLastDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets SuicideRiskNote.
        /// </summary>
        /// <value>The SuicideRiskNote.</value>
        public string SuicideRiskNote
        {
            get { return _suicideRiskNote; }
            set
            {
                // Risk notes have no length rule, so long text passes through this setter and the
                // validation rules alike.
                if (value != _suicideRiskNote)
                {
                    _suicideRiskNote = value;
                    PropertyHasChanged("SuicideRiskNote");
                }
            }
        }

        /// <summary>
        /// Gets or sets ViolenceRiskNote.
        /// </summary>
        /// <value>The ViolenceRiskNote.</value>
        public string ViolenceRiskNote
        {
            get { return _violenceRiskNote; }
            set
            {
                // Null versus "" counts as a change here, as with every string setter in this
                // class.
                if (value != _violenceRiskNote)
                {
                    _violenceRiskNote = value;
                    PropertyHasChanged("ViolenceRiskNote");
                }
            }
        }

        /// <summary>
        /// Gets or sets ChildAbuseRiskNote.
        /// </summary>
        /// <value>The ChildAbuseRiskNote.</value>
        public string ChildAbuseRiskNote
        {
            get { return _childAbuseRiskNote; }
            set
            {
                // Same compare-store-notify pattern as the other risk notes.
                if (value != _childAbuseRiskNote)
                {
                    _childAbuseRiskNote = value;
                    PropertyHasChanged("ChildAbuseRiskNote");
                }
            }
        }

        /// <summary>
        /// Gets or sets PartnerAbuseRiskNote.
        /// </summary>
        /// <value>The PartnerAbuseRiskNote.</value>
        public string PartnerAbuseRiskNote
        {
            get { return _partnerAbuseRiskNote; }
            set
            {
                // Only differing text raises "PartnerAbuseRiskNote".
                if (value != _partnerAbuseRiskNote)
                {
                    _partnerAbuseRiskNote = value;
                    PropertyHasChanged("PartnerAbuseRiskNote");
                }
            }
        }

        /// <summary>
        /// Gets or sets ElderAbuseRiskNote.
        /// </summary>
        /// <value>The ElderAbuseRiskNote.</value>
        public string ElderAbuseRiskNote
        {
            get { return _elderAbuseRiskNote; }
            set
            {
                // The last property. Like the other risk notes, its value is stored with no
                // validation.
                if (value != _elderAbuseRiskNote)
                {
                    _elderAbuseRiskNote = value;
                    PropertyHasChanged("ElderAbuseRiskNote");
                }
            }
        }

        #endregion

        /// <summary>
        /// Each call registers CommonRules.StringMaxLength for one property, named by string, with
        /// a limit of 100 characters. A misspelled name would attach the rule to no existing
        /// property. Example: a 101-character Mood value breaks the Mood rule, while a
        /// 101-character ImpressionSummary does not, because it has none.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Appearance", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Mood", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Attitude", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Affect", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Speech", 100));
            // The remaining calls are split over two lines but register the same kind of rule,
            // with the same 100-character limit.
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("MotorActivity", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Orientation", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("SimpleCalculations", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("SerialSevens", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("ImmediateMemory", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("RemoteMemory", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("GeneralKnowledge", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("ProverbInterpretations", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("SimilaritiesDifferences", 100));
            // Judgement, Insight and Intelligence complete the seventeen limited properties.
            // ImpressionSummary and the five risk notes are never registered.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Judgement", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Insight", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Intelligence", 100));
        }
    }
}
