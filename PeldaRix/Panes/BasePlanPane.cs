using System;
using System.Collections;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Base of the treatment-plan panes (Definitions, Goals, Objectives / Interventions,
    /// Homework): the episode's problems are listed in problemGridContainer above, and the derived
    /// pane shows the selected problem's items in detailPanel below.
    /// </summary>
    public partial class BasePlanPane : BaseEpisodePane
    {
        public BasePlanPane()
        {
            InitializeComponent();
            planProblemsBindingSource.CurrentChanged += delegate { OnProblemChanged(); };
        }

        /// <summary>
        /// Raised when another problem, or none, is selected above.
        /// </summary>
        protected event EventHandler ProblemChanged;

        private void OnProblemChanged()
        {
            if (ProblemChanged != null)
            {
                ProblemChanged(this, EventArgs.Empty);
            }
        }

        protected override void _subject_DataChanged(object sender, EventArgs e)
        {
            base._subject_DataChanged(sender, e);
            // Under Mono the current problem changes without a CurrentChanged when the list becomes
            // that of an episode without problems.
            if (CurrentProblem == null)
            {
                OnProblemChanged();
            }
        }

        /// <summary>
        /// The problem selected above, or null when the episode has none.
        /// </summary>
        protected PlanProblem CurrentProblem
        {
            get { return planProblemsBindingSource.Current as PlanProblem; }
        }

        /// <summary>
        /// False, after telling the user, when the episode has no problem to add to.
        /// </summary>
        protected bool HasProblem()
        {
            if (CurrentProblem == null)
            {
                MessageBox.Show("Add a problem to this episode on the Problem screen first.", Application.ProductName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Lets the user pick entries of the planner library's section for the selected problem;
        /// the picked library rows, or none when cancelled.
        /// </summary>
        protected ArrayList SelectFromLibrary(ListSelect select, PlannerSection section, string caption)
        {
            select.SetSelectionGrid(CurrentProblem.GroupID, CurrentProblem.ProblemNumber, section, new[] { "Description" }, new[] { caption });
            return select.ShowDialog() == DialogResult.OK ? select.SelectedItems : new ArrayList();
        }
    }
}
