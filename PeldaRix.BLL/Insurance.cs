/*
 * Maps an insurance row with an integer key, a name, a default gatekeeper and a default phone,
 * each string capped at 50 characters. GetAll loads every row into an InsuranceCollection, and
 * GetByID returns one instance or null. Both close their reader before returning.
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
    public class Insurance : BusinessObject<Insurance>
    {
        #region Private Fields
        private int _insuranceID;
        private string _name;
        private string _defaultGatekeeper;
        private string _defaultPhone; 

        #endregion

        /// <summary>
        /// Returns the integer ID. InsuranceID has only a getter, so callers cannot change the key.
        /// </summary>
        public override object GetPrimaryKey()
        {
            return _insuranceID;
        }

        protected override void AddBusinessRules()
        {
            // Rules name properties by string, so these strings must follow any renamed property.
            // All three limits are 50.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DefaultGatekeeper", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DefaultPhone", 50));
        }

        #region Public Properties

        public int InsuranceID
        {
            get { return _insuranceID; }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                // PropertyHasChanged is called only when the value actually differs, so assigning
                // the same name, or null when it is already null, raises nothing.
                if(value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        public string DefaultGatekeeper
        {
            get { return _defaultGatekeeper; }
            set
            {
                if(value != _defaultGatekeeper)
                {
                    _defaultGatekeeper = value;
                    PropertyHasChanged("DefaultGatekeeper");
                }
            }
        }

        public string DefaultPhone
        {
            get { return _defaultPhone; }
            set
            {
                if (value != _defaultPhone)
                {
                    _defaultPhone = value;
                    PropertyHasChanged("DefaultPhone");
                }
            }
        }
        #endregion

        #region Queries
        public static InsuranceCollection GetAll()
        {
            // Has no WHERE or ORDER BY, so rows come back in whatever order the database returns
            // them.
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM Insurance");

            InsuranceCollection list = new InsuranceCollection();
            list.Fill(datareader);
            datareader.Close();

            return list;
        }

        public static Insurance GetByID(int ID)
        {
            IDataReader datareader = CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT * FROM Insurance WHERE InsuranceID = " + ID.ToString());
            // Only the first matching row is read. With no match the reader is closed and null is
            // returned, so callers must check for null.
            if (datareader.Read())
            {
                Insurance item = new Insurance();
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
