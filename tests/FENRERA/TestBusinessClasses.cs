/*
 * Declares small business objects and lists that the framework tests load, save and validate. Each
 * class keeps its state in private fields and returns its key from GetPrimaryKey, and the
 * framework maps those fields to table columns. Attributes steer that mapping: PickList ties a
 * field to a named pick list, Column(false) leaves a field out, ManyToMany names a link table, and
 * Table and PrimaryKey point a class at a given table and key field. Setters call
 * PropertyHasChanged only when the value actually differs, and broken rules follow those calls.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.Tests.FENRERA
{
    // Small business classes written the way the project's classes are, for the framework tests.

    [Serializable]
    public class Clinic : BusinessObject<Clinic>
    {
        private int _clinicID;
        private string _name;

        public override object GetPrimaryKey()
        {
            return _clinicID;
        }

        /// <summary>
        /// Clinic has no setters, so its name can only come through the field the framework fills.
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
    }

    [Serializable]
    public class ClinicCollection : BusinessList<Clinic>
    {
    }

    [Serializable]
    public class Therapist : BusinessObject<Therapist>
    {
        private int _therapistID;
        private string _name;
        private string _code;
        private DateTime? _startDate;
        private Clinic _clinic;
        /// <summary>
        /// Holds a value from the Colours list. SaveTests expects it stored as that value's ValueID
        /// and resolved back to the same instance on load.
        /// </summary>
        [PickList("Colours")]
        private PickListValue _favouriteColour;
        /// <summary>
        /// Created with the object, so every Therapist has a list even before loading. The
        /// constructor then makes this object its Parent.
        /// </summary>
        private VisitCollection _visits = new VisitCollection();
        /// <summary>
        /// Excluded from column mapping, which is why the Therapist table in SaveTests has no
        /// column for it.
        /// </summary>
        [Column(false)]
        private int _scratch;
        private static int _instances;

        public event EventHandler Changed;

        public Therapist()
        {
            // With Parent set, visits saved through this list are expected to carry this
            // therapist's TherapistID, as SaveTests checks by counting them.
            _visits.Parent = this;
        }

        public override object GetPrimaryKey()
        {
            return _therapistID;
        }

        public int TherapistID
        {
            get { return _therapistID; }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                // Assigning the current value again skips PropertyHasChanged, so nothing is
                // reported as changed.
                if (value != _name)
                {
                    _name = value;
                    PropertyHasChanged("Name");
                }
            }
        }

        public string Code
        {
            get { return _code; }
            set
            {
                if (value != _code)
                {
                    _code = value;
                    PropertyHasChanged("Code");
                }
            }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
        }

        public Clinic Clinic
        {
            get { return _clinic; }
        }

        public PickListValue FavouriteColour
        {
            get { return _favouriteColour; }
            set
            {
                if (value != _favouriteColour)
                {
                    _favouriteColour = value;
                    PropertyHasChanged("FavouriteColour");
                }
            }
        }

        public VisitCollection Visits
        {
            get { return _visits; }
        }

        /// <summary>
        /// Includes the list's state, so editing, adding or removing only a visit still leaves the
        /// therapist needing a save.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || _visits.IsDirty; }
        }

        protected override void AddBusinessRules()
        {
            // Rules are added in this order, and ValidationTests expects the broken-rule messages
            // to appear in the same order.
            ValidationRules.AddRule(CommonRules.StringRequired, "Name");
            // Any name longer than 10 characters breaks this rule.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Name", 10));
            ValidationRules.AddRule(CodeIsUpperCase, "Code");
        }

        private bool CodeIsUpperCase(object target, RuleArgs e)
        {
            // A null code passes, so only a code that has been set is checked. "abc" fails and
            // "ABC" passes.
            if (_code != null && _code != _code.ToUpperInvariant())
            {
                e.Description = "The code must be upper case";
                return false;
            }
            return true;
        }
    }

    [Serializable]
    public class TherapistCollection : BusinessList<Therapist>
    {
        public TherapistCollection()
        {
        }

        /// <summary>
        /// Passing true builds a list whose members are tied through a link table, as Practice uses
        /// it.
        /// </summary>
        public TherapistCollection(bool isManyToMany)
            : base(isManyToMany)
        {
        }
    }

    [Serializable]
    public class Practice : BusinessObject<Practice>
    {
        private int _practiceID;
        private string _name;
        /// <summary>
        /// Links are kept in PracticeTherapist, and saving a Practice writes only those rows.
        /// </summary>
        [ManyToMany("PracticeTherapist")]
        private TherapistCollection _therapists = new TherapistCollection(true);

        public override object GetPrimaryKey()
        {
            return _practiceID;
        }

        public int PracticeID
        {
            get { return _practiceID; }
        }

        public TherapistCollection Therapists
        {
            get { return _therapists; }
        }
    }

    [Serializable]
    public class Visit : BusinessObject<Visit>
    {
        private int _visitID;
        private string _note;
        private Clinic _clinic;

        public override object GetPrimaryKey()
        {
            return _visitID;
        }

        public int VisitID
        {
            get { return _visitID; }
        }

        public string Note
        {
            get { return _note; }
            set
            {
                if (value != _note)
                {
                    _note = value;
                    PropertyHasChanged("Note");
                }
            }
        }

        public Clinic Clinic
        {
            get { return _clinic; }
        }
    }

    [Serializable]
    public class VisitCollection : BusinessList<Visit>
    {
        /// <summary>
        /// Counts the entries held in the base list's DeletedList.
        /// </summary>
        public int DeletedCount
        {
            get { return System.Linq.Enumerable.Count(this.DeletedList); }
        }
    }

    /// <summary>
    /// Maps only two fields of the Therapist table. The key field is named explicitly because it
    /// cannot come from the class name.
    /// </summary>
    [Serializable]
    [Table("Therapist")]
    [PrimaryKey("_therapistID")]
    public class TherapistSummary : BusinessObject<TherapistSummary>
    {
        private int _therapistID;
        private string _name;

        public override object GetPrimaryKey()
        {
            return _therapistID;
        }
    }
}
