/*
 * Shows the current problem's objectives in the upper grid and, below it, the homework of
 * whichever objective is current, and adds homework that the user picks from a database query.
 * When the problem changes, the objective list is rebound first and the homework list after it;
 * moving to another objective row rebinds only the homework. Adding homework needs a valid current
 * homework row, a problem and a current objective, in that order of checks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The homework given for the objective selected of the problem selected above, picked from
    /// the homework planners' assignments for the problem and edited in the grid.
    /// </summary>
    public partial class HomeworkPane : BasePlanPane
    {
        public HomeworkPane()
        {
            InitializeComponent();
            homeworkGridContainer.addButton.Click += new EventHandler(homeworkAddButton_Click);
            ProblemChanged += delegate
            {
                // A list is shown from its first row: under Mono a BindingSource keeps the position
                // of the list it had, past the end of a shorter one.
                planObjectivesBindingSource.Position = 0;
                planObjectivesBindingSource.DataSource = CurrentProblem == null ? (object)typeof(PlanObjective) : CurrentProblem.PlanObjectives;
                // Under Mono the current objective changes without a CurrentChanged when the list
                // becomes another problem's.
                ShowHomework();
            };
            planObjectivesBindingSource.CurrentChanged += delegate { ShowHomework(); };
        }

        /// <summary>
        /// Binds the homework grid to the current objective's homework. When no objective is
        /// current, as for a problem with no objectives, it binds to the PlanHomework type instead,
        /// which keeps the grid's columns but shows no rows.
        /// </summary>
        private void ShowHomework()
        {
            PlanObjective objective = planObjectivesBindingSource.Current as PlanObjective;
            homeworkBindingSource.Position = 0;
            homeworkBindingSource.DataSource = objective == null ? (object)typeof(PlanHomework) : objective.Homework;
        }

        /// <summary>
        /// Refuses the change while the homework grid's current row fails validation, before the
        /// base class runs its own checks.
        /// </summary>
        public override bool CanChange()
        {
            if (!homeworkGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            return base.CanChange();
        }

        private void homeworkAddButton_Click(object sender, EventArgs e)
        {
            PlanObjective objective = planObjectivesBindingSource.Current as PlanObjective;
            if (!homeworkGridContainer.IsCurrentRowValid() || !HasProblem())
            {
                return;
            }
            // With no current objective there is nothing to attach homework to, so the user is
            // sent to the objectives screen.
            if (objective == null)
            {
                MessageBox.Show("Add an objective to this problem on the Objectives / Interventions screen first.", Application.ProductName);
                return;
            }

            ListSelect select = new ListSelect();
            select.Text = "Select Homework";
            // Lists only homework linked to the current problem's GroupID and ProblemNumber,
            // sorted by title. The join matches on both PlannerNumber and HomeworkNumber.
            DataTable homework = BLL.Common.CurrentDataProvider.ExecuteDataSet(
                "SELECT Homework.PlannerNumber, Homework.HomeworkNumber, Homework.Title FROM Homework INNER JOIN HomeworkProblem ON (Homework.PlannerNumber = HomeworkProblem.PlannerNumber AND Homework.HomeworkNumber = HomeworkProblem.HomeworkNumber) WHERE HomeworkProblem.GroupID = @GroupID AND HomeworkProblem.ProblemNumber = @ProblemNumber ORDER BY Homework.Title",
                new[] { BLL.Common.CurrentDataProvider.CreateParameter("@GroupID", CurrentProblem.GroupID),
                    BLL.Common.CurrentDataProvider.CreateParameter("@ProblemNumber", CurrentProblem.ProblemNumber) }).Tables[0];
            select.SetSelectionGrid(homework, new[] { "Title" }, new[] { "Homework" });
            // Cancelling the dialog adds nothing. Each row that is picked becomes a new item dated
            // today, owned by the current provider.
            if (select.ShowDialog() == DialogResult.OK)
            {
                foreach (DataRow row in select.SelectedItems)
                {
                    PlanHomework item = new PlanHomework();
                    item.PlannerNumber = Convert.ToInt16(row["PlannerNumber"]);
                    item.HomeworkNumber = Convert.ToInt16(row["HomeworkNumber"]);
                    item.Title = Convert.ToString(row["Title"]);
                    item.DateAssigned = DateTime.Today;
                    item.Provider = BLL.Common.CurrentProvider;
                    objective.Homework.Add(item);
                }
            }
        }
    }
}
