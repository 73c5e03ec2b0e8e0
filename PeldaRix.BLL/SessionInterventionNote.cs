/*
 * Defines an intervention note as a business object marked [Lookup], keyed by
 * _sessionInterventionNoteID and carrying a single Description, with a serializable list type that
 * SessionProblem keeps one of. The Description setter calls PropertyHasChanged only when the text
 * differs, and no rules are added beyond the base ones.
 */
using System;
using FENRERA.Security;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data.BusinessObjects;

namespace PeldaRix.BLL
{
    [Serializable()]
    public class SessionInterventionNoteCollection : BusinessList<SessionInterventionNote>
    { }

    [Serializable()]
    [Lookup]
    public class SessionInterventionNote : BusinessObject<SessionInterventionNote>
    {
        #region Fields (private)
        private int _sessionInterventionNoteID;
        private string _description;
        #endregion


        #region Properties (public)
        public override object GetPrimaryKey() { return _sessionInterventionNoteID; }
        public int SessionInterventionNoteID
        {
            get { return _sessionInterventionNoteID; }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                if (value != _description)
                {
                    _description = value;
                    PropertyHasChanged("Description");
                }
            }
        }
        #endregion


        #region Business Rules
        protected override void AddBusinessRules() { base.AddBusinessRules(); }
        #endregion
    }
}
