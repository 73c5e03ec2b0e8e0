/*
 * Stores one historical plan definition entry: an integer key, a description and an optional short
 * number. Setters call PropertyHasChanged only when the assigned value differs from the stored
 * one. AddBusinessRules adds nothing beyond the base rules, so this class sets no length limit on
 * the description.
 */
using System;

using PeldaRix.BLL.DataAccess;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data;
using PeldaRix.Common.Logic;

namespace PeldaRix.BLL {
    [Serializable()]
    public class PlanDefinitionHistory : BusinessObject<PlanDefinitionHistory> {


        #region Private Variables

        int _planDefinitionHistoryID;
        string _definitionDescription;
        /// <summary>
        /// short? lets a definition have no number. Its setter treats null over null as no change,
        /// while 0 over null counts as one.
        /// </summary>
        short? _definitionNumber;

        #endregion

        #region Public Properties


        /// <summary>
        /// The primary key used to identify this object.
        /// </summary>
        /// <returns></returns>
        public override object GetPrimaryKey() {
            return _planDefinitionHistoryID;
        }

        /// <summary>
        /// Read-only here; GetPrimaryKey returns the same field.
        /// </summary>
        public int PlanDefinitionHistoryID {
            get {
                return _planDefinitionHistoryID;
            }
        }

        public string DefinitionDescription {
            get {
                return _definitionDescription;
            }
            set {
                if (value != _definitionDescription) {
                    _definitionDescription = value;
                    this.PropertyHasChanged("DefinitionDescription");
                }
            }
        }


        public short? DefinitionNumber {
            get {
                return _definitionNumber;
            }
            set {
                if (value != _definitionNumber) {
                    _definitionNumber = value;
                    this.PropertyHasChanged("DefinitionNumber");
                }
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
