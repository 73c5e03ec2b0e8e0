/*
 * Holds the RuleArgs of the rules a business object currently breaks, in the order they failed,
 * and joins their messages into one text.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FENRERA.Data.BusinessObjects.Validation
{
    /// <summary>
    /// The rules a business object currently breaks. ToString gives one line per rule, for
    /// showing to the user.
    /// </summary>
    public class BrokenRulesCollection
    {
        private List<RuleArgs> _rules = new List<RuleArgs>();

        internal int Count
        {
            get { return _rules.Count; }
        }

        internal void Add(RuleArgs args)
        {
            _rules.Add(args);
        }

        internal void Remove(RuleArgs args)
        {
            // Removes the first equal item; removing one that is absent does nothing.
            _rules.Remove(args);
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (RuleArgs args in _rules)
            {
                // The newline goes only between messages, so one broken rule gives one line with
                // no trailing break, and none gives "".
                if (text.Length > 0)
                {
                    text.Append(Environment.NewLine);
                }
                // A rule with no description falls back to its property name; for example,
                // property "Title" gives "Title is not valid."
                text.Append(String.IsNullOrEmpty(args.Description) ? args.PropertyName + " is not valid." : args.Description);
            }
            return text.ToString();
        }
    }
}
