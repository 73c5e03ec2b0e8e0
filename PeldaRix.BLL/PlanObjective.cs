/*
 * Models one objective under a plan problem, with its own fields plus homework and intervention
 * child lists, and offers a lookup of all objectives in an episode. Setters raise a change notice
 * only when the value really differs, and IsDirty includes both child lists, so editing a child
 * alone marks the objective for saving. When the interventions list changes, the objective walks
 * up two parents to its PlanProblem and asks it to announce that its flattened AllInterventions
 * view has changed. Deleting first removes rating rows keyed to this objective and then hands off
 * to the base delete.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;
using FENRERA.Data.Utilities;

namespace PeldaRix.BLL
{
  /// <summary>
  /// Empty subclass that gives BusinessList a concrete, serializable type for objectives;
  /// PlanProblem holds one of these.
  /// </summary>
  [Serializable()]
      public class PlanObjectiveCollection : BusinessList<PlanObjective>
      {
      }

      [Serializable()]
      public class PlanObjective : BusinessObject<PlanObjective>
      {
        public PlanObjective()
        {
          // The handler is attached only to the collection created with the object; a collection
          // assigned later through the Interventions setter is not subscribed here.
          Interventions.ListChanged += new System.ComponentModel.ListChangedEventHandler(Interventions_ListChanged);
        }

        void Interventions_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
          // Parent.Parent is cast to PlanProblem, which matches PlanProblem setting its objective
          // collection's Parent to itself; an objective outside such a problem skips the notice.
          // _updating is static, so one flag serves every PlanObjective: while any handler is
          // notifying, a ListChanged raised inside that call, on this or any other objective, is
          // ignored instead of recursing.
          if (!_updating && Parent != null && Parent.Parent != null)
          {
            _updating = true;
            ((PlanProblem)Parent.Parent).UpdateInterventionList();
            // There is no try/finally here, so if UpdateInterventionList throws, the flag stays
            // set and later list changes on every objective are ignored.
            _updating = false;
          }
        }

        #region Primary Key

        public override object GetPrimaryKey()
        {
          // The ID has no setter, so an objective that has not been loaded or saved reports 0.
          return _planObjectiveID;
        }

        #endregion

        #region Set and Get Methods


        public int PlanObjectiveID
        {
          get { return _planObjectiveID; }
        }

        public short? ObjectiveNumber
        {
          get { return _objectiveNumber; }
          set
          {
            // The nullable comparison works on values: null assigned over null counts as equal and
            // raises nothing, while setting 3 over null raises one ObjectiveNumber change.
            if (value != _objectiveNumber)
            {
              _objectiveNumber = value;
              PropertyHasChanged("ObjectiveNumber");
            }
          }
        }

        public string ObjectiveDescription
        {
          get { return _objectiveDescription; }
          set
          {
            if (value != _objectiveDescription)
            {
              _objectiveDescription = value;
              PropertyHasChanged("ObjectiveDescription");
            }
          }
        }

        public DateTime? EntryDate
        {
          get { return _entryDate; }
          set
          {
            if (value != _entryDate)
            {
              _entryDate = value;
              PropertyHasChanged("EntryDate");
            }
          }
        }

        public DateTime? TargetDate
        {
          get { return _targetDate; }
          set
          {
            if (value != _targetDate)
            {
              _targetDate = value;
              PropertyHasChanged("TargetDate");
            }
          }
        }


        public short? NumberOfSessions
        {
          get { return _numberOfSessions; }
          set
          {
            if (value != _numberOfSessions)
            {
              _numberOfSessions = value;
              PropertyHasChanged("NumberOfSessions");
            }
          }
        }

        public bool IsCritical
        {
          get { return _isCritical; }
          set
          {
            if (value != _isCritical)
            {
              _isCritical = value;
              PropertyHasChanged("IsCritical");
            }
          }
        }


        public Guid PlanObjectiveGUID
        {
          get { return _planObjectiveGUID; }
          set
          {
            if (value != _planObjectiveGUID)
            {
              _planObjectiveGUID = value;
              PropertyHasChanged("PlanObjectiveGUID");
            }
          }
        }


        public PlanHomeworkCollection Homework
        {
          get { return _homework; }
          set { _homework = value; }
        }

        public PlanInterventionCollection Interventions
        {
          get { return _interventions; }
          set { _interventions = value; }
        }

        public override bool IsDirty
        {
          // Dirty when the objective's own fields changed or when either child list reports
          // changes.
          get { return base.IsDirty || _homework.IsDirty || _interventions.IsDirty; }
        }

        #endregion


        public override void Delete(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
          // Rating rows for this objective are removed before the base call deletes the objective
          // itself, so no rating row is left keyed to an ID that no longer exists.
          Common.CurrentDataProvider.ExecuteCommand("DELETE FROM ObjectiveRating WHERE PlanObjectiveID = " + _planObjectiveID);

          base.Delete (parentObject, propertyMap);
        }

        #region Validation & Rules

        protected override void AddBusinessRules()
        {
          // An ObjectiveDescription longer than 255 characters breaks this rule.
          ValidationRules.AddRule(CommonRules.StringMaxLength,
            new CommonRules.MaxLengthRuleArgs("ObjectiveDescription", 255));
        }

        #endregion

        #region Data Access

        private int _planObjectiveID;
        /// <summary>
        /// Each new objective gets a fresh GUID at construction; loading can overwrite it through
        /// the setter.
        /// </summary>
        private Guid _planObjectiveGUID = Guid.NewGuid();
        private short? _objectiveNumber;
        private string _objectiveDescription;
        private DateTime? _entryDate;
        private DateTime? _targetDate;
        private short? _numberOfSessions;
        private bool _isCritical;
        private PlanHomeworkCollection _homework = new PlanHomeworkCollection();
        private PlanInterventionCollection _interventions = new PlanInterventionCollection();
        /// <summary>
        /// Static, so one value is shared by every instance; the ListChanged handler uses it as a
        /// re-entry guard.
        /// </summary>
        private static bool _updating;
        #endregion

        public static List<LookupItem> GetEpisodeObjectives(int episodeID)
        {
          // Builds each label as problem description, a colon, then objective description, for
          // example "Sleep: Go to bed by ten"; rows come back sorted by problem and then by
          // objective.
          string sql = @"SELECT     PlanObjective.PlanObjectiveID, PlanProblem.ProblemDescription + ': ' + PlanObjective.ObjectiveDescription AS Goal
FROM         PlanProblem INNER JOIN
                      PlanObjective ON PlanProblem.PlanProblemID = PlanObjective.PlanProblemID
WHERE     (PlanProblem.EpisodeID = @EpisodeID)
ORDER BY PlanProblem.ProblemDescription, PlanObjective.ObjectiveDescription";
          System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[1];
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID);
          System.Data.Common.DbDataReader dr = Common.CurrentDataProvider.ExecuteReader(System.Data.CommandType.Text, sql, parameters);
          List<LookupItem> list = new List<LookupItem>();
          while (dr.Read())
          {
            LookupItem item = new LookupItem();
            item.ID = dr.GetInt32(0);
            // A NULL Goal column becomes an empty label instead of being passed to GetString.
            item.Description = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);
            list.Add(item);
          }
          // The reader is closed only after every row has been copied into the list.
          dr.Close();
          return list;
        }
    
  }
}
