/*
 * Represents a group of assessment instruments that owns a child AssessmentInstrumentCollection.
 * The constructor links that collection back to this group, and IsDirty reports a change in either
 * the group's own fields or the collection. GetAllWithInstruments and GetByGuid run two SELECTs in
 * one call and hand the whole DataSet to FillAll, so groups and their instruments load together.
 * GetInstruments queries active instruments into a separate list. Single-row queries return null
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Interception;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data;
using System.Data.Common;
using FENRERA.Data.Utils;
using PeldaRix.Common;
using System.Linq;

namespace PeldaRix.BLL
{
    [Serializable]
    [Lookup]
    public class InstrumentGroup : BusinessObject<InstrumentGroup>
    {
        #region Private Fields
        private int _instrumentGroupID;
        private string _description;
        private string _shortDescription;
        /// <summary>
        /// A new instance starts as custom (true), unlike Medication and Modality, whose flag
        /// defaults to false.
        /// </summary>
        private bool _isCustom = true;
        /// <summary>
        /// A fresh GUID is generated for each new instance. The property has only a getter, and
        /// GetByGuid matches on this column.
        /// </summary>
        private Guid _instrumentGroupGUID = Guid.NewGuid();
        private AssessmentInstrumentCollection _assessmentInstruments = new AssessmentInstrumentCollection();

        #endregion

        public InstrumentGroup()
        {
            // Sets the child collection's Parent to this group. This runs on every construction,
            // including the instances that the queries create before filling them.
            _assessmentInstruments.Parent = this;
        }

        public override object GetPrimaryKey()
        {
            return _instrumentGroupID;
        }

        #region Public Properties

        public int InstrumentGroupID
        {
            get { return _instrumentGroupID; }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    PropertyHasChanged("Description");
                }
            }
        }

        public string ShortDescription
        {
            get { return _shortDescription; }
            set
            {
                if (value != _shortDescription)
                {
                    _shortDescription = value;
                    PropertyHasChanged("ShortDescription");
                }
            }
        }
        public bool IsCustom
        {
            get { return _isCustom; }
            set
            {
                if (value != _isCustom)
                {
                    _isCustom = value;
                    PropertyHasChanged("IsCustom");
                }
            }
        }
        public Guid InstrumentGroupGUID
        {
            get { return _instrumentGroupGUID; }
        }
        public AssessmentInstrumentCollection AssessmentInstruments
        {
            get { return _assessmentInstruments; }
        }

        public override bool IsDirty
        {
            get
            {
                // A group counts as changed when its own properties changed or when its instrument
                // collection reports a change, even if no group field was touched.
                return base.IsDirty || _assessmentInstruments.IsDirty;
            }
        }

        public bool HasScores
        {
            // Returns false only when the description ends with "No Scores". For example, "Balance
            // - No Scores" gives false and "Balance" gives true. The match is case-sensitive.
            get { return !_description.EndsWith("No Scores"); }
        }


        #endregion

        public override void Delete(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            // A new object is never passed to the base Delete, so deleting an unsaved group does
            // nothing here.
            if (!IsNew)
            {
                base.Delete(parentObject, propertyMap);
            }
        }

        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ShortDescription", 25));
        }

        #region Static Queries

        public static InstrumentGroupCollection GetAll()
        {
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM InstrumentGroup");
            InstrumentGroupCollection list = new InstrumentGroupCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }

        public static InstrumentGroupCollection GetAllForOutcome()
        {
            // Leaves out the rows whose InstrumentGroupID is -1 or 1 and sorts the rest by
            // description.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM InstrumentGroup WHERE InstrumentGroupID NOT IN (-1, 1) ORDER BY Description");
            InstrumentGroupCollection list = new InstrumentGroupCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }

        public static InstrumentGroupCollection GetAllWithInstruments()
        {
            // Two result sets come back in one DataSet: all groups, then all instruments ordered
            // by group ID and order number. FillAll is given both tables.
            DataSet data = CurrentDataProvider.ExecuteDataSet(@"SELECT * FROM InstrumentGroup; 
        SELECT * FROM AssessmentInstrument ORDER BY InstrumentGroupID, OrderNumber");

            InstrumentGroupCollection list = new InstrumentGroupCollection();
            list.FillAll(data);

            return list;
        }

        public AssessmentInstrumentCollection GetInstruments()
        {
            // Returns only active instruments (IsInactive = 0) of this group, ordered by order
            // number. The result is a new list, so the AssessmentInstruments property is left
            // unchanged.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM AssessmentInstrument WHERE IsInactive = 0 AND InstrumentGroupID = " + _instrumentGroupID.ToString() + " ORDER BY OrderNumber");

            AssessmentInstrumentCollection list = new AssessmentInstrumentCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }

        public static InstrumentGroup GetByID(int id)
        {
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM InstrumentGroup WHERE InstrumentGroupID = " + id.ToString());
            if (datareader.Read())
            {
                InstrumentGroup item = new InstrumentGroup();
                item.Fill(datareader);
                datareader.Close();
                return item;
            }
            else
            {
                datareader.Close();
                return null;
            }
        }

        public static InstrumentGroup GetByGuid(Guid instrumentGroupGuid)
        {
            // The GUID is passed as a parameter, and both SELECTs in the batch use that same
            // parameter.
            var parameters = new List<DbParameter>
            {
                CurrentDataProvider.CreateParameter("@InstrumentGroupGUID", instrumentGroupGuid)
            };

            DataSet data = CurrentDataProvider.ExecuteDataSet(@"SELECT * FROM InstrumentGroup WHERE InstrumentGroupGUID = @InstrumentGroupGUID; 
        SELECT AssessmentInstrument.* FROM AssessmentInstrument INNER JOIN InstrumentGroup ON AssessmentInstrument.InstrumentGroupID = InstrumentGroup.InstrumentGroupID
        WHERE InstrumentGroup.InstrumentGroupGUID = @InstrumentGroupGUID", parameters.ToArray());

            // Returns null when the first table has no group row. Otherwise FillAll receives the
            // group table together with the table of that group's instruments.
            if (data.Tables[0].Rows.Count > 0)
            {
                InstrumentGroup item = new InstrumentGroup();
                item.FillAll(data);

                return item;
            }

            return null;
        }

        public static InstrumentGroup GetByInstrtument(int instrumentID)
        {
            // Finds the group of one instrument by joining on InstrumentGroupID; an unknown
            // instrument ID yields null.
            string select = @"SELECT InstrumentGroup.*
        FROM InstrumentGroup INNER JOIN AssessmentInstrument ON InstrumentGroup.InstrumentGroupID = AssessmentInstrument.InstrumentGroupID
        WHERE AssessmentInstrument.AssessmentInstrumentID = " + instrumentID.ToString();

            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, select);
            if (datareader.Read())
            {
                InstrumentGroup item = new InstrumentGroup();
                item.Fill(datareader);
                datareader.Close();
                return item;
            }
            else
            {
                datareader.Close();
                return null;
            }
        }
        #endregion
    }
}
