/*
 * Represents one historical problem in a plan, tagged with a history GUID and creation time and
 * holding goal, objective and definition histories as child collections. Scalar setters report
 * real changes through PropertyHasChanged, and IsDirty also consults all three children. The
 * constructor makes this problem the Parent of its objectives collection. GetByEpisode queries the
 * PlanProblemHistory table directly for one episode's distinct GUID and creation-time pairs,
 * newest first, and returns them as HistoryGuid records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENRERA.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable()]
    [FENRERA.Data.BusinessObjects.LookupAttribute()]
    public class PlanProblemHistory : BusinessObject<PlanProblemHistory>
    {
        #region Private Variables

        int _planProblemHistoryID;
        /// <summary>
        /// Each new instance starts with its own random GUID. GetByEpisode returns one entry per
        /// distinct GUID and CreatedDate pair, so only rows sharing both values collapse into one
        /// entry.
        /// </summary>
        Guid _historyCollectionGUID = Guid.NewGuid();

        short _groupID;
        short _problemNumber;
        ProblemType _problemType;
        string _problemDescription;
        DateTime? _statusChangeDate;
        /// <summary>
        /// Set from the local clock at construction. Because GetByEpisode pairs it with the GUID,
        /// rows with the same GUID but different timestamps come back as separate entries.
        /// </summary>
        DateTime _createdDate = DateTime.Now;

        PlanGoalHistoryCollection _planGoals = new PlanGoalHistoryCollection();
        PlanObjectiveHistoryCollection _planObjectives = new PlanObjectiveHistoryCollection();
        PlanDefinitionHistoryCollection _planDefinitions = new PlanDefinitionHistoryCollection();

        public PlanProblemHistory()
        {
            // Only the default objectives collection is linked back to this problem; the goal and
            // definition collections get no Parent here.
            this._planObjectives.Parent = this;

        }

        

        #endregion

        #region Public Properties

        public override object GetPrimaryKey()
        {
            return _planProblemHistoryID;
        }

        public int PlanProblemHistoryID
        {
            get
            {
                return _planProblemHistoryID;
            }
        }

        public Guid HistoryCollectionGUID
        {
            get
            {
                return _historyCollectionGUID;
            }
            set
            {
                if (value != _historyCollectionGUID)
                {
                    _historyCollectionGUID = value;
                    this.PropertyHasChanged("HistoryCollectionGUID");
                }
            }
        }

     
        public short GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                if (value != _groupID)
                {
                    _groupID = value;
                    this.PropertyHasChanged("GroupID");
                }
            }
        }
     
        public short ProblemNumber
        {
            get
            {
                return _problemNumber;
            }
            set
            {
                if (value != _problemNumber)
                {
                    _problemNumber = value;
                    this.PropertyHasChanged("ProblemNumber");
                }
            }
        }

        public ProblemType ProblemType
        {
            get
            {
                return _problemType;
            }
            set
            {
                if (value != _problemType)
                {
                    _problemType = value;
                    this.PropertyHasChanged("ProblemType");
                }
            }
        }
  
        public string ProblemDescription
        {
            get
            {
                return _problemDescription;
            }
            set
            {
                if (value != _problemDescription)
                {
                    _problemDescription = value;
                    this.PropertyHasChanged("ProblemDescription");
                }
            }
        }

        public DateTime? StatusChangeDate
        {
            get
            {
                return _statusChangeDate;
            }
            set
            {
                if (value != _statusChangeDate)
                {
                    _statusChangeDate = value;
                    this.PropertyHasChanged("StatusChangeDate");
                }
            }
        }

        public DateTime CreatedDate
        {
            get
            {
                return _createdDate;
            }
            set
            {
                if (value != _createdDate)
                {
                    _createdDate = value;
                    this.PropertyHasChanged("CreatedDate");
                }
            }
        }


        public PlanGoalHistoryCollection PlanGoals
        {
            get { return _planGoals; }
            set { _planGoals = value; }
        }

        public PlanObjectiveHistoryCollection PlanObjectives
        {
            get { return _planObjectives; }
            // Assigning a collection replaces the reference without calling PropertyHasChanged. A
            // null collection would make IsDirty throw, since IsDirty dereferences all three.
            set { _planObjectives = value; }
        }

        public PlanDefinitionHistoryCollection PlanDefinitions
        {
            get { return _planDefinitions; }
            set { _planDefinitions = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // True when this problem's own state or any of the three child collections reports
                // dirty; checked in that order, stopping at the first true.
                return base.IsDirty || _planGoals.IsDirty || _planObjectives.IsDirty || _planDefinitions.IsDirty;
            }
        }

        #endregion

        #region Business Rules

        protected override void AddBusinessRules()
        {
            // ProblemDescription may hold up to 255 characters; the other scalar properties have
            // no rules here.
            this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProblemDescription", 255));
        }

        /// <summary>
        /// Result row for GetByEpisode, marked serializable like its enclosing class.
        /// </summary>
        [Serializable]
        public class HistoryGuid
        {
            public Guid HistoryCollectionGUID { get; set; }
            public DateTime CreatedDate { get; set; }
        }

        public static List<HistoryGuid> GetByEpisode(int episodeID)
        {
            List<HistoryGuid> historyGuids = new List<HistoryGuid>();
            // The episode ID is an int, so it enters the SQL text as plain digits; for episode 42
            // the filter reads WHERE EpisodeID = 42. DISTINCT with ORDER BY CreatedDate DESC
            // yields one row per GUID and time pair, newest first.
            using (var historyGuidsReader = Common.CurrentDataProvider.ExecuteReader(System.Data.CommandType.Text, "SELECT DISTINCT HistoryCollectionGUID, CreatedDate FROM PlanProblemHistory WHERE EpisodeID = " + episodeID + " ORDER BY CreatedDate DESC"))
            {
                while (historyGuidsReader.Read())
                {
                    // Column 0 is cast to Guid and column 1 to DateTime, so a database NULL in
                    // either column throws an InvalidCastException here.
                    historyGuids.Add(new HistoryGuid() { HistoryCollectionGUID = (Guid)historyGuidsReader[0], CreatedDate = (DateTime)historyGuidsReader[1] });
                }
            }

            // Returns an empty list when the episode has no rows; the using block has already
            // disposed of the reader by this point.
            return historyGuids;
        }

        #endregion
    }
}
