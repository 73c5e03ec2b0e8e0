/*
 * Keeps the rule handlers of one target object together with their arguments, and records in a
 * BrokenRulesCollection which of them fail. Each check first removes the rule's RuleArgs from the
 * broken list and adds it back only when the handler returns false. Checking a rule again
 * therefore never duplicates it, and a rule that now passes clears its earlier entry.
 */
using System;
using System.Collections.Generic;

namespace FENRERA.Data.BusinessObjects.Validation
{
    /// <summary>
    /// The rules of one business object and the ones currently broken. Rules are checked when
    /// their property changes (PropertyHasChanged) or when CheckRules is called.
    /// </summary>
    public class ValidationRules
    {
        /// <summary>
        /// Pairs a handler with the RuleArgs passed to it; that same RuleArgs instance is what the
        /// broken list holds.
        /// </summary>
        private class RuleEntry
        {
            public RuleHandler Handler;
            public RuleArgs Args;
        }

        private object _target;
        private List<RuleEntry> _rules = new List<RuleEntry>();
        private BrokenRulesCollection _brokenRules = new BrokenRulesCollection();

        internal ValidationRules(object target)
        {
            _target = target;
        }

        public void AddRule(RuleHandler handler, string propertyName)
        {
            this.AddRule(handler, new RuleArgs(propertyName));
        }

        /// <summary>
        /// Rules are kept and checked in the order added; adding the same handler twice makes it
        /// run twice.
        /// </summary>
        public void AddRule(RuleHandler handler, RuleArgs args)
        {
            RuleEntry entry = new RuleEntry();
            entry.Handler = handler;
            entry.Args = args;
            _rules.Add(entry);
        }

        public void CheckRules()
        {
            foreach (RuleEntry entry in _rules)
            {
                this.Check(entry);
            }
        }

        /// <summary>
        /// The property name is compared ordinally; a name with no rules checks nothing and changes
        /// nothing.
        /// </summary>
        public void CheckRules(string propertyName)
        {
            foreach (RuleEntry entry in _rules)
            {
                if (entry.Args.PropertyName == propertyName)
                {
                    this.Check(entry);
                }
            }
        }

        internal BrokenRulesCollection BrokenRules
        {
            get { return _brokenRules; }
        }

        private void Check(RuleEntry entry)
        {
            // Add below uses the same RuleArgs instance, so each rule appears in the broken list
            // at most once.
            _brokenRules.Remove(entry.Args);
            if (!entry.Handler(_target, entry.Args))
            {
                _brokenRules.Add(entry.Args);
            }
        }
    }
}
