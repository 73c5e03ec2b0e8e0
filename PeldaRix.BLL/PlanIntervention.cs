/*
 * Models an intervention entered on a plan: its provider, an optional intervention number, a
 * description, an entry date and a planned session count, plus a list type that holds several.
 * Every setter compares with the stored value and calls PropertyHasChanged only when the value
 * differs. Reassigning an equal value therefore reports no change.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    public class PlanInterventionCollection : BusinessList<PlanIntervention> { }

    [Serializable]
    public class PlanIntervention : BusinessObject<PlanIntervention>
    {
        private int _planInterventionID;
        /// <summary>
        /// The setter compares Provider with whatever equality Provider defines, which is reference
        /// equality by default. With reference equality, a different instance holding the same data
        /// counts as a change.
        /// </summary>
        private Provider _provider;
        /// <summary>
        /// Nullable numbers let an intervention have no number or no session count. Null to null
        /// counts as unchanged, but null to 0 counts as a change.
        /// </summary>
        private short? _interventionNumber;
        private string _interventionDescription;
        /// <summary>
        /// The whole DateTime is compared, so the same day with a different time counts as a
        /// change.
        /// </summary>
        private DateTime? _entryDate;
        private short? _numberOfSessions;

        #region General

        /// <summary>
        /// Gets the unique identifier for this instance.
        /// </summary>
        /// <returns>Returns the unique identifier for this instance.</returns>
        public override object GetPrimaryKey()
        {
            return _planInterventionID;
        }

        /// <summary>
        /// Gets the PlanInterventionID property. Primary Key
        /// </summary>
        public int PlanInterventionID
        {
            get { return _planInterventionID; }
        }

        /// <summary>
        /// Gets or sets the Provider property.
        /// </summary>
        public Provider Provider
        {
            get { return _provider; }
            set
            {
                if (value != _provider)
                {
                    _provider = value;
                    base.PropertyHasChanged("Provider");
                }
            }
        }

        /// <summary>
        /// Gets or sets the InterventionNumber property.
        /// </summary>
        public short? InterventionNumber
        {
            get { return _interventionNumber; }
            set
            {
                if (value != _interventionNumber)
                {
                    _interventionNumber = value;
                    base.PropertyHasChanged("InterventionNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the InterventionDescription property.
        /// </summary>
        public string InterventionDescription
        {
            get { return _interventionDescription; }
            set
            {
                if (value != _interventionDescription)
                {
                    _interventionDescription = value;
                    base.PropertyHasChanged("InterventionDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the EntryDate property.
        /// </summary>
        public DateTime? EntryDate
        {
            get { return _entryDate; }
            set
            {
                if (value != _entryDate)
                {
                    _entryDate = value;
                    base.PropertyHasChanged("EntryDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the NumberOfSessions property.
        /// </summary>
        public short? NumberOfSessions
        {
            get { return _numberOfSessions; }
            set
            {
                if (value != _numberOfSessions)
                {
                    _numberOfSessions = value;
                    base.PropertyHasChanged("NumberOfSessions");
                }
            }
        }

        protected override void AddBusinessRules()
        {
            // Adds no validation rules beyond the base class's, so no length check on
            // InterventionDescription is registered here.
            base.AddBusinessRules();
        }

        #endregion
    }
}
