using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="PlanInterventionHistory">PlanInterventionHistory</see> objects.
    /// </summary>
    [Serializable()]
    public class PlanInterventionHistoryCollection : BusinessList<PlanInterventionHistory> {
        /// <summary>
        /// Empty list of intervention history records.
        /// </summary>
        public PlanInterventionHistoryCollection() { }
    }
}
