/*
 * Holds the episode and plan problem currently in focus on top of the base Subject's
 * CurrentObject. Replacing or reloading the episode writes CurrentObject, so the property and the
 * base object stay the same instance.
 */
using FENRERA.Windows;
using PeldaRix.Common;
using PeldaRix.Common.Patterns;
using PeldaRix.BLL;
using FENRERA.Data.BusinessObjects;
using PeldaRix.Common.Reporting;
using PeldaRix.Common.Reporting.Reports;
using PeldaRix.Common.Framework.BarItemExtensions;
using DevExpress.XtraScheduler;

namespace PeldaRix.Objects
{
    public class EpisodeSubject : Subject
    {
		PlanProblem _currentProblem = null;

        public Episode CurrentEpisode
        {
            get { return (Episode)this.CurrentObject; }
            set 
            {
                // The outgoing episode is marked closed before the new one is stored. Assigning
                // null closes the current episode and leaves none.
                if (this.CurrentObject != null)
                    ((Episode)this.CurrentObject).MarkAsClosed();

                this.CurrentObject = value; 
            }
        }

        /// <summary>
        /// Reloads by ID and writes CurrentObject directly, so the old instance is not marked
        /// closed here.
        /// </summary>
        public void RefreshCurrentEpisode()
        {
            if(this.CurrentEpisode != null)
                this.CurrentObject = Episode.GetByID(this.CurrentEpisode.EpisodeID, false);
        }

		public PeldaRix.BLL.PlanProblem CurrentProblem
		{
			get
			{
				return _currentProblem;
			}
			set
			{
				_currentProblem = value;
			}
		}
	}
}
