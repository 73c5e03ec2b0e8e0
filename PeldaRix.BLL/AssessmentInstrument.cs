/*
 * Describes one assessment instrument scale: a required scale description, a short code, an
 * optional order number, an inactive flag and a GUID created with each new object. Its
 * InstrumentGroup is loaded on first use through InstrumentGroup.GetByInstrtument and cached in a
 * field, and LongDescription and FullDescription both build their text from that group. Three
 * static methods read from the AssessmentInstrument table: one by GUID through a parameter, one by
 * ID, and one for all rows ordered by group and scale description. Each closes its reader before
 * returning.
 */
using System;
using System.Data;
using System.Data.Common;

using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Security;

namespace PeldaRix.BLL
{
    [Serializable]
    [Lookup]
    public class AssessmentInstrument : FENRERA.Data.BusinessObjects.BusinessObject<AssessmentInstrument>
    {
        private int _assessmentInstrumentID;
        private string _scaleDescription;
        private string _shortDescription;
        private short? _orderNumber;
        private bool _isInactive;
        /// <summary>
        /// Every new instance gets a fresh GUID. The property is read-only, so no member of this
        /// class replaces it.
        /// </summary>
        private Guid _assessmentInstrumentGUID = Guid.NewGuid();

        /// <summary>
        /// The cached group is filled on demand by the InstrumentGroup property, not at
        /// construction.
        /// </summary>
        [Column(false)]
        private InstrumentGroup _instrumentGroup;
        #region PROPERTIES
        //------------------------------------------------
        public override object GetPrimaryKey()
        {
            return _assessmentInstrumentID;
        }

        //------------------------------------------------
        public int AssessmentInstrumentID
        {
            get
            {
                return _assessmentInstrumentID;
            }
        }

        //------------------------------------------------
        public string ScaleDescription
        {
            get
            {
                return _scaleDescription;
            }
            set
            {
                if (value != _scaleDescription)
                {
                    _scaleDescription = value;
                    PropertyHasChanged("ScaleDescription");
                }
            }
        }

        //------------------------------------------------
        public string ShortDescription
        {
            get
            {
                return _shortDescription;
            }
            set
            {
                if (value != _shortDescription)
                {
                    _shortDescription = value;
                    PropertyHasChanged("ShortDescription");
                }
            }
        }

        //------------------------------------------------
        public short? OrderNumber
        {
            get
            {
                return _orderNumber;
            }
            set
            {
                if (value != _orderNumber)
                {
                    _orderNumber = value;
                    PropertyHasChanged("OrderNumber");
                }
            }
        }

        //------------------------------------------------
        public bool IsInactive
        {
            get
            {
                return _isInactive;
            }
            set
            {
                if (value != _isInactive)
                {
                    _isInactive = value;
                    PropertyHasChanged("IsInactive");
                }
            }
        }

        //------------------------------------------------
        public Guid AssessmentInstrumentGUID
        {
            get
            {
                return _assessmentInstrumentGUID;
            }
        }

        public string LongDescription
        {
            get
            {
                // With a group short description of "ABC" and a scale of "Depression", this gives
                // "ABC: Depression". A null or empty group short description leaves just the scale
                // description. Reading InstrumentGroup here loads the group if it is not cached
                // yet.
                string orderedDesc = _scaleDescription;
                if ( !string.IsNullOrEmpty(this.InstrumentGroup.ShortDescription))
                    orderedDesc = this.InstrumentGroup.ShortDescription + ": " + orderedDesc;
                return orderedDesc;
            }
        }

        public InstrumentGroup InstrumentGroup
        {
            get
            {
                // The group is fetched by this instrument's ID the first time it is asked for and
                // then reused. If the lookup yields null, the next access queries again.
                if (_instrumentGroup == null)
                    _instrumentGroup = InstrumentGroup.GetByInstrtument(_assessmentInstrumentID);
                return _instrumentGroup;
            }
        }

        public string FullDescription
        {
            get
            {
                // For a group description of "Mood" and a scale of "Anxiety", this returns "Mood -
                // Anxiety". Like LongDescription, it loads the group on first call.
                return this.InstrumentGroup.Description + " - " + this.ScaleDescription;
            }
        }
        #endregion

        //------------------------------------------------
        //------------------------------------------------
        protected override void AddBusinessRules()
        {
            // ScaleDescription must be present and at most 100 characters long; ShortDescription
            // may be empty but may not exceed 25 characters.
            ValidationRules.AddRule(CommonRules.StringRequired, "ScaleDescription");
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("ScaleDescription", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("ShortDescription", 25));
        }

        //------------------------------------------------
        //------------------------------------------------
        public static AssessmentInstrument GetByGuid(Guid assessmentInstrumentGuid)
        {
            DbParameter[] parameters = new DbParameter[1];
            // The GUID is passed as a named parameter that matches @AssessmentInstrumentGUID in
            // the query text.
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@AssessmentInstrumentGUID", assessmentInstrumentGuid);

            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
              "SELECT * FROM AssessmentInstrument WHERE AssessmentInstrumentGUID = @AssessmentInstrumentGUID", parameters);
            // Read moves to the first row, so the reader is positioned there before Fill is
            // called; any further matching rows are ignored. When there is no row, null is
            // returned.
            if (reader.Read())
            {
                AssessmentInstrument assessmentInstrument = new AssessmentInstrument();
                assessmentInstrument.Fill(reader);
                reader.Close();
                return assessmentInstrument;
            }
            else
            {
                // The reader is closed on both branches before returning.
                reader.Close();
                return null;
            }
        }

        //------------------------------------------------
        //------------------------------------------------
        public static AssessmentInstrument GetByID(int id)
        {
            // Follows the same single-row pattern as GetByGuid, keyed by the integer ID; an
            // unknown ID returns null.
            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM AssessmentInstrument WHERE AssessmentInstrumentID = " + id.ToString());
            if (reader.Read())
            {
                AssessmentInstrument item = new AssessmentInstrument();
                item.Fill(reader);
                reader.Close();
                return item;
            }
            else
            {
                reader.Close();
                return null;
            }
        }
        
        //------------------------------------------------
        //------------------------------------------------
        public static AssessmentInstrumentCollection GetAll()
        {
            // Inactive instruments are included, since the query does not filter on IsInactive.
            // Rows are grouped by InstrumentGroupID and sorted by scale description within each
            // group.
            IDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM AssessmentInstrument ORDER BY InstrumentGroupID, ScaleDescription");

            AssessmentInstrumentCollection collection = new AssessmentInstrumentCollection();
            collection.Fill(reader);
            reader.Close();
            return collection;
        }
    }
}
