/*
 * Records one test result: the AssessmentInstrument used, the test date, an optional decimal
 * score, two pick-list values for treatment phase and data source, and free-text testing details.
 * Setters store a value and call PropertyHasChanged only when it differs. InstrumentName reads
 * through the instrument to its LongDescription, and HasScore reads its lazily loaded
 * InstrumentGroup, so either can cause a database lookup on first use. No validation is added
 * beyond the base rules.
 */
using System;
using System.Data.Common;

using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Security;

namespace PeldaRix.BLL
{
    [Serializable]
    public class AssessmentResult : FENRERA.Data.BusinessObjects.BusinessObject<AssessmentResult>
    {
        private int _assessmentResultID;
        private AssessmentInstrument _assessmentInstrument;
        /// <summary>
        /// Nullable, yet a new result starts with today's date; only an explicit null clears it.
        /// </summary>
        private DateTime? _dateTested = DateTime.Today;
        /// <summary>
        /// Nullable, so a result can be stored without a score.
        /// </summary>
        private decimal? _scoreValue;
        [PickList("Treatment Phase")]
        private PickListValue _treatmentPhase;
        [PickList("Assessment Data Source")]
        private PickListValue _assessmentDataSource;
        private string _testingDetails;
        //------------------------------------------------
        public override object GetPrimaryKey()
        {
            return _assessmentResultID;
        }

        #region PROPERTIES
        //------------------------------------------------
        public int AssessmentResultID
        {
            get
            {
                return _assessmentResultID;
            }
        }

        //------------------------------------------------
        public AssessmentInstrument AssessmentInstrument
        {
            get
            {
                return _assessmentInstrument;
            }
            set
            {
                // Reference-type comparison uses an operator AssessmentInstrument defines, if any;
                // under plain identity, a separately loaded copy of the same instrument counts as
                // a change.
                if (value != _assessmentInstrument)
                {
                    _assessmentInstrument = value;
                    PropertyHasChanged("AssessmentInstrument");
                }
            }
        }

        //------------------------------------------------
        public DateTime? DateTested
        {
            get
            {
                return _dateTested;
            }
            set
            {
                if (value != _dateTested)
                {
                    _dateTested = value;
                    PropertyHasChanged("DateTested");
                }
            }
        }

        //------------------------------------------------
        public decimal? ScoreValue
        {
            get
            {
                return _scoreValue;
            }
            set
            {
                if (value != _scoreValue)
                {
                    _scoreValue = value;
                    PropertyHasChanged("ScoreValue");
                }
            }
        }

        //------------------------------------------------
        public PickListValue TreatmentPhase
        {
            get
            {
                return _treatmentPhase;
            }
            set
            {
                if (value != _treatmentPhase)
                {
                    _treatmentPhase = value;
                    PropertyHasChanged("TreatmentPhase");
                }
            }
        }

        //------------------------------------------------
        public PickListValue AssessmentDataSource
        {
            get
            {
                return _assessmentDataSource;
            }
            set
            {
                if (value != _assessmentDataSource)
                {
                    _assessmentDataSource = value;
                    PropertyHasChanged("AssessmentDataSource");
                }
            }
        }

        //------------------------------------------------
        public string TestingDetails
        {
            get
            {
                return _testingDetails;
            }
            set
            {
                if (value != _testingDetails)
                {
                    _testingDetails = value;
                    PropertyHasChanged("TestingDetails");
                }
            }
        }

        //------------------------------------------------
        public string InstrumentName
        {
            get
            {
                // Returns null rather than throwing when no instrument is set. Otherwise it
                // returns the group-prefixed LongDescription, which may load the instrument's
                // group.
                if (_assessmentInstrument == null)
                    return null;
                else
                    return _assessmentInstrument.LongDescription;
            }
        }

        //------------------------------------------------
        public bool HasScore
        {
            get
            {
                // Defaults to true when there is no instrument or the instrument has no group;
                // otherwise the group's HasScores decides. Reading InstrumentGroup here loads and
                // caches the group on first use.
                if (_assessmentInstrument == null || _assessmentInstrument.InstrumentGroup == null)
                    return true;
                else
                    return _assessmentInstrument.InstrumentGroup.HasScores;
            }
        }
        #endregion

        //------------------------------------------------
        //------------------------------------------------
        protected override void AddBusinessRules()
        {
            // Only the base rules apply, so ScoreValue and TestingDetails have no range or length
            // limit here.
            base.AddBusinessRules();
        }
    }
}
