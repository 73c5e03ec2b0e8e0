/*
 * One outcome criterion with an integer ID and a description, whose edits go through the
 * business-object change and validation calls of its base class.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    /// <summary>
    /// One outcome criterion of the outcome lists; episodes link to it through
    /// OutcomeCriteriaEpisode.
    /// </summary>
    [Serializable]
    [Lookup]
    public class OutcomeCriteria : BusinessObject<OutcomeCriteria>
    {
        /// <summary>
        /// No member shown assigns it; GetPrimaryKey hands it back boxed as an int.
        /// </summary>
        private int _outcomeCriteriaID;
        private string _description;

        public override object GetPrimaryKey()
        {
            return _outcomeCriteriaID;
        }

        public int OutcomeCriteriaID
        {
            get { return _outcomeCriteriaID; }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                // Assigning an equal value skips PropertyHasChanged, so it triggers nothing
                // further.
                if (value != _description)
                {
                    _description = value;
                    PropertyHasChanged("Description");
                }
            }
        }

        protected override void AddBusinessRules()
        {
            // The rule is registered under the same "Description" name that the setter passes to
            // PropertyHasChanged, with 255 as its argument.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 255));
        }
    }
}
