using System;
using System.Data;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.BLL.Library;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The short-term objectives of the problem selected above and the interventions of the
    /// objective selected, both picked from the planner library and edited in the grids. An
    /// intervention the library has a video for opens it with Video.
    /// </summary>
    public partial class ObjectivesPane : BasePlanPane
    {
        public ObjectivesPane()
        {
            InitializeComponent();
            objectiveGridContainer.addButton.Click += new EventHandler(objectiveAddButton_Click);
            interventionGridContainer.addButton.Click += new EventHandler(interventionAddButton_Click);
            ProblemChanged += delegate
            {
                // A list is shown from its first row: under Mono a BindingSource keeps the position
                // of the list it had, past the end of a shorter one.
                planObjectivesBindingSource.Position = 0;
                planObjectivesBindingSource.DataSource = CurrentProblem == null ? (object)typeof(PlanObjective) : CurrentProblem.PlanObjectives;
                ShowInterventions();
            };
            planObjectivesBindingSource.CurrentChanged += delegate { ShowInterventions(); };
            // Runs after the container's own Delete, for the objective current then.
            objectiveGridContainer.deleteButton.Click += delegate { ShowInterventions(); };
        }

        public override bool CanChange()
        {
            if (!objectiveGridContainer.IsCurrentRowValid() || !interventionGridContainer.IsCurrentRowValid())
            {
                return false;
            }
            return base.CanChange();
        }

        private void objectiveAddButton_Click(object sender, EventArgs e)
        {
            if (!objectiveGridContainer.IsCurrentRowValid() || !HasProblem())
            {
                return;
            }

            ListSelect select = new ListSelect();
            select.Text = "Select Objectives";
            foreach (PlannerLibrary.ObjectiveRow row in SelectFromLibrary(select, PlannerSection.Objectives, "Objective"))
            {
                PlanObjective objective = new PlanObjective();
                objective.ObjectiveNumber = row.ObjectiveNumber;
                objective.ObjectiveDescription = _subject.CurrentEpisode.ConvertTextGender(row.Description);
                objective.EntryDate = DateTime.Now;
                CurrentProblem.PlanObjectives.Add(objective);
            }
            // Under Mono the current objective changes without a CurrentChanged when the list goes
            // from empty to one objective, loses its last, or becomes another problem's.
            ShowInterventions();
        }

        private void ShowInterventions()
        {
            PlanObjective objective = planObjectivesBindingSource.Current as PlanObjective;
            interventionsBindingSource.Position = 0;
            interventionsBindingSource.DataSource = objective == null ? (object)typeof(PlanIntervention) : objective.Interventions;
            // Under Mono the current intervention changes without a CurrentChanged when the list
            // becomes another objective's.
            interventionsBindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        private void interventionAddButton_Click(object sender, EventArgs e)
        {
            PlanObjective objective = planObjectivesBindingSource.Current as PlanObjective;
            if (!interventionGridContainer.IsCurrentRowValid() || !HasProblem())
            {
                return;
            }
            if (objective == null)
            {
                MessageBox.Show("Add an objective to this problem first.", Application.ProductName);
                return;
            }

            ListSelect select = new ListSelect();
            select.Text = "Select Interventions";
            PlanProblem problem = CurrentProblem;
            // The library's interventions of the problem, or only those it suggests for the
            // objective while the box is checked.
            select.ShowCheckBox("Only the interventions suggested for this objective", delegate
            {
                DataView interventions = new DataView(GetLibraryInterventions(problem));
                if (select.selectCheck.Checked)
                {
                    string suggestedNumbers = "0";
                    foreach (DataRow suggested in BLL.Common.CurrentDataProvider.ExecuteDataSet(
                        "SELECT InterventionNumber FROM ObjectiveIntervention WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber AND ObjectiveNumber = @ObjectiveNumber",
                        new[] { BLL.Common.CurrentDataProvider.CreateParameter("@GroupID", problem.GroupID),
                            BLL.Common.CurrentDataProvider.CreateParameter("@ProblemNumber", problem.ProblemNumber),
                            BLL.Common.CurrentDataProvider.CreateParameter("@ObjectiveNumber", objective.ObjectiveNumber ?? 0) }).Tables[0].Rows)
                    {
                        suggestedNumbers += ", " + suggested[0];
                    }
                    interventions.RowFilter = "InterventionNumber IN (" + suggestedNumbers + ")";
                }
                select.SetSelectionGrid(interventions, new[] { "Description" }, new[] { "Intervention" });
            });
            foreach (PlannerLibrary.InterventionRow row in SelectFromLibrary(select, PlannerSection.Interventions, "Intervention"))
            {
                PlanIntervention intervention = new PlanIntervention();
                intervention.InterventionNumber = row.InterventionNumber;
                intervention.InterventionDescription = _subject.CurrentEpisode.ConvertTextGender(row.Description);
                intervention.EntryDate = DateTime.Now;
                intervention.Provider = BLL.Common.CurrentProvider;
                objective.Interventions.Add(intervention);
            }
            // Under Mono the first intervention added becomes current without a CurrentChanged.
            interventionsBindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        private static PlannerLibrary.InterventionDataTable GetLibraryInterventions(PlanProblem problem)
        {
            InterventionTableAdapter adapter = new InterventionTableAdapter
            {
                Connection = BLL.Common.CurrentDataProvider.GetConnection()
            };
            return adapter.GetByProblem(problem.GroupID, problem.ProblemNumber);
        }

        /// <summary>
        /// The library row of the intervention selected, or null.
        /// </summary>
        private PlannerLibrary.InterventionRow CurrentLibraryIntervention()
        {
            PlanIntervention intervention = interventionsBindingSource.Current as PlanIntervention;
            if (intervention == null || CurrentProblem == null)
            {
                return null;
            }
            foreach (PlannerLibrary.InterventionRow row in GetLibraryInterventions(CurrentProblem).Rows)
            {
                if (row.InterventionNumber == intervention.InterventionNumber)
                {
                    return row;
                }
            }
            return null;
        }

        private void interventionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            PlannerLibrary.InterventionRow row = CurrentLibraryIntervention();
            videoButton.Enabled = row != null && row.HasVideo();
        }

        private void videoButton_Click(object sender, EventArgs e)
        {
            PlannerLibrary.InterventionRow row = CurrentLibraryIntervention();
            if (row != null && row.HasVideo())
            {
                MainForm.Instance.RunExternal(Video.VideoManager.GetInterventionVideoUrl(row.GroupID, row.ProblemNumber, row.InterventionNumber));
            }
        }
    }
}
