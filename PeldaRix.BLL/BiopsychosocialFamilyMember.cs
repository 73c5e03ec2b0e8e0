/*
 * Defines a serializable business object that stores one family member's type, name, age, sex and
 * relationship as strings, plus a list type that holds these objects. Each setter stores a new
 * value and calls PropertyHasChanged with the property's name, but only when the value differs
 * from the stored one. AddBusinessRules registers a 50-character maximum-length rule for each of
 * the five properties. The key field is exposed read-only, through both GetPrimaryKey and a
 * property.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using static FENRERA.Data.BusinessObjects.Validation.CommonRules;

namespace PeldaRix.BLL
{
    /// <summary>
    /// This is a BiopsychosocialFamilyMember.
    /// </summary>
    [Serializable]
    public class BiopsychosocialFamilyMemberCollection : BusinessList<BiopsychosocialFamilyMember>
    {}

    /// <summary>
    /// This is a BiopsychosocialFamilyMember.
    /// </summary>
    [Serializable]
    public class BiopsychosocialFamilyMember : BusinessObject<BiopsychosocialFamilyMember>
    {


        #region Primary Key

        /// <summary>
        /// Backing field for the key. Both GetPrimaryKey and the getter-only
        /// BiopsychosocialFamilyMemberID property return it, and neither offers a way to assign it.
        /// </summary>
        private int _biopsychosocialFamilyMemberID;

        /// <summary>
        /// This is the primary GetPrimaryKey method for the BiopsychosocialFamilyMember object.
        /// </summary>
        public override object GetPrimaryKey()
        {
            // The int is boxed, so callers comparing keys receive an object rather than an int.
            return _biopsychosocialFamilyMemberID;
        }

        /// <summary>
        /// This is a BiopsychosocialFamilyMemberID.
        /// </summary>
        public int BiopsychosocialFamilyMemberID
        {
            get
            {
                return _biopsychosocialFamilyMemberID;
            }
        }


        #endregion

        #region Properties


        private string _type;
        /// <summary>
        /// This is the Type.
        /// </summary>
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                // String != compares contents, so reassigning an equal string raises no
                // notification. For example, if Name is "Ann", assigning "Ann" again skips
                // PropertyHasChanged. Assigning null when the value is already null also skips it.
                if (value != _type)
                {
                    _type = value;
                    // The field is updated before this call, so the new value is already stored
                    // when the notification is raised.
                    PropertyHasChanged("Type");
                }
            }
        }

        private string _name;
        /// <summary>
        /// This is the Name.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        private string _age;
        /// <summary>
        /// This is the Age.
        /// </summary>
        public string Age
        {
            get
            {
                return _age;
            }
            set
            {
                // Age is held as text, so its only rule here is a length limit, with no numeric
                // range.
                if (value != _age)
                {
                    _age = value;
                    PropertyHasChanged("Age");
                }
            }
        }

        private string _sex;
        /// <summary>
        /// This is the Sex.
        /// </summary>
        public string Sex
        {
            get
            {
                return _sex;
            }
            set
            {
                if (value != _sex)
                {
                    _sex = value;
                    PropertyHasChanged("Sex");
                }
            }
        }

        private string _relationship;
        /// <summary>
        /// This is the Relationship.
        /// </summary>
        public string Relationship
        {
            get
            {
                return _relationship;
            }
            set
            {
                if (value != _relationship)
                {
                    _relationship = value;
                    PropertyHasChanged("Relationship");
                }
            }
        }


        #endregion

        #region Business Rules

        /// <summary>
        /// Add your object validation rules to this method.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // These property-name strings match the ones the setters pass to PropertyHasChanged.
            // Each rule caps its property at 50 characters, so a 51-character Name falls outside
            // its rule.
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("Type", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("Name", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("Age", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("Sex", 50));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("Relationship", 50));
        }


        #endregion
    }
}
