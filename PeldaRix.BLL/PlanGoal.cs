/*
 * Holds a plan goal lookup record and a query that lists an episode's goals as ID and text pairs.
 * GetEpisodeGoals joins goals to their problems and filters by EpisodeID through a parameter. It
 * labels each goal as "problem: goal" and sorts by problem text, then goal text. LookupItem is the
 * plain pair the query returns.
 */
using System;
using System.Data;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Validation;
using System.Collections.Generic;
using System.Data.Common;

namespace PeldaRix.BLL
{
    [Serializable]
    public class PlanGoalCollection : BusinessList<PlanGoal> { }


    [Serializable]
    [Lookup]
    public class PlanGoal : BusinessObject<PlanGoal>
    {
        private int _planGoalID;
        private string _goalDescription;

        #region General

        /// <summary>
        /// Gets the unique identifier for this instance.
        /// </summary>
        /// <returns>Returns the unique identifier for this instance.</returns>
        public override object GetPrimaryKey()
        {
            return _planGoalID;
        }

        /// <summary>
        /// Gets the PlanGoalID property. Primary Key
        /// </summary>
        public int PlanGoalID
        {
            get { return _planGoalID; }
        }

        /// <summary>
        /// Gets or sets the GoalDescription property.
        /// </summary>
        public string GoalDescription
        {
            get { return _goalDescription; }
            set
            {
                if (value != _goalDescription)
                {
                    _goalDescription = value;
                    base.PropertyHasChanged("GoalDescription");
                }
            }
        }

        protected override void AddBusinessRules()
        {
            // GoalDescription may be at most 255 characters.
            base.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("GoalDescription", 255));
        }

        public static List<LookupItem> GetEpisodeGoals(int episodeID)
        {
            // The label is built in SQL by + concatenation, so problem "Sleep" and goal "Rest 7
            // hours" give "Sleep: Rest 7 hours".
            string sql = "SELECT     PlanGoal.PlanGoalID, PlanProblem.ProblemDescription + ': ' + PlanGoal.GoalDescription AS Goal\r\nFROM         PlanGoal INNER JOIN\r\n                      PlanProblem ON PlanGoal.PlanProblemID = PlanProblem.PlanProblemID\r\nWHERE     (PlanProblem.EpisodeID = @EpisodeID)\r\nORDER BY PlanProblem.ProblemDescription, PlanGoal.GoalDescription";
            // The episode ID is sent as a parameter rather than joined into the SQL text.
            DbParameter[] parameters = new DbParameter[] { Common.CurrentDataProvider.CreateParameter("@EpisodeID", episodeID) };
            DbDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql, parameters);
            List<LookupItem> retVal = new List<LookupItem>();
            // An episode with no goals gives an empty list, never null.
            while (reader.Read())
            {
                LookupItem item = new LookupItem();
                item.ID = reader.GetInt32(0);
                item.Description = reader.GetString(1);
                retVal.Add(item);
            }
            reader.Close();

            return retVal;
        }

        #endregion

    }

    public class LookupItem
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
