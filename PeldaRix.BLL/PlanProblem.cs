/*
 * Models one plan problem in an episode, owning goal, objective and definition child lists, with a
 * static loader for an episode's problems and a search over the problem catalogue. The constructor
 * makes the problem the Parent of its objective list. This lets each PlanObjective reach back and
 * call UpdateInterventionList when its interventions change, which raises a change notice for
 * AllInterventions. That list is rebuilt on every read by flattening the interventions of all
 * objectives. DeleteIntervention finds the objective that holds a given intervention and removes
 * it there, and IsDirty counts changes in any of the three child lists.
 */
using System;
using System.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data.Utilities;

namespace PeldaRix.BLL
{
  /// <summary>
  /// Empty subclass that gives BusinessList a concrete, serializable type for problems;
  /// GetPlanProblemList fills one.
  /// </summary>
  [Serializable()]
      public class PlanProblemCollection : BusinessList<PlanProblem>
      {
      }

      [Serializable()]
      [LookupAttribute()]
      public class PlanProblem : BusinessObject<PlanProblem>
      {
        public PlanProblem()
        {
          // Sets the parent link that PlanObjective's ListChanged handler relies on; a collection
          // assigned later through the PlanObjectives setter does not get this link here.
          _planObjectives.Parent = this;
        }

        #region Primary Key

        public override object GetPrimaryKey()
        {
          // PlanProblemID has no setter, so an unsaved problem reports 0.
          return _planProblemID;
        }

        #endregion

        #region Set and Get Methods


        public int PlanProblemID
        {
          get { return _planProblemID; }
        }

        public short GroupID
        {
          get { return _groupID; }
          set
          {
            // Setters raise PropertyHasChanged only on a real change, so assigning the current
            // value leaves the object clean.
            if (value != _groupID)
            {
              _groupID = value;
              PropertyHasChanged("GroupID");
            }
          }
        }

        public short ProblemNumber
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

        public ProblemType ProblemType
        {
          get { return _problemType; }
          set
          {
            if (value != _problemType)
            {
              _problemType = value;
              PropertyHasChanged("ProblemType");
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

        public DateTime? StatusChangeDate
        {
          get { return _statusChangeDate; }
          set
          {
            if (value != _statusChangeDate)
            {
              _statusChangeDate = value;
              PropertyHasChanged("StatusChangeDate");
            }
          }
        }

        public PlanGoalCollection PlanGoals
        {
          get { return _planGoals; }
          set { _planGoals = value; }
        }

        public PlanObjectiveCollection PlanObjectives
        {
          get { return _planObjectives; }
          set { _planObjectives = value; }
        }

        public PlanDefinitionCollection PlanDefinitions
        {
          get { return _planDefinitions; }
          set { _planDefinitions = value; }
        }

        public override bool IsDirty
        {
          // The problem is dirty when its own fields changed or when any of the three child lists
          // reports changes.
          get { return base.IsDirty || _planGoals.IsDirty || _planObjectives.IsDirty || _planDefinitions.IsDirty; }
        }

        #endregion

        public PlanInterventionCollection AllInterventions
        {
          get
          {
            // Builds a new collection on each read, filled objective by objective in list order;
            // two objectives holding 2 and 3 interventions give 5, in that order.
            PlanInterventionCollection returnValue = new PlanInterventionCollection();
            foreach (PlanObjective po in _planObjectives)
            {
              foreach (PlanIntervention intervention in po.Interventions)
              {
                returnValue.Add(intervention);
              }
            }
            return returnValue;
          }
        }

        /// <summary>
        /// Matches the same instance, or a saved intervention by PlanInterventionID, and stops at
        /// the first objective that holds it.
        /// Nothing happens when no objective holds it.
        /// </summary>
        public void DeleteIntervention(PlanIntervention intervention)
        {
          foreach (PlanObjective po in _planObjectives)
          {
            foreach (PlanIntervention pi in po.Interventions)
            {
              // Unsaved interventions have ID 0, so the ID test is skipped for them and only the
              // same instance matches; without that, unsaved interventions would all match one
              // another.
              if (pi == intervention || (intervention.PlanInterventionID != 0 && pi.PlanInterventionID == intervention.PlanInterventionID))
              {
                // Returning straight after the removal leaves both loops before they step past a
                // list that has just changed. If the handler is attached, the removal also raises
                // ListChanged on that objective, which ends in UpdateInterventionList.
                po.Interventions.Remove(intervention, true); //remove and mark as deleted
                return;
              }
            }
          }

        }

        internal void UpdateInterventionList()
        {
          // AllInterventions has no backing field, so this notice is the only signal to bound
          // views that the flattened list must be read again.
          PropertyHasChanged("AllInterventions");
        }

        #region Validation & Rules

        protected override void AddBusinessRules()
        {
          // ProblemDescription is limited to 255 characters.
          ValidationRules.AddRule(CommonRules.StringMaxLength,
            new CommonRules.MaxLengthRuleArgs("ProblemDescription", 255));
        }

        #endregion

        #region Data Access

        private int _planProblemID;
        private short _groupID;
        private short _problemNumber;
        private ProblemType _problemType;
        private string _problemDescription;
        private DateTime? _statusChangeDate;
        private PlanGoalCollection _planGoals = new PlanGoalCollection();
        private PlanObjectiveCollection _planObjectives = new PlanObjectiveCollection();
        private PlanDefinitionCollection _planDefinitions = new PlanDefinitionCollection();

        /// <summary>
        /// Returns a PlanProblemCollection with all items.
        /// </summary>
        public static PlanProblemCollection GetPlanProblemList(int episodeID)
        {
          // Only rows whose EpisodeID equals the argument are read, and Fill maps every selected
          // column onto new PlanProblem items.
          IDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
            @"SELECT * FROM PlanProblem WHERE EpisodeID = " + episodeID);
          PlanProblemCollection returnValue = new PlanProblemCollection();

          returnValue.Fill(dr);
          dr.Close();
          return returnValue;
        }
        #endregion

        public static DataTable ProblemSearch(string problem)
        {
          // Matches substrings: searching for "sleep" matches a Description such as "poor sleep
          // habits", and % or _ in the input keep their LIKE meaning. The columns returned are
          // GroupID, ProblemNumber, ProblemName and PlannerName.
          string sql =
          @"SELECT     Problem.GroupID, Problem.ProblemNumber, Problem.Description AS ProblemName, ProblemGroup.Description AS PlannerName
          FROM Problem INNER JOIN ProblemGroup ON Problem.GroupID = ProblemGroup.GroupID
          WHERE Problem.Description LIKE '%' + @Problem + '%'";
          System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[1];
          // A null search becomes an empty string, so the pattern is just '%%' and every problem
          // with a non-null Description is returned.
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@Problem", problem ?? "");
   
          System.Data.Common.DbDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parameters);
          DataTable returnTable = new DataTable();
          // DataTable.Load reads every row and builds the columns from the reader's schema before
          // the reader is closed.
          returnTable.Load(dr);
          dr.Close();
          return returnTable;
        }

    }
}
