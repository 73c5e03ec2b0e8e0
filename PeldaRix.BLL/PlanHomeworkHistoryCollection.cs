using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="PlanHomeworkHistory">PlanHomeworkHistory</see> objects.
    /// </summary>
    [Serializable()]
    public class PlanHomeworkHistoryCollection : BusinessList<PlanHomeworkHistory> {
        /// <summary>
        /// Empty list of homework history records.
        /// </summary>
        public PlanHomeworkHistoryCollection() { }
    }
}
