/*
 * Drives the treatment-plan panes through the main window. Each test writes library or plan rows
 * straight into the database with _db, then calls RefreshCurrentEpisode so the open episode
 * reloads them. It runs a navigation item to put a BasePlanPane into PanePanel and works the
 * pane's grids, views and binding sources by their private field names. Results are checked on
 * those binding sources and views, or by reloading the episode with Episode.GetByID after
 * CanChange. The field names are passed as strings, so a renamed grid, view or binding source in a
 * pane is only caught when the test runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using PeldaRix.Tests.Registration;
using Xunit;

namespace PeldaRix.Tests.Clinical
{
    /// <summary>
    /// The treatment-plan panes of the Assessment menu, on a new database with one patient's
    /// episode open and one problem in its plan.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class TreatmentPlanPaneTests : OpenEpisodeTests
    {
        /// <summary>
        /// Runs the menu item, presses Add in the pane's grid container and ticks the first row
        /// of the pick list that opens; then leaves the pane, which saves the episode.
        /// </summary>
        private void PickFirstRow(string menuItem, string gridContainer)
        {
            // The menu item must run. Controls[0] is then taken as the pane just shown, and the
            // cast fails the test if the item opened anything other than a BasePlanPane.
            Assert.True(_mainForm.RunNavigationItem(menuItem));
            BasePlanPane pane = Assert.IsAssignableFrom<BasePlanPane>(_mainForm.PanePanel.Controls[0]);
            // The pick is arranged before the click because the ListSelect dialog is shown during
            // the click, when the test has no other chance to act on it.
            MainWindow.PickFirstRowWhenShown<ListSelect>();
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, gridContainer).addButton);
            // CanChange must succeed. Otherwise the later helpers and the reload at the end of the
            // test would not see this pick.
            Assert.True(pane.CanChange());
        }

        [Fact]
        public void LibraryItemsPickedIntoTheProblemAreKept()
        {
            // Every library row uses GroupID 1 and ProblemNumber 2, the same pair as the Anxiety
            // plan problem inserted below, so these are the items the pick lists can offer for it.
            _db.Execute("INSERT INTO ProblemGroup (GroupID, Description) VALUES (@p0, @p1)", 1, "Adult Psychotherapy");
            _db.Execute("INSERT INTO Problem (GroupID, ProblemNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3)", 1, 2, "Anxiety", true);
            _db.Execute("INSERT INTO BehavioralDefinition (GroupID, ProblemNumber, DefinitionNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 2, 1, "Worries too much.", true);
            _db.Execute("INSERT INTO Goal (GroupID, ProblemNumber, GoalNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 2, 1, "Worry less.", true);
            _db.Execute("INSERT INTO Objective (GroupID, ProblemNumber, ObjectiveNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 2, 1, "Name the worries.", true);
            // The test later expects InterventionNumber 3 on the plan intervention, so the library
            // number must be carried into the plan row.
            _db.Execute("INSERT INTO Intervention (GroupID, ProblemNumber, InterventionNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 2, 3, "Teach relaxation.", true);
            _db.Execute("INSERT INTO Planner (PlannerNumber, Type, GroupID, Description) VALUES (@p0, @p1, @p2, @p3)", 5, "hmw", 1, "Adult Homework");
            _db.Execute("INSERT INTO Homework (PlannerNumber, HomeworkNumber, Title) VALUES (@p0, @p1, @p2)", 5, 4, "Worry diary");
            // HomeworkProblem ties homework 4 of planner 5 to problem 2 of group 1. The plan
            // homework must later carry PlannerNumber 5 and HomeworkNumber 4.
            _db.Execute("INSERT INTO HomeworkProblem (GroupID, HomeworkNumber, ProblemNumber, PlannerNumber) VALUES (@p0, @p1, @p2, @p3)", 1, 4, 2, 5);
            _db.Execute("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber, ProblemTypeID, ProblemDescription) VALUES (@p0, @p1, @p2, @p3, @p4)", _episodeID, 1, 2, 1, "Anxiety");
            // Reloads the open episode so the panes see the rows written straight to the database.
            _mainForm.RefreshCurrentEpisode();

            PickFirstRow("Definitions", "definitionGridContainer");
            PickFirstRow("Goals", "goalGridContainer");
            // The Objectives / Interventions pane is used twice: first for its objective grid,
            // then for its intervention grid. The intervention is expected under the objective
            // picked just before it.
            PickFirstRow("Objectives / Interventions", "objectiveGridContainer");
            PickFirstRow("Objectives / Interventions", "interventionGridContainer");
            // Homework is also expected under that same objective, as the asserts below read it
            // from objective.Homework.
            PickFirstRow("Homework", "homeworkGridContainer");

            // Reloading through Episode.GetByID reads what the panes saved, not the objects they
            // held. Each Single() also fails if a pick was added twice.
            PlanProblem problem = Episode.GetByID(_episodeID).PlanProblems.Single();
            Assert.Equal("Worries too much.", problem.PlanDefinitions.Single().DefinitionDescription);
            Assert.Equal("Worry less.", problem.PlanGoals.Single().GoalDescription);
            PlanObjective objective = problem.PlanObjectives.Single();
            Assert.Equal("Name the worries.", objective.ObjectiveDescription);
            PlanIntervention intervention = objective.Interventions.Single();
            Assert.Equal("Teach relaxation.", intervention.InterventionDescription);
            Assert.Equal((short)3, intervention.InterventionNumber);
            PlanHomework homework = objective.Homework.Single();
            Assert.Equal("Worry diary", homework.Title);
            Assert.Equal((short)5, homework.PlannerNumber);
            Assert.Equal((short)4, homework.HomeworkNumber);
        }

        /// <summary>
        /// Each case names the menu item, the objective view (null for panes with no objective
        /// level), the item view to focus and the binding source whose Count is checked.
        /// </summary>
        [Theory]
        [InlineData("Definitions", null, "definitionGridView", "planDefinitionsBindingSource")]
        [InlineData("Goals", null, "goalGridView", "planGoalsBindingSource")]
        [InlineData("Objectives / Interventions", "objectiveGridView", "interventionGridView", "interventionsBindingSource")]
        [InlineData("Homework", "objectiveGridView", "homeworkGridView", "homeworkBindingSource")]
        public void SwitchingToAProblemWithShorterListsShowsItsLists(string menuItem, string objectiveView, string itemView, string itemBindingSource)
        {
            // Depression has two definitions, goals and objectives, and two interventions and homework
            // under each objective; Anxiety one of each.
            int depression = _db.Insert("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber, ProblemTypeID, ProblemDescription) VALUES (@p0, @p1, @p2, @p3, @p4)", _episodeID, 1, 1, 1, "Depression");
            int anxiety = _db.Insert("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber, ProblemTypeID, ProblemDescription) VALUES (@p0, @p1, @p2, @p3, @p4)", _episodeID, 1, 2, 1, "Anxiety");
            // Depression appears twice in the array, so it gets two definitions, goals and
            // objectives, while Anxiety gets one of each.
            foreach (int problem in new[] { depression, depression, anxiety })
            {
                _db.Execute("INSERT INTO PlanDefinition (PlanProblemID, DefinitionNumber, DefinitionDescription) VALUES (@p0, @p1, @p2)", problem, 1, "Feels low.");
                _db.Execute("INSERT INTO PlanGoal (PlanProblemID, GoalDescription) VALUES (@p0, @p1)", problem, "Feel better.");
                int objective = _db.Insert("INSERT INTO PlanObjective (PlanProblemID, ObjectiveNumber, ObjectiveDescription) VALUES (@p0, @p1, @p2)", problem, 1, "Walk daily.");
                // The loop starts at 0 for Depression's objectives, giving two interventions and
                // two homework rows, and at 1 for Anxiety's, giving one.
                for (int item = problem == depression ? 0 : 1; item < 2; item++)
                {
                    _db.Execute("INSERT INTO PlanIntervention (PlanObjectiveID, ProviderID, InterventionNumber, InterventionDescription) VALUES (@p0, @p1, @p2, @p3)", objective, 1, 1, "Plan walks.");
                    _db.Execute("INSERT INTO PlanHomework (PlanObjectiveID, ProviderID, PlannerNumber, HomeworkNumber, Title) VALUES (@p0, @p1, @p2, @p3, @p4)", objective, 1, 5, 1, "Walk diary");
                }
            }
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem(menuItem));
            BasePlanPane pane = Assert.IsAssignableFrom<BasePlanPane>(_mainForm.PanePanel.Controls[0]);

            // Depression's second objective and its second item are clicked, then Anxiety.
            if (objectiveView != null)
            {
                // Row handle 1 is the second row. Focus is set directly on the views, and the
                // objective comes first so the item view then lists that objective's items.
                MainWindow.Field<GridView>(pane, objectiveView).FocusedRowHandle = 1;
            }
            MainWindow.Field<GridView>(pane, itemView).FocusedRowHandle = 1;
            ((GridView)MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "problemGridContainer").Grid.MainView).FocusedRowHandle = 1;
            // Anxiety has a single item, so the count falls from 2 to 1 even though row handle 1
            // was focused in the longer list just before.
            Assert.Equal(1, MainWindow.Field<BindingSource>(pane, itemBindingSource).Count);
            // Leaving the pane must still be allowed after the switch to the shorter list.
            Assert.True(pane.CanChange());

            // Another patient, without problems, lists none of them, and the first lists Depression's again.
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            // The same pane variable is kept across SelectEpisode, so the counts below show the
            // shown pane's binding source following each selected episode.
            Assert.True(_mainForm.SelectEpisode(_db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, "Ben", "Blank", DateTime.Today, false)));
            Assert.Equal(0, MainWindow.Field<BindingSource>(pane, itemBindingSource).Count);
            Assert.True(_mainForm.SelectEpisode(_episodeID));
            // Every Depression list has two rows and every Anxiety list one, so 2 tells
            // Depression's list apart.
            Assert.Equal(2, MainWindow.Field<BindingSource>(pane, itemBindingSource).Count);
        }

        [Fact]
        public void HomeworkIsDeletedInThePaneShownAgain()
        {
            // One problem with one objective and one homework row is all the delete needs.
            int problem = _db.Insert("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber, ProblemTypeID, ProblemDescription) VALUES (@p0, @p1, @p2, @p3, @p4)", _episodeID, 1, 2, 1, "Anxiety");
            int objective = _db.Insert("INSERT INTO PlanObjective (PlanProblemID, ObjectiveNumber, ObjectiveDescription) VALUES (@p0, @p1, @p2)", problem, 1, "Name the worries.");
            _db.Execute("INSERT INTO PlanHomework (PlanObjectiveID, ProviderID, PlannerNumber, HomeworkNumber, Title) VALUES (@p0, @p1, @p2, @p3, @p4)", objective, 1, 5, 4, "Worry diary");
            _mainForm.RefreshCurrentEpisode();
            // Homework is shown, left for Goals and shown again, so the delete below runs in a
            // pane that has been shown a second time.
            Assert.True(_mainForm.RunNavigationItem("Homework"));
            Assert.True(_mainForm.RunNavigationItem("Goals"));
            Assert.True(_mainForm.RunNavigationItem("Homework"));

            // PaneField reads from the pane now in _mainForm, which here is the Homework pane
            // shown last.
            MainWindow.Click(MainWindow.PaneField<PeldaRix.Common.Controls.GridContainer>(_mainForm, "homeworkGridContainer").deleteButton);
            Assert.Equal(0, MainWindow.PaneField<GridView>(_mainForm, "homeworkGridView").DataRowCount);
            // CanChange saves, so the reload below checks that the row is gone from the database
            // and not only from the grid.
            Assert.True(Assert.IsAssignableFrom<BasePlanPane>(_mainForm.PanePanel.Controls[0]).CanChange());
            Assert.Empty(Episode.GetByID(_episodeID).PlanProblems.Single().PlanObjectives.Single().Homework);
        }

        [Fact]
        public void VideoFollowsTheFocusedIntervention()
        {
            // The library intervention is group 4, problem 1, number 1, the same triple as the
            // Grief plan problem and the entry written to videos.json.
            _db.Execute("INSERT INTO Intervention (GroupID, ProblemNumber, InterventionNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4)", 4, 1, 1, "Explain the stages of grief.", true);
            int problem = _db.Insert("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber, ProblemTypeID, ProblemDescription) VALUES (@p0, @p1, @p2, @p3, @p4)", _episodeID, 4, 1, 1, "Grief");
            _db.Execute("INSERT INTO PlanObjective (PlanProblemID, ObjectiveNumber, ObjectiveDescription) VALUES (@p0, @p1, @p2)", problem, 1, "Name the loss.");
            // The second objective gets no interventions, so focusing it must leave the video
            // button off.
            _db.Execute("INSERT INTO PlanObjective (PlanProblemID, ObjectiveNumber, ObjectiveDescription) VALUES (@p0, @p1, @p2)", problem, 2, "Keep a journal.");
            _mainForm.RefreshCurrentEpisode();
            // The video checks sit inside the using, so they run while the fixture and its Folder
            // exist.
            using (RegistrationServerFixture server = new RegistrationServerFixture("21.2.0.0"))
            {
                // The service knows a video for the library's intervention.
                File.WriteAllText(Path.Combine(server.Folder, "videos.json"), "[{ \"GroupId\": 4, \"ProblemNumber\": 1, \"InterventionNumber\": 1, \"Url\": \"https://videos.example/4/1/1\" }]");
                // The intervention is added to the first objective; the second has none.
                PickFirstRow("Objectives / Interventions", "interventionGridContainer");
                // The button is read from the pane now shown, after the pick has added the
                // intervention.
                SimpleButton video = MainWindow.PaneField<SimpleButton>(_mainForm, "videoButton");
                Assert.True(video.Enabled);

                // Focusing the second objective leaves no intervention to focus, so the button
                // must turn off.
                MainWindow.PaneField<GridView>(_mainForm, "objectiveGridView").FocusedRowHandle = 1;
                Assert.False(video.Enabled);
            }
        }
    }
}
