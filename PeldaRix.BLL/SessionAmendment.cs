/*
 * Represents one session amendment as a business object keyed by _sessionAmendmentID, holding an
 * optional entry date and the amendment text, with a serializable list type for several of them.
 * The setters call PropertyHasChanged only when the new value differs, and AmendmentText gives a
 * plain-text view of the stored amendment.
 */
using System;
using FENRERA.Security;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class SessionAmendmentCollection : BusinessList<SessionAmendment>
    { }

    [Serializable()]
    public class SessionAmendment : BusinessObject<SessionAmendment>
    {
        #region Fields (private)
        private int _sessionAmendmentID;
        private DateTime? _dateEntered;
        private string _amendment;
        #endregion


        #region Properties (public)
        public override object GetPrimaryKey() { return _sessionAmendmentID; }
        public int SessionAmendmentID
        {
            get { return _sessionAmendmentID; }
        }

        public DateTime? DateEntered
        {
            get { return _dateEntered; }
            set
            {
                if (value != _dateEntered)
                {
                    _dateEntered = value;
                    PropertyHasChanged("DateEntered");
                }
            }
        }

        public string Amendment
        {
            get { return _amendment; }
            set
            {
                if (value != _amendment)
                {
                    _amendment = value;
                    PropertyHasChanged("Amendment");
                }
            }
        }

        /// <summary>
        /// Returns null when no amendment is stored. Text that starts with the RTF header {\rtf1\
        /// is loaded into a new RichTextBox and its Text is returned, so the formatting is
        /// stripped. Any other text comes back unchanged. A control is built on every read, so the
        /// value is recomputed each time.
        /// </summary>
        public string AmendmentText
        {
            get
            {
                if (_amendment == null)
                    return null;
                else if (_amendment.StartsWith(@"{\rtf1\"))
                {
                    System.Windows.Forms.RichTextBox rtb = new System.Windows.Forms.RichTextBox();
                    rtb.Rtf = _amendment;
                    return rtb.Text;
                }
                else
                    return _amendment;
            }
        }
        #endregion


        #region Business Rules
        protected override void AddBusinessRules() { base.AddBusinessRules(); }
        #endregion
    }
}
