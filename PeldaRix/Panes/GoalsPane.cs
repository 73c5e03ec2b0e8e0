using System;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The long-term goals of the problem selected above, picked from the planner library and
    /// edited in the grid.
    /// </summary>
    public partial class GoalsPane : BasePlanPane
    {
        public GoalsPane()
        {
            InitializeComponent();
            goalGridContainer.addButton.Click += new EventHandler(goalAddButton_Click);
            ProblemChanged += delegate
            {
                // A list is shown from its first row: under Mono a BindingSource keeps the position
                // of the list it had, past the end of a shorter one.
                planGoalsBindingSource.Position = 0;
                planGoalsBindingSource.DataSource = CurrentProblem == null ? (object)typeof(PlanGoal) : CurrentProblem.PlanGoals;
            };
        }

        public override bool CanChange()
        {
            if (!goalGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            return base.CanChange();
        }

        private void goalAddButton_Click(object sender, EventArgs e)
        {
            if (!goalGridContainer.IsCurrentRowValid() || !HasProblem())
            {
                return;
            }

            ListSelect select = new ListSelect();
            select.Text = "Select Goals";
            foreach (PlannerLibrary.GoalRow row in SelectFromLibrary(select, PlannerSection.Goals, "Goal"))
            {
                PlanGoal goal = new PlanGoal();
                goal.GoalDescription = _subject.CurrentEpisode.ConvertTextGender(row.Description);
                CurrentProblem.PlanGoals.Add(goal);
            }
        }
    }
}
