/*
 * Models the diagnoses on a plan, each tagged with a DiagnosisType, and a collection bound to one
 * type. The collection's AddingNew handler creates a new item when needed, or stamps the supplied
 * one, with the collection's type, so items added through AddNew inherit it. Delete does not call
 * the base removal. It sets DateDeleted to the current local time and saves through Update, so a
 * filled DateDeleted marks a retired entry.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    public class PlanDiagnosisCollection : BusinessList<PlanDiagnosis>
    {
        #region Business Methods

        /// <summary>
        /// The default applies only until the constructor assigns the caller's type.
        /// </summary>
        private DiagnosisType _diagnosisType = DiagnosisType.Axis1;

        /// <summary>
        /// Internal, so these collections are created within this assembly with a fixed type. The
        /// handler is attached here, so every instance has it.
        /// </summary>
        internal PlanDiagnosisCollection(DiagnosisType diagnosisType) : base()
        {
            _diagnosisType = diagnosisType;
            base.AddingNew += new System.ComponentModel.AddingNewEventHandler(EpisodeItemCollection_AddingNew);
        }

        /// <summary>
        /// If no earlier handler supplied an object, a new PlanDiagnosis is created. Its type is
        /// then set through the property setter, which reports a change only if the type differs.
        /// </summary>
        void EpisodeItemCollection_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
            if (e.NewObject == null) e.NewObject = new PlanDiagnosis();
            ((PlanDiagnosis)e.NewObject).DiagnosisType = _diagnosisType;
        }

        #endregion
    }

    [Serializable]
    public class PlanDiagnosis : BusinessObject<PlanDiagnosis>
    {
        private int _planDiagnosisID;
        private DiagnosisType _diagnosisType;
        private string _description;
        private string _legalCode;
        /// <summary>
        /// DateAdded and DateDeleted are nullable, and Delete is the place that fills DateDeleted.
        /// </summary>
        private DateTime? _dateAdded;
        private DateTime? _dateDeleted;

        #region General

        /// <summary>
        /// Gets the unique identifier for this instance.
        /// </summary>
        /// <returns>Returns the unique identifier for this instance.</returns>
        public override object GetPrimaryKey()
        {
            return _planDiagnosisID;
        }

        /// <summary>
        /// Gets the PlanDiagnosisID property. Primary Key
        /// </summary>
        public int PlanDiagnosisID
        {
            get { return _planDiagnosisID; }
        }

        /// <summary>
        /// Gets or sets the DiagnosisType property.
        /// </summary>
        public DiagnosisType DiagnosisType
        {
            get { return _diagnosisType; }
            set
            {
                if (value != _diagnosisType)
                {
                    _diagnosisType = value;
                    base.PropertyHasChanged("DiagnosisType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Description property.
        /// </summary>
        public string Description
        {
            get { return _description; }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    base.PropertyHasChanged("Description");
                }
            }
        }

        /// <summary>
        /// Gets or sets the LegalCode property.
        /// </summary>
        public string LegalCode
        {
            get { return _legalCode; }
            set
            {
                if (value != _legalCode)
                {
                    _legalCode = value;
                    base.PropertyHasChanged("LegalCode");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DateAdded property.
        /// </summary>
        public DateTime? DateAdded
        {
            get { return _dateAdded; }
            set
            {
                if (value != _dateAdded)
                {
                    _dateAdded = value;
                    base.PropertyHasChanged("DateAdded");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DateDeleted property.
        /// </summary>
        public DateTime? DateDeleted
        {
            get { return _dateDeleted; }
            set
            {
                if (value != _dateDeleted)
                {
                    _dateDeleted = value;
                    base.PropertyHasChanged("DateDeleted");
                }
            }
        }

        /// <summary>
        /// Records the deletion time, then passes the same parent and mapping to Update, so the row
        /// is written with the new date.
        /// </summary>
        public override void Delete(BaseBusinessObject parentObject, FENRERA.Data.BusinessObjects.Mapping.PropertyMap propertyMap)
        {
            DateDeleted = DateTime.Now;
            Update(parentObject, propertyMap);
        }

        protected override void AddBusinessRules()
        {
            // Description may be at most 150 characters and LegalCode at most 25.
            base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Description", 150));
            base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("LegalCode", 25));
        }

        #endregion
    }
}
