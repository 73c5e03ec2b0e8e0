using System;
using System.Data;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The episode's treatment-plan problems: picked from the planner library, one of them the
    /// primary problem. Shown on its own or inside the biopsychosocial history pane.
    /// </summary>
    public partial class ProblemPane : BaseEpisodePane
    {
        public ProblemPane()
        {
            InitializeComponent();
            problemGridContainer.addButton.Click += new EventHandler(problemAddButton_Click);
        }

        protected override void _subject_DataChanged(object sender, EventArgs e)
        {
            // Inside another pane the subject arrives before the pane is on the main form, so
            // there is no host yet to show the patient's name.
            if (HostForm == null)
            {
                // As in the base: the episode goes into the list bound by type first, for Mono.
                if (episodeBindingSource.DataSource is Type && _subject.CurrentEpisode != null) episodeBindingSource.Add(_subject.CurrentEpisode);
                episodeBindingSource.DataSource = _subject.CurrentEpisode;
                return;
            }
            base._subject_DataChanged(sender, e);
        }

        public override bool CanChange()
        {
            if (!problemGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            return base.CanChange();
        }

        private void problemAddButton_Click(object sender, EventArgs e)
        {
            if (!problemGridContainer.IsCurrentRowValid())
            {
                return;
            }

            ListSelect select = new ListSelect();
            select.Text = "Select Problems";
            DataTable planners = new PlannerMaintenance().GetTreatmentPlanners();
            // The problems shown are those of the planner chosen above the list, or of every
            // planner while none is chosen.
            select.LoadFilterCombo(planners, "Description", delegate
            {
                DataView problems = new DataView(PlanProblem.ProblemSearch(""));
                DataRow planner = select.CurrentFilterItem as DataRow;
                if (planner != null)
                {
                    problems.RowFilter = "GroupID = " + planner["GroupID"];
                }
                select.SetSelectionGrid(problems, new[] { "ProblemName", "PlannerName" }, new[] { "Problem", "Planner" });
            }, "Planner");
            short groupID = planners.Rows.Count > 0 ? Convert.ToInt16(planners.Rows[0]["GroupID"]) : (short)0;
            select.SetSelectionGrid(groupID, -1, PlannerSection.BehavioralHealthProblems, null, null);

            if (select.ShowDialog() == DialogResult.OK)
            {
                Episode episode = _subject.CurrentEpisode;
                foreach (DataRow row in select.SelectedItems)
                {
                    PlanProblem problem = new PlanProblem();
                    problem.GroupID = Convert.ToInt16(row["GroupID"]);
                    problem.ProblemNumber = Convert.ToInt16(row["ProblemNumber"]);
                    problem.ProblemDescription = Convert.ToString(row["ProblemName"]);
                    // The first problem of the episode becomes its primary problem.
                    problem.ProblemType = episode.PrimaryProblem == null ? ProblemType.Primary : ProblemType.Secondary;
                    problem.StatusChangeDate = DateTime.Now;
                    episode.PlanProblems.Add(problem);
                }
            }
        }

        private void makePrimaryButton_Click(object sender, EventArgs e)
        {
            PlanProblem problem = planProblemsBindingSource.Current as PlanProblem;
            if (problem != null)
            {
                _subject.CurrentEpisode.MakePrimary(problem);
                problemGridView.RefreshData();
            }
        }
    }
}
