/*
 * Records one request to amend a section of a record: the change asked for, who asked and when,
 * and whether it was approved or denied, by whom, on what date and for what reason. Each setter
 * raises a change notification only when the value actually differs, and the business rules cap
 * the lengths of the text fields. The collection type lets these records be loaded and saved as a
 * list.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using static FENRERA.Data.BusinessObjects.Validation.CommonRules;

namespace PeldaRix.BLL
{
    [Serializable]
    public class RequestedAmendmentCollection : BusinessList<RequestedAmendment> { }

    [Serializable]
    public class RequestedAmendment : BusinessObject<RequestedAmendment>
    {
        private int _requestedAmendmentID;
        private DateTime? _requestDate;
        private string _dataSection;
        private string _amendment;
        /// <summary>
        /// Defaults to false, the same value a denial stores.
        /// </summary>
        private bool _isApproved;
        private string _denialReason;
        private string _personRequesting;
        private string _personApprovingDenying;
        private DateTime? _approveDenyDate;

        public override object GetPrimaryKey()
        {
            return _requestedAmendmentID;
        }

        public int RequestedAmendmentID
        {
            get { return _requestedAmendmentID; }
        }

        public DateTime? RequestDate
        {
            get { return _requestDate; }
            // The nullable comparison treats null to null as no change, while null to a date, or a
            // date to null, is a change.
            set { if (value != _requestDate) { _requestDate = value; PropertyHasChanged("RequestDate"); } }
        }

        public string DataSection
        {
            get { return _dataSection; }
            set { if (value != _dataSection) { _dataSection = value; PropertyHasChanged("DataSection"); } }
        }
        public string Amendment
        {
            get { return _amendment; }
            // Amendment has no length rule, unlike the other text fields.
            set { if (value != _amendment) { _amendment = value; PropertyHasChanged("Amendment"); } }
        }
        public bool IsApproved
        {
            get { return _isApproved; }
            set { if (value != _isApproved) { _isApproved = value; PropertyHasChanged("IsApproved"); } }
        }
        public string DenialReason
        {
            get { return _denialReason; }
            set { if (value != _denialReason) { _denialReason = value; PropertyHasChanged("DenialReason"); } }
        }
        public string PersonRequesting
        {
            get { return _personRequesting; }
            set { if (value != _personRequesting) { _personRequesting = value; PropertyHasChanged("PersonRequesting"); } }
        }
        public string PersonApprovingDenying
        {
            get { return _personApprovingDenying; }
            set { if (value != _personApprovingDenying) { _personApprovingDenying = value; PropertyHasChanged("PersonApprovingDenying"); } }
        }
        public DateTime? ApproveDenyDate
        {
            get { return _approveDenyDate; }
            set { if (value != _approveDenyDate) { _approveDenyDate = value; PropertyHasChanged("ApproveDenyDate"); } }
        }

        /// <summary>
        /// The limits are 100 characters for DataSection and 150 for the denial reason and both
        /// person names. Longer text breaks these rules; the other fields are not checked.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("DataSection", 100));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("DenialReason", 150));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PersonRequesting", 150));
            ValidationRules.AddRule(StringMaxLength, new MaxLengthRuleArgs("PersonApprovingDenying", 150));
        }
    }
}
