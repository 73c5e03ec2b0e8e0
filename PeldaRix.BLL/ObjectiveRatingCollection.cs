/*
 * A list of ratings that can be topped up with one blank rating for each plan objective of the
 * owning episode that has no rating yet.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Interception;
using FENRERA.Data.BusinessObjects.Mapping;
using FENRERA.Data.BusinessObjects.Validation;

namespace PeldaRix.BLL
{
    [Serializable]
    public class ObjectiveRatingCollection : BusinessList<ObjectiveRating>
    {
        private bool _othersLoaded = false;

        internal void LoadOtherItems()
        {
            // Runs once per instance, and only when three Parent levels exist; the third level is
            // cast to Episode.
            if (_othersLoaded || (Parent == null || Parent.Parent == null || Parent.Parent.Parent == null))
                return;

            foreach (PlanProblem item in ((Episode)Parent.Parent.Parent).PlanProblems)
            {
                foreach (PlanObjective objective in item.PlanObjectives)
                {
                    if(FindBy("PlanObjective", objective) == null)
                    {
                        ObjectiveRating rating = new ObjectiveRating();
                        rating.PlanObjective = objective;
                        this.Add(rating);
                    }
                }
            }

            // Sorted by ObjectiveName once the added items are in place.
            Sort("ObjectiveName");
            _othersLoaded = true;
        }
    }
}
