/*
 * Holds the progress rating chosen for one plan objective. At save time it decides whether the row
 * should be inserted, updated or deleted. A missing rating means no row should exist.
 */
using System;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;

namespace PeldaRix.BLL
{
	[Serializable]
	public class ObjectiveRating : BusinessObject<ObjectiveRating>
	{
		private int _objectiveRatingID;
		private PlanObjective _planObjective;
		[PickList("Progress Rating")]
		private PickListValue _progressRating;

		public override object GetPrimaryKey()
		{
			return _objectiveRatingID;
		}

		public int ObjectiveRatingID
		{	   
			get { return _objectiveRatingID; }
		}

		public PlanObjective PlanObjective
		{
			get { return _planObjective; }		
			set
			{     
				if (value != _planObjective)
				{
					_planObjective = value;
					PropertyHasChanged("PlanObjective");
				}
			}
		}

		public PickListValue ProgressRating
		{
			get { return _progressRating; }		
			set
			{     
				if (value != _progressRating)
				{
					_progressRating = value;
					PropertyHasChanged("ProgressRating");
				}
			}
		}

		public string ObjectiveName
		{
			get 
			{
                if (_planObjective == null)
                    return null;
                return _planObjective.ObjectiveDescription;
          }
		}

		/// <summary>
		/// Reaches the owning PlanProblem by going up two Parent levels from the objective and
		/// casting the result. Returns -1 when no objective is attached.
		/// </summary>
		public int PlanProblemID
		{
			get 
			{
                if (_planObjective != null)
                    return ((PlanProblem)_planObjective.Parent.Parent).PlanProblemID;
                return -1;
			}
		}

        /// <summary>
        /// Skips the insert when no rating was chosen, so a blank rating never creates a row.
        /// </summary>
        public override void Insert(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            if (_progressRating != null)
            {
                base.Insert(parentObject, propertyMap);
            }
        }

        public override void Update(BaseBusinessObject parentObject, PropertyMap propertyMap)
        {
            // A negative ID marks a rating not stored yet. For example, ID -1 with a rating is
            // inserted, ID 42 with its rating cleared is deleted, and ID 42 with a rating goes to
            // the normal update.
            bool isNew = _objectiveRatingID < 0;

            if (_progressRating == null && !isNew)
                base.Delete(parentObject, propertyMap);
            else if (_progressRating != null && isNew)
                base.Insert(parentObject, propertyMap);
            else
                base.Update(parentObject, propertyMap);
        }

		protected override void AddBusinessRules() 
		{
			base.AddBusinessRules();
		}
	}
}
