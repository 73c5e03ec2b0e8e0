/*
 * Records a recommended level of care as a business object: an optional date, the recommendation
 * text and three yes/no answers about restrictiveness, patient agreement and availability. Each
 * setter compares the new value with the stored one and calls PropertyHasChanged with the property
 * name only when they differ. AddBusinessRules registers the single text-length limit, and the
 * integer key is read-only through its properties.
 */
using System;

using PeldaRix.BLL.DataAccess;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data;
using PeldaRix.Common.Logic;

namespace PeldaRix.BLL {
    [Serializable()]
    public class CareLevel : BusinessObject<CareLevel> {


        #region Private Variables

        int _careLevelID;
        /// <summary>
        /// Nullable, so a level without a date is kept as null rather than as a placeholder date.
        /// </summary>
        DateTime? _careLevelDate;
        string _recommendedCareLevel;
        /// <summary>
        /// The three flags start false on a new instance, and their setters report a change only
        /// when the value actually flips.
        /// </summary>
        bool _isLeastRestrictive;
        bool _doesPatientAgree;
        bool _isCareLevelAvailable;

        #endregion

        #region Public Properties


        /// <summary>
        /// The primary key used to identify this object.
        /// </summary>
        /// <returns></returns>
        public override object GetPrimaryKey() {
            return _careLevelID;
        }

        public int CareLevelID {
            get {
                return _careLevelID;
            }
        }

        public DateTime? CareLevelDate {
            get {
                return _careLevelDate;
            }
            set {
                // Uses the lifted comparison for DateTime?: null against null counts as equal and
                // skips the change call, while null against a date, or one date against another,
                // counts as a change.
                if (value != _careLevelDate) {
                    _careLevelDate = value;
                    this.PropertyHasChanged("CareLevelDate");
                }
            }
        }


        public string RecommendedCareLevel {
            get {
                return _recommendedCareLevel;
            }
            set {
                if (value != _recommendedCareLevel) {
                    _recommendedCareLevel = value;
                    this.PropertyHasChanged("RecommendedCareLevel");
                }
            }
        }


        public bool IsLeastRestrictive {
            get {
                return _isLeastRestrictive;
            }
            set {
                if (value != _isLeastRestrictive) {
                    _isLeastRestrictive = value;
                    this.PropertyHasChanged("IsLeastRestrictive");
                }
            }
        }


        public bool DoesPatientAgree {
            get {
                return _doesPatientAgree;
            }
            set {
                if (value != _doesPatientAgree) {
                    _doesPatientAgree = value;
                    this.PropertyHasChanged("DoesPatientAgree");
                }
            }
        }


        public bool IsCareLevelAvailable {
            get {
                return _isCareLevelAvailable;
            }
            set {
                if (value != _isCareLevelAvailable) {
                    _isCareLevelAvailable = value;
                    this.PropertyHasChanged("IsCareLevelAvailable");
                }
            }
        }


        #endregion

        #region Business Rules

        protected override void AddBusinessRules() {
            // Only RecommendedCareLevel has a length rule; it allows up to 100 characters, so a
            // 101-character recommendation breaks it.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RecommendedCareLevel", 100));
        }

        #endregion
    }
}
