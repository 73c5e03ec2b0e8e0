/*
 * Holds one symptom entry as a business object: an integer key plus two text fields, Symptom and
 * Impact. Their setters report each real change by property name, and their length limits are
 * registered as validation rules. The key has only a getter, so no public member of this class
 * sets it.
 */
using PeldaRix.BLL.DataAccess;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data;
using PeldaRix.Common.Logic;

namespace PeldaRix.BLL {
    [System.Serializable]
    public class BiopsychosocialSymptom : BusinessObject<BiopsychosocialSymptom> {


        #region Private Variables

        /// <summary>
        /// GetPrimaryKey and BiopsychosocialSymptomID both return this field, and no member of this
        /// class writes it.
        /// </summary>
        int _biopsychosocialSymptomID;
        string _symptom;
        string _impact;

        #endregion

        #region Public Properties


        /// <summary>
        /// The primary key used to identify this object.
        /// </summary>
        /// <returns></returns>
        public override object GetPrimaryKey() {
            return _biopsychosocialSymptomID;
        }

        public int BiopsychosocialSymptomID {
            get {
                return _biopsychosocialSymptomID;
            }
        }

        public string Symptom {
            get {
                return _symptom;
            }
            set {
                // Assigning the current value again, including null over a null field, skips
                // PropertyHasChanged, so only real changes are reported.
                if (value != _symptom) {
                    _symptom = value;
                    this.PropertyHasChanged("Symptom");
                }
            }
        }


        public string Impact {
            get {
                return _impact;
            }
            set {
                if (value != _impact) {
                    _impact = value;
                    this.PropertyHasChanged("Impact");
                }
            }
        }


        #endregion

        #region Business Rules

        protected override void AddBusinessRules() {
            // Symptom is capped at 200 characters and Impact at 50. For example, a 60-character
            // Impact breaks the second rule, while the same text as Symptom passes.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Symptom", 200));
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Impact", 50));
        }

        #endregion
    }
}
