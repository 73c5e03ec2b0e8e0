/*
 * Represents one problem attached to a session. It holds optional group and problem numbers, a
 * description, and two child lists of presentation and intervention notes, which
 * SessionEdit.GetByDate queries in the same batch as the problem. The scalar setters call
 * PropertyHasChanged only when the value differs, IsDirty also counts edits in either note list,
 * and a validation rule limits the description to 255 characters.
 */
using System;
using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;


namespace PeldaRix.BLL
{
    [Serializable()]
    public class SessionProblemCollection : BusinessList<SessionProblem>
    { }

    [Serializable()]
    public class SessionProblem : BusinessObject<SessionProblem>
    {
        #region Fields (private)
        private int _sessionProblemID;
        private short? _groupID;
        private short? _problemNumber;
        private string _problemDescription;
        private SessionPresentationNoteCollection _sessionPresentationNotes = new SessionPresentationNoteCollection();
        private SessionInterventionNoteCollection _sessionInterventionNotes = new SessionInterventionNoteCollection();
        #endregion


        #region Properties (public)
        public override object GetPrimaryKey() { return _sessionProblemID; }
        public int SessionProblemID
        {
            get { return _sessionProblemID; }
        }

        public short? GroupID
        {
            get { return _groupID; }
            set
            {
                if (value != _groupID)
                {
                    _groupID = value;
                    PropertyHasChanged("GroupID");
                }
            }
        }

        public short? ProblemNumber
        {
            get { return _problemNumber; }
            set
            {
                if (value != _problemNumber)
                {
                    _problemNumber = value;
                    PropertyHasChanged("ProblemNumber");
                }
            }
        }

        public string ProblemDescription
        {
            get { return _problemDescription; }
            set
            {
                if (value != _problemDescription)
                {
                    _problemDescription = value;
                    PropertyHasChanged("ProblemDescription");
                }
            }
        }

        public SessionPresentationNoteCollection SessionPresentationNotes
        { get { return _sessionPresentationNotes; } }

        public SessionInterventionNoteCollection SessionInterventionNotes
        { get { return _sessionInterventionNotes; } }
        #endregion


        #region Properties (public, overidden)
        /// <summary>
        /// A dirty note collection of either kind makes the problem dirty, and SessionEdit.IsDirty
        /// in turn consults its SessionProblems collection.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty ||
                    _sessionPresentationNotes.IsDirty ||
                    _sessionInterventionNotes.IsDirty);
            }
        }
        #endregion


        #region Business RuleS
        /// <summary>
        /// Only a length rule is registered for ProblemDescription and no required rule is added,
        /// so only the length is checked: 255 characters passes and 256 fails.
        /// </summary>
        protected override void AddBusinessRules()
        {
            ValidationRules.AddRule(CommonRules.StringMaxLength,
              new CommonRules.MaxLengthRuleArgs("ProblemDescription", 255));
        }
        #endregion
    }
}
