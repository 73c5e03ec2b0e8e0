using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="PlanObjectiveHistory">PlanObjectiveHistory</see> objects.
    /// </summary>
    [Serializable()]
    public class PlanObjectiveHistoryCollection : BusinessList<PlanObjectiveHistory> {
        /// <summary>
        /// Empty list of objective history records.
        /// </summary>
        public PlanObjectiveHistoryCollection() { }
    }
}
