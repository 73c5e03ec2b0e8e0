/*
 * Keeps one historical goal as a business object with an integer key and a description, whose
 * setter reports real changes and whose length is limited by a validation rule.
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
    public class PlanGoalHistory : BusinessObject<PlanGoalHistory> {


        #region Private Variables

        /// <summary>
        /// GetPrimaryKey returns this int boxed as object, so callers comparing keys through it get
        /// an object rather than an int.
        /// </summary>
        int _planGoalHistoryID;
        string _goalDescription;

        #endregion

        #region Public Properties


        /// <summary>
        /// The primary key used to identify this object.
        /// </summary>
        /// <returns></returns>
        public override object GetPrimaryKey() {
            return _planGoalHistoryID;
        }

        public int PlanGoalHistoryID {
            get {
                return _planGoalHistoryID;
            }
        }

        public string GoalDescription {
            get {
                return _goalDescription;
            }
            set {
                if (value != _goalDescription) {
                    _goalDescription = value;
                    this.PropertyHasChanged("GoalDescription");
                }
            }
        }


        #endregion

        #region Business Rules

        protected override void AddBusinessRules() {
            // GoalDescription may hold up to 255 characters, so a 256-character goal breaks the
            // rule.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("GoalDescription", 255));
        }

        #endregion
    }
}
