using System;
using System.Collections.Generic;
using System.Globalization;

namespace FENRERA.Configuration
{
    /// <summary>
    /// A store of text values by section and entry. Values are written as text; the typed reads
    /// parse the text and fall back to the default when it is missing or does not parse.
    /// </summary>
    public abstract class Profile
    {
        /// <summary>
        /// The stored text, or null when the entry is missing.
        /// </summary>
        public abstract object GetValue(string section, string entry);

        /// <summary>
        /// Stores the value as text; null removes the entry.
        /// </summary>
        public abstract void SetValue(string section, string entry, object value);

        public abstract void RemoveEntry(string section, string entry);

        /// <summary>
        /// Every entry of the section as { entry, value } pairs.
        /// </summary>
        public abstract IEnumerable<string[]> GetValues(string section);

        public string GetValue(string section, string entry, string defaultValue)
        {
            object value = this.GetValue(section, entry);
            return value == null ? defaultValue : value.ToString();
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            int result;
            object value = this.GetValue(section, entry);
            if (value != null && Int32.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.CurrentCulture, out result))
            {
                return result;
            }
            return defaultValue;
        }

        public bool GetValue(string section, string entry, bool defaultValue)
        {
            object value = this.GetValue(section, entry);
            if (value == null)
            {
                return defaultValue;
            }
            string text = value.ToString();
            bool result;
            if (Boolean.TryParse(text, out result))
            {
                return result;
            }
            int number;
            if (Int32.TryParse(text, out number))
            {
                return number != 0;
            }
            return defaultValue;
        }

        /// <summary>
        /// How a value is written: its text in the current culture, which is how callers parse it
        /// back (Convert.ToDateTime, Int32.TryParse). Booleans give "True" and "False".
        /// </summary>
        protected static string ToText(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
