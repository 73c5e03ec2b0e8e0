/*
 * Represents one historical homework assignment: the provider, planner and homework numbers, a
 * title and an optional assignment date. Each of these is exposed by a property whose setter calls
 * PropertyHasChanged only when the value differs. Three further fields carry
 * ColumnAttribute(false), and no property in this class reads or writes them. AddBusinessRules
 * limits only the title length.
 */
using System;

using PeldaRix.BLL.DataAccess;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data;
using PeldaRix.Common.Logic;
using ColumnAttribute = FENRERA.Data.BusinessObjects.ColumnAttribute;

namespace PeldaRix.BLL {
    [Serializable()]
    public class PlanHomeworkHistory : BusinessObject<PlanHomeworkHistory> {


        #region Private Variables

        int _planHomeworkHistoryID;
        /// <summary>
        /// The Provider setter compares with !=, so without an operator overload on Provider, a
        /// different instance holding the same data still counts as a change.
        /// </summary>
        Provider _provider;
        /// <summary>
        /// Unlike the nullable numbers in the other history classes, these two are plain shorts and
        /// start at 0.
        /// </summary>
        short _plannerNumber;
        short _homeworkNumber;
        string _title;
        DateTime? _dateAssigned;
        [ColumnAttribute(false)]
        bool _loadedHomeworkInfo;
        [ColumnAttribute(false)]
        string _goals;
        [ColumnAttribute(false)]
        string _suggestions;

        #endregion

        #region Public Properties


        /// <summary>
        /// The primary key used to identify this object.
        /// </summary>
        /// <returns></returns>
        public override object GetPrimaryKey() {
            return _planHomeworkHistoryID;
        }

        public int PlanHomeworkHistoryID {
            get {
                return _planHomeworkHistoryID;
            }
        }

        public Provider Provider {
            get {
                return _provider;
            }
            set {
                if (value != _provider) {
                    _provider = value;
                    this.PropertyHasChanged("Provider");
                }
            }
        }


        public short PlannerNumber {
            get {
                return _plannerNumber;
            }
            set {
                if (value != _plannerNumber) {
                    _plannerNumber = value;
                    this.PropertyHasChanged("PlannerNumber");
                }
            }
        }


        public short HomeworkNumber {
            get {
                return _homeworkNumber;
            }
            set {
                if (value != _homeworkNumber) {
                    _homeworkNumber = value;
                    this.PropertyHasChanged("HomeworkNumber");
                }
            }
        }


        public string Title {
            get {
                return _title;
            }
            set {
                if (value != _title) {
                    _title = value;
                    this.PropertyHasChanged("Title");
                }
            }
        }


        public DateTime? DateAssigned {
            get {
                return _dateAssigned;
            }
            set {
                // Clearing DateAssigned to null when it is already null does not report a change.
                if (value != _dateAssigned) {
                    _dateAssigned = value;
                    this.PropertyHasChanged("DateAssigned");
                }
            }
        }


        #endregion

        #region Business Rules

        protected override void AddBusinessRules() {
            // Title may hold up to 255 characters; no other property here is length-checked.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Title", 255));
        }

        #endregion
    }
}
