using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="PlanGoalHistory">PlanGoalHistory</see> objects.
    /// </summary>
    [Serializable()]
    public class PlanGoalHistoryCollection : BusinessList<PlanGoalHistory> {
        /// <summary>
        /// Empty list of plan goal history records.
        /// </summary>
        public PlanGoalHistoryCollection() { }
    }
}
