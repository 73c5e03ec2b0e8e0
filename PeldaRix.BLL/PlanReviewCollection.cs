using System;
using PeldaRix.BLL.DataAccess;

using FENRERA.Data.BusinessObjects;
namespace PeldaRix.BLL {
    /// <summary>
    /// Contains a collection <see cref="PlanReview">PlanReview</see> objects.
    /// </summary>
    [Serializable()]
    public class PlanReviewCollection : BusinessList<PlanReview> {
        /// <summary>
        /// Empty list of plan reviews.
        /// </summary>
        public PlanReviewCollection() { }
    }
}
