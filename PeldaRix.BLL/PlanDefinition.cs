/*
 * Defines a plan definition record, made of a description and an optional definition number, plus
 * a list type that holds several of them. Each setter compares the new value with the stored one
 * and calls PropertyHasChanged only on a real change, so assigning the same value again reports
 * nothing.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    public class PlanDefinitionCollection : BusinessList<PlanDefinition> { }

    [Serializable]
    public class PlanDefinition : BusinessObject<PlanDefinition>
    {
        private int _planDefinitionID;
        private string _definitionDescription;
        /// <summary>
        /// Nullable, so a definition may have no number. The setter's lifted != treats null to null
        /// as unchanged and null to 0 as a change.
        /// </summary>
        private short? _definitionNumber;

        #region General

        /// <summary>
        /// Gets the unique identifier for this instance.
        /// </summary>
        /// <returns>Returns the unique identifier for this instance.</returns>
        public override object GetPrimaryKey()
        {
            return _planDefinitionID;
        }

        /// <summary>
        /// Gets the PlanDefinitionID property. Primary Key
        /// </summary>
        public int PlanDefinitionID
        {
            get { return _planDefinitionID; }
        }

        /// <summary>
        /// Gets or sets the DefinitionDescription property.
        /// </summary>
        public string DefinitionDescription
        {
            get { return _definitionDescription; }
            set
            {
                if (value != _definitionDescription)
                {
                    _definitionDescription = value;
                    base.PropertyHasChanged("DefinitionDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DefinitionNumber property.
        /// </summary>
        public short? DefinitionNumber
        {
            get { return _definitionNumber; }
            set
            {
                if (value != _definitionNumber)
                {
                    _definitionNumber = value;
                    base.PropertyHasChanged("DefinitionNumber");
                }
            }
        }

        protected override void AddBusinessRules()
        {
            // Adds no rules of its own beyond whatever the base class registers.
            base.AddBusinessRules();
        }

        #endregion
    }
}
