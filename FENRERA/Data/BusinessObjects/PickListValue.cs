using System;
using System.Linq;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;

namespace FENRERA.Data.BusinessObjects
{
    /// <summary>
    /// One entry of a pick list, a row of table PickListValue.
    /// </summary>
    [Serializable]
    public class PickListValue : BusinessObject<PickListValue>
    {
        private static int _maxTextLength = 0;

        private int _pickListValueID;
        private string _displayText;
        private int? _displayOrder;
        private int? _valueID;

        public PickListValue()
        {
        }

        /// <summary>
        /// A value that shows the given text. The only caller passes null for the other two
        /// arguments, which are not used.
        /// </summary>
        public PickListValue(object pickList, string displayText, object value)
        {
            _displayText = displayText;
        }

        /// <summary>
        /// The longest DisplayText allowed; 0 means no limit.
        /// </summary>
        public static int MaxTextLength
        {
            get { return _maxTextLength; }
            set { _maxTextLength = value; }
        }

        public override object GetPrimaryKey()
        {
            return _pickListValueID;
        }

        public int PickListValueID
        {
            get { return _pickListValueID; }
        }

        public string DisplayText
        {
            get { return _displayText; }
            set
            {
                if (value != _displayText)
                {
                    _displayText = value;
                    PropertyHasChanged("DisplayText");
                }
            }
        }

        /// <summary>
        /// The number stored in referencing rows when the list stores value IDs; 0 when unset.
        /// </summary>
        public int ValueID
        {
            get { return _valueID.GetValueOrDefault(); }
        }

        /// <summary>
        /// A new value of a list that stores value IDs gets the next free ValueID of its list, so
        /// the rows that will refer to it can.
        /// </summary>
        public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            PickList pickList = parentObject as PickList;
            if (_valueID == null && pickList != null && pickList.Type == PickListType.StoreValueID)
            {
                _valueID = pickList.Values.Max(value => value.ValueID) + 1;
            }
            base.Insert(parentObject, propertyMap);
        }

        protected override void AddBusinessRules()
        {
            if (_maxTextLength > 0)
            {
                ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DisplayText", _maxTextLength));
            }
        }

        public override string ToString()
        {
            return _displayText;
        }
    }

    [Serializable]
    public class PickListValueCollection : BusinessList<PickListValue>
    {
    }
}
