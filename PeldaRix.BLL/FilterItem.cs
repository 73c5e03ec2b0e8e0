/*
 * Represents one stored filter row as a business object: an optional order number, a field name,
 * an operator, a value and a conjunction, keyed by a read-only integer ID. Each setter stores the
 * new value and calls PropertyHasChanged with the property's name, but only when the value differs
 * from the current one. AddBusinessRules registers a maximum-length rule for each of the four
 * string properties.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Interception;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using System.Data.Common;
using FENRERA.Data.Utils;
using PeldaRix.Common;

namespace PeldaRix.BLL
{
    [Serializable]
    public class FilterItem : BusinessObject<FilterItem>
    {
        /// <summary>
        /// The key is the integer ID field. FilterItemID exposes it with only a getter, so callers
        /// cannot assign it.
        /// </summary>
        public override object GetPrimaryKey()
        {
            return _filterItemID;
        }

        protected override void AddBusinessRules()
        {
            // Each rule names its property by string, so renaming a property also means changing
            // the matching string. The limits are 100 for FieldName, 50 for Operator, 255 for
            // FilterValue and 5 for Conjunction.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FieldName", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Operator", 50));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FilterValue", 255));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Conjunction", 5));
        }

        #region Private Fields
        private int _filterItemID;
        /// <summary>
        /// This field is nullable, so null means no order number. The setter's != is lifted, so
        /// going from null to 3 counts as a change, but null to null does not.
        /// </summary>
        private short? _orderNumber;
        private string _fieldName;
        private string _operator;
        private string _filterValue;
        private string _conjunction;
        #endregion

        #region Public Properties
        public int FilterItemID
        {
            get { return _filterItemID; }
        }

        public short? OrderNumber
        {
            get { return _orderNumber; }
            set
            {
                if(value != _orderNumber)
                {
                    _orderNumber = value;
                    PropertyHasChanged("OrderNumber");
                }
            }
        }

        public string FieldName
        {
            get { return _fieldName; }
            set
            {
                if(value != _fieldName)
                {
                    _fieldName = value;
                    PropertyHasChanged("FieldName");
                }
            }
        }

        public string Operator
        {
            get { return _operator; }
            set
            {
                if(value != _operator)
                {
                    _operator = value;
                    PropertyHasChanged("Operator");
                }
            }
        }

        public string FilterValue
        {
            get { return _filterValue; }
            set
            {
                if(value != _filterValue)
                {
                    _filterValue = value;
                    PropertyHasChanged("FilterValue");
                }
            }
        }

        public string Conjunction
        {
            get { return _conjunction; }
            set
            {
                if(value != _conjunction)
                {
                    _conjunction = value;
                    PropertyHasChanged("Conjunction");
                }
            }
        }
        #endregion
    }
}
