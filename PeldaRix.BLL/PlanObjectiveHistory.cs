/*
 * Models one historical plan objective together with its own homework and intervention histories,
 * held as child collections created with the object. Scalar properties report real changes through
 * PropertyHasChanged, while the collection properties swap references without reporting anything.
 * IsDirty folds the children into the objective's own state, so a dirty child collection makes the
 * whole objective dirty. Each instance generates a fresh GUID, which its setter can overwrite.
 */
using System;
using PeldaRix.BLL.DataAccess;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class PlanObjectiveHistory : BusinessObject<PlanObjectiveHistory>
    {
        #region Private Variables

        int _planObjectiveHistoryID;
        short? _objectiveNumber;
        string _objectiveDescription;
        DateTime? _entryDate;
        DateTime? _targetDate;
        short? _numberOfSessions;
        bool _isCritical;
        /// <summary>
        /// Each new instance gets its own random GUID at construction; sharing one between objects
        /// requires assigning it through PlanObjectiveGUID.
        /// </summary>
        Guid _planObjectiveGUID = Guid.NewGuid();
        /// <summary>
        /// Both collections are created eagerly so that Homework and Interventions are non-null on
        /// a new object, which IsDirty relies on when it reads them.
        /// </summary>
        PlanHomeworkHistoryCollection _homework = new PlanHomeworkHistoryCollection();
        PlanInterventionHistoryCollection _interventions = new PlanInterventionHistoryCollection();

        /// <summary>
        /// Every default comes from the field initialisers above, so the constructor does no work
        /// of its own.
        /// </summary>
        public PlanObjectiveHistory()
        {

        }
        #endregion

        #region Public Properties

        public override object GetPrimaryKey()
        {
            return _planObjectiveHistoryID;
        }

        public int PlanObjectiveHistoryID
        {
            get
            {
                return _planObjectiveHistoryID;
            }
        }
  
        public short? ObjectiveNumber
        {
            get
            {
                return _objectiveNumber;
            }
            set
            {
                if (value != _objectiveNumber)
                {
                    _objectiveNumber = value;
                    this.PropertyHasChanged("ObjectiveNumber");
                }
            }
        }
      
        public string ObjectiveDescription
        {
            get
            {
                return _objectiveDescription;
            }
            set
            {
                if (value != _objectiveDescription)
                {
                    _objectiveDescription = value;
                    this.PropertyHasChanged("ObjectiveDescription");
                }
            }
        }

        public DateTime? EntryDate
        {
            get
            {
                return _entryDate;
            }
            set
            {
                if (value != _entryDate)
                {
                    _entryDate = value;
                    this.PropertyHasChanged("EntryDate");
                }
            }
        }
    
        public DateTime? TargetDate
        {
            get
            {
                return _targetDate;
            }
            set
            {
                if (value != _targetDate)
                {
                    _targetDate = value;
                    this.PropertyHasChanged("TargetDate");
                }
            }
        }
      
        public short? NumberOfSessions
        {
            get
            {
                return _numberOfSessions;
            }
            set
            {
                if (value != _numberOfSessions)
                {
                    _numberOfSessions = value;
                    this.PropertyHasChanged("NumberOfSessions");
                }
            }
        }
        
        public bool IsCritical
        {
            get
            {
                return _isCritical;
            }
            set
            {
                if (value != _isCritical)
                {
                    _isCritical = value;
                    this.PropertyHasChanged("IsCritical");
                }
            }
        }

        public Guid PlanObjectiveGUID
        {
            get
            {
                return _planObjectiveGUID;
            }
            set
            {
                if (value != _planObjectiveGUID)
                {
                    // Replacing the generated GUID counts as a change, as with any other scalar
                    // property.
                    _planObjectiveGUID = value;
                    this.PropertyHasChanged("PlanObjectiveGUID");
                }
            }
        }

        public PlanHomeworkHistoryCollection Homework
        {
            get { return _homework; }
            // Replacing a collection does not call PropertyHasChanged; afterwards, only the new
            // collection's own IsDirty feeds into this object. Assigning null would make IsDirty
            // throw a NullReferenceException, since it dereferences both collections.
            set { _homework = value; }
        }

        public PlanInterventionHistoryCollection Interventions
        {
            get { return _interventions; }
            set { _interventions = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // Checked left to right and stopping at the first true, so a clean objective with
                // one dirty homework list still reports true.
                return base.IsDirty || _homework.IsDirty || _interventions.IsDirty;
            }
        }

        protected override void AddBusinessRules()
        {
            // ObjectiveDescription may hold up to 255 characters; the dates, numbers and flags
            // have no rules here.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObjectiveDescription", 255));
        }

        #endregion
    }
}
