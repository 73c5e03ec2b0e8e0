/*
 * Holds one historical intervention record: the provider, an optional intervention number, a
 * description, an entry date and a planned session count, with an integer key readable through two
 * members. Every setter calls PropertyHasChanged by property name only after a real change.
 * AddBusinessRules defers entirely to the base class, so this class sets no length limit on the
 * description.
 */
using System;

using PeldaRix.BLL.DataAccess;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data;
using PeldaRix.Common.Logic;

namespace PeldaRix.BLL {
    [Serializable()]
    public class PlanInterventionHistory : BusinessObject<PlanInterventionHistory> {


        #region Private Variables

        int _planInterventionHistoryID;
        Provider _provider;
        /// <summary>
        /// The nullable numbers let an entry omit them, and null stays distinct from 0, so setting
        /// 0 over null is reported as a change.
        /// </summary>
        short? _interventionNumber;
        string _interventionDescription;
        DateTime? _entryDate;
        short? _numberOfSessions;

        #endregion

        #region Public Properties


        /// <summary>
        /// The primary key used to identify this object.
        /// </summary>
        /// <returns></returns>
        public override object GetPrimaryKey() {
            return _planInterventionHistoryID;
        }

        public int PlanInterventionHistoryID {
            get {
                return _planInterventionHistoryID;
            }
        }

        public Provider Provider {
            get {
                return _provider;
            }
            set {
                // Compared with !=, so unless Provider overloads that operator, this is a
                // reference comparison.
                if (value != _provider) {
                    _provider = value;
                    this.PropertyHasChanged("Provider");
                }
            }
        }


        public short? InterventionNumber {
            get {
                return _interventionNumber;
            }
            set {
                if (value != _interventionNumber) {
                    _interventionNumber = value;
                    this.PropertyHasChanged("InterventionNumber");
                }
            }
        }


        public string InterventionDescription {
            get {
                return _interventionDescription;
            }
            set {
                if (value != _interventionDescription) {
                    _interventionDescription = value;
                    this.PropertyHasChanged("InterventionDescription");
                }
            }
        }


        public DateTime? EntryDate {
            get {
                return _entryDate;
            }
            set {
                if (value != _entryDate) {
                    _entryDate = value;
                    this.PropertyHasChanged("EntryDate");
                }
            }
        }


        public short? NumberOfSessions {
            get {
                return _numberOfSessions;
            }
            set {
                if (value != _numberOfSessions) {
                    // For example, with 4 stored, assigning 4 does nothing, while assigning null
                    // or 5 updates the field and reports NumberOfSessions.
                    _numberOfSessions = value;
                    this.PropertyHasChanged("NumberOfSessions");
                }
            }
        }


        #endregion

        #region Business Rules

        protected override void AddBusinessRules() {
            // Only the base rules apply, so this class places no limit on the length of
            // InterventionDescription.
            base.AddBusinessRules();
        }

        #endregion
    }
}
