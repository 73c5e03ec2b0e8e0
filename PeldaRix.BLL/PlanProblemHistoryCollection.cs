using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="PlanProblemHistory">PlanProblemHistory</see> objects.
    /// </summary>
    [Serializable()]
    public class PlanProblemHistoryCollection : BusinessList<PlanProblemHistory> {
        /// <summary>
        /// Empty list of problem history records.
        /// </summary>
        public PlanProblemHistoryCollection() { }
    }
}
