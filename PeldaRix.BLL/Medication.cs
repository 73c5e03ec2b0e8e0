/*
 * Maps a medication row with an integer key, a pick-list type, a name and a custom flag.
 * Medications load either all together or for one type. Both queries fill a MedicationCollection
 * from a reader and close it before returning.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Interception;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data;
using System.Data.Common;
using FENRERA.Data.Utils;
using PeldaRix.Common;

namespace PeldaRix.BLL
{
    [Serializable]
    public class Medication : BusinessObject<Medication>
    {
        #region Private Fields
        private int _medicationID;
        /// <summary>
        /// The attribute ties the type field to the pick list named "Medication Type". The queries
        /// filter and sort on its MedicationTypeID column.
        /// </summary>
        [PickList("Medication Type")]
        private PickListValue _medicationType;
        private string _name;
        /// <summary>
        /// Defaults to false for new instances.
        /// </summary>
        private bool _isCustom;

        #endregion

        public override object GetPrimaryKey()
        {
            return _medicationID;
        }

        protected override void AddBusinessRules()
        {
            // Name is limited to 50 characters; no rule covers the type.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", 50));
        }

        #region Public Properties

        public int MedicationID
        {
            get { return _medicationID; }
        }

        public PickListValue MedicationType
        {
            get { return _medicationType; }
            set
            {
                // Changes are detected with !=, so for a PickListValue the result depends on that
                // type's equality operator: it is reference comparison unless the type overloads
                // the operator.
                if(value != _medicationType)
                {
                    _medicationType = value;
                    PropertyHasChanged("MedicationType");
                }
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if(value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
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


        #endregion

        public static MedicationCollection GetAll()
        {
            // Sorted by type ID first and then by name, so medications of one type sit next to
            // each other.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM Medication ORDER BY MedicationTypeID, Name");

            MedicationCollection list = new MedicationCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }

        public static MedicationCollection GetAllByType(PickListValue type)
        {
            // Reads the type's PickListValueID, so type must not be null. Results are sorted by
            // name only.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM Medication WHERE MedicationTypeID = " + type.PickListValueID.ToString() + " ORDER BY Name");

            MedicationCollection list = new MedicationCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }
    }
}
