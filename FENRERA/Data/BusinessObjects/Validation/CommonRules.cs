using System;
using System.Reflection;

namespace FENRERA.Data.BusinessObjects.Validation
{
    /// <summary>
    /// Rules shared by the business classes. They read the target's public property named by
    /// RuleArgs.PropertyName.
    /// </summary>
    public static class CommonRules
    {
        /// <summary>
        /// Broken when the property's value is null or empty text. The value is read as text, so
        /// the rule also serves nullable dates.
        /// </summary>
        public static bool StringRequired(object target, RuleArgs e)
        {
            string value = Convert.ToString(GetPropertyValue(target, e.PropertyName));
            if (String.IsNullOrEmpty(value))
            {
                e.Description = e.PropertyName + " is required.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Broken when the text is longer than MaxLengthRuleArgs.MaxLength; null and empty pass.
        /// </summary>
        public static bool StringMaxLength(object target, RuleArgs e)
        {
            int maxLength = ((MaxLengthRuleArgs)e).MaxLength;
            string value = Convert.ToString(GetPropertyValue(target, e.PropertyName));
            if (!String.IsNullOrEmpty(value) && value.Length > maxLength)
            {
                e.Description = e.PropertyName + " cannot exceed " + maxLength.ToString() + " characters.";
                return false;
            }
            return true;
        }

        private static object GetPropertyValue(object target, string propertyName)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return property.GetValue(target, null);
        }

        public class MaxLengthRuleArgs : RuleArgs
        {
            private int _maxLength;

            public MaxLengthRuleArgs(string propertyName, int maxLength)
                : base(propertyName)
            {
                _maxLength = maxLength;
            }

            public int MaxLength
            {
                get { return _maxLength; }
            }
        }
    }
}
