using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="PlanDefinitionHistory">PlanDefinitionHistory</see> objects.
    /// </summary>
    [Serializable()]
    public class PlanDefinitionHistoryCollection : BusinessList<PlanDefinitionHistory> {
        /// <summary>
        /// Empty list of plan definition history records.
        /// </summary>
        public PlanDefinitionHistoryCollection() { }
    }
}
