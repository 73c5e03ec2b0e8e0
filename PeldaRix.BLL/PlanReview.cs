/*
 * Stores one plan review entry: who was present, free-text notes, and a history GUID and creation
 * time stamped when the object is created. All four sit behind setters that call
 * PropertyHasChanged only for real changes. The IsDirty override returns the base value unchanged,
 * and AddBusinessRules runs only the base rules, so this class sets no length limit on Present or
 * Notes.
 */
using System;

using PeldaRix.BLL.DataAccess;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data;
using PeldaRix.Common.Logic;
using FENRERA.Data.DataProviders;

namespace PeldaRix.BLL {
    [Serializable()]
    [FENRERA.Data.BusinessObjects.LookupAttribute()]
    public class PlanReview : BusinessObject<PlanReview> {


        #region Private Variables

        int _planReviewID;
        /// <summary>
        /// Random for each instance until replaced through HistoryCollectionGUID; it has the same
        /// name and type as the field on PlanProblemHistory, but nothing in this class links the
        /// two.
        /// </summary>
        Guid _historyCollectionGUID = Guid.NewGuid();
        string _present;
        string _notes;
        /// <summary>
        /// Local time at construction; assigning a different time through the setter reports
        /// CreatedDate as changed.
        /// </summary>
        DateTime _createdDate = DateTime.Now;

        #endregion

        #region Public Properties


        /// <summary>
        /// The primary key used to identify this object.
        /// </summary>
        /// <returns></returns>
        public override object GetPrimaryKey() {
            return _planReviewID;
        }

        public int PlanReviewID {
            get {
                return _planReviewID;
            }
        }

        public Guid HistoryCollectionGUID {
            get {
                return _historyCollectionGUID;
            }
            set {
                if (value != _historyCollectionGUID) {
                    _historyCollectionGUID = value;
                    this.PropertyHasChanged("HistoryCollectionGUID");
                }
            }
        }


        public string Present {
            get {
                return _present;
            }
            set {
                if (value != _present) {
                    _present = value;
                    this.PropertyHasChanged("Present");
                }
            }
        }


        public string Notes {
            get {
                return _notes;
            }
            set {
                // Strings compare by value here, so reassigning identical notes text does not
                // report a change.
                if (value != _notes) {
                    _notes = value;
                    this.PropertyHasChanged("Notes");
                }
            }
        }


        public DateTime CreatedDate {
            get {
                return _createdDate;
            }
            set {
                if (value != _createdDate) {
                    _createdDate = value;
                    this.PropertyHasChanged("CreatedDate");
                }
            }
        }

        public override bool IsDirty {
            get {
                return base.IsDirty;
            }
        }


        #endregion

        #region Business Rules

        protected override void AddBusinessRules() {
            base.AddBusinessRules();
        }

        #endregion
    }
}
