using System;

namespace FENRERA.Data.BusinessObjects.Validation
{
    /// <summary>
    /// Names the property a rule checks and carries the text shown when the rule is broken.
    /// </summary>
    public class RuleArgs
    {
        private string _propertyName;
        private string _description;

        public RuleArgs(string propertyName)
        {
            _propertyName = propertyName;
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
