/*
 * Drives the main window's clinical panes and library dialogs as a user would, on the new database
 * and open episode that OpenEpisodeTests provides. Modal dialogs are answered ahead of time by
 * MainWindow.WhenShown handlers, and buttons and controls are reached through the forms' private
 * fields. After pane.CanChange() returns true, each test reads the episode, the history or the
 * library back from the database. The checks therefore cover what was stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Clinical
{
    /// <summary>
    /// The clinical panes in the main window on a new database, with one patient's episode open.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class ClinicalPaneTests : OpenEpisodeTests
    {
        /// <summary>
        /// Once the text prompt is up, enters the text and closes it with OK.
        /// </summary>
        private static void AnswerWhenShown(string text)
        {
            // The handler must be registered before the click that opens the prompt, because
            // ShowDialog blocks the test until the prompt closes.
            MainWindow.WhenShown<NodeEdit>(prompt =>
            {
                MainWindow.Field<TextBox>(prompt, "valueText").Text = text;
                // Setting DialogResult on a modal form closes it and makes its ShowDialog return
                // OK.
                prompt.DialogResult = DialogResult.OK;
            });
        }

        private void AddLibraryProblem()
        {
            // Group 3 and problem 7 are the keys that the picked plan problem is checked for
            // below.
            _db.Execute("INSERT INTO ProblemGroup (GroupID, Description) VALUES (@p0, @p1)", 3, "Adult Psychotherapy");
            _db.Execute("INSERT INTO Problem (GroupID, ProblemNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3)", 3, 7, "Anxiety", true);
        }

        [Fact]
        public void PlannerProblemPickedIsKeptOnTheEpisode()
        {
            AddLibraryProblem();
            Assert.True(_mainForm.RunNavigationItem("Problem"));
            ProblemPane pane = Assert.IsType<ProblemPane>(_mainForm.PanePanel.Controls[0]);

            // The pick list shows no Add or Delete beside its list.
            bool buttonsShown = true;
            // buttonsShown starts out true, so the assertion below also fails if this handler
            // never runs.
            MainWindow.WhenShown<ListSelect>(dialog => buttonsShown = MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(dialog, "filterGridContainer").ButtonPanel.Visible);
            MainWindow.PickFirstRowWhenShown<ListSelect>();
            // The add button opens the ListSelect, and the library's only problem, Anxiety, is its
            // first row.
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "problemGridContainer").addButton);
            Assert.True(pane.CanChange());
            Assert.False(buttonsShown);

            PlanProblem problem = Episode.GetByID(_episodeID).PlanProblems.Single();
            Assert.Equal("Anxiety", problem.ProblemDescription);
            Assert.Equal(3, problem.GroupID);
            Assert.Equal(7, problem.ProblemNumber);
            // The only problem on the plan comes in as Primary.
            Assert.Equal(ProblemType.Primary, problem.ProblemType);
        }

        [Fact]
        public void ProblemAddedToTheLibraryIsListed()
        {
            LibraryEdit edit = new LibraryEdit();
            edit.EditPlanner(0, -1, PlannerSection.BehavioralHealthProblems);
            // The steps run in Shown because ShowDialog blocks until the form is closed. Each
            // prompt answer is set up just before the button that opens the prompt, and Close ends
            // ShowDialog.
            edit.Shown += (sender, e) =>
            {
                AnswerWhenShown("Adult Psychotherapy");
                MainWindow.Field<Button>(edit, "addPlannerButton").PerformClick();
                AnswerWhenShown("Anxiety");
                MainWindow.Field<Button>(edit, "addButton").PerformClick();
                edit.Close();
            };
            edit.ShowDialog();

            // The test expects an empty search text to list every library problem; Single then
            // proves that exactly one was added, under the planner entered first.
            System.Data.DataRow problem = PlanProblem.ProblemSearch("").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Anxiety", problem["ProblemName"]);
            Assert.Equal("Adult Psychotherapy", problem["PlannerName"]);
        }

        [Fact]
        public void CarrierNameOverItsLengthIsRefusedOnAddAndEdit()
        {
            // The count is taken first, so the test does not depend on the carriers that a new
            // database already holds.
            int carriers = Insurance.GetAll().Count;
            string tooLong = new string('A', 65);
            int refused = 0;
            LibraryEdit edit = new LibraryEdit();
            edit.EditLibrary("Insurance");
            edit.Shown += (sender, e) =>
            {
                Button add = MainWindow.Field<Button>(edit, "addButton");
                AnswerWhenShown(tooLong);
                // The number of message boxes answered with OK is added to refused: one for the
                // refused add and one for the refused edit give the 2 expected.
                refused += MainWindow.AnsweringMessageBoxes(DialogResult.OK, add.PerformClick);
                AnswerWhenShown("Acme Health");
                add.PerformClick();
                AnswerWhenShown(tooLong);
                refused += MainWindow.AnsweringMessageBoxes(DialogResult.OK, MainWindow.Field<Button>(edit, "editButton").PerformClick);
                edit.Close();
            };
            edit.ShowDialog();

            Assert.Equal(2, refused);
            // Only the valid add is kept, so the total rises by exactly one and the refused edit
            // leaves "Acme Health" unchanged.
            Assert.Equal(carriers + 1, Insurance.GetAll().Count);
            Assert.Contains(Insurance.GetAll(), carrier => carrier.Name == "Acme Health");
        }

        /// <summary>
        /// The library's "Anxiety" problem on the episode's plan, with one library diagnosis of
        /// the given type under it.
        /// </summary>
        private void AddLibraryDiagnosis(int diagnosisTypeID)
        {
            // The plan problem uses the same group 3 and problem 7 keys as the library problem,
            // which puts the library diagnosis under it.
            _db.Execute("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber, ProblemTypeID, ProblemDescription) VALUES (@p0, @p1, @p2, @p3, @p4)", _episodeID, 3, 7, 1, "Anxiety");
            _db.Execute("INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, ICD10Code, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                3, 7, diagnosisTypeID, 1, "F41.1", "Generalized Anxiety Disorder", true);
            // The rows were written behind the open episode, so it is refreshed before a pane
            // reads it.
            _mainForm.RefreshCurrentEpisode();
        }

        [Fact]
        public void DiagnosisChosenIsKeptOnTheEpisode()
        {
            AddLibraryProblem();
            // Type 1 is used here for the axis 1 grid, and type 0 in the DSM-5 test below.
            AddLibraryDiagnosis(1);
            Assert.True(_mainForm.RunNavigationItem("Diagnosis"));
            DiagnosisPane pane = Assert.IsType<DiagnosisPane>(_mainForm.PanePanel.Controls[0]);

            MainWindow.PickFirstRowWhenShown<DiagnosisSelect>();
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "axis1GridContainer").addButton);
            Assert.True(pane.CanChange());

            PlanDiagnosis diagnosis = Episode.GetByID(_episodeID).PlanAxis1Diagnoses.Single();
            Assert.Equal("F41.1", diagnosis.LegalCode);
            Assert.Equal("Generalized Anxiety Disorder", diagnosis.Description);
        }

        /// <summary>
        /// A DSM-5 diagnosis picked on the pane, the episode's only change, is listed with the
        /// episode's data.
        /// </summary>
        [Fact]
        public void DsmFiveDiagnosisChosenIsListedWithTheEpisode()
        {
            AddLibraryProblem();
            // With DSM set to 5, the Diagnosis navigation item opens Diagnosis5Pane rather than
            // DiagnosisPane, as the IsType assertion checks.
            _db.Execute("UPDATE Episode SET DSM = 5, PathogenicCareIssues = '' WHERE EpisodeID = @p0", _episodeID);
            AddLibraryDiagnosis(0);
            Assert.True(_mainForm.RunNavigationItem("Diagnosis"));
            Diagnosis5Pane pane = Assert.IsType<Diagnosis5Pane>(_mainForm.PanePanel.Controls[0]);

            MainWindow.PickFirstRowWhenShown<DiagnosisSelect>();
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "diagnosisGridContainer").addButton);
            Assert.True(pane.CanChange());

            // "1 = 1" is a WHERE clause that keeps every row, and the database holds only this
            // episode, so Single holds.
            System.Data.DataRow episode = Episode.GetAllEpisodeData("1 = 1").Rows.Cast<System.Data.DataRow>().Single();
            // The column lists each diagnosis as its description followed by its code in
            // parentheses.
            Assert.Equal("Generalized Anxiety Disorder (F41.1)", episode["DSM5Diagnoses"]);
        }

        [Fact]
        public void HistoryIsSavedAndReadBackWithAFamilyMember()
        {
            BiopsychosocialHistoryPane2 pane = new BiopsychosocialHistoryPane2();
            Assert.True(_mainForm.ShowPane(pane));
            // DoEvents processes the window messages queued by showing the pane before the test
            // goes on.
            Application.DoEvents();

            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "familyInHouseholdGridContainer").addButton);
            // The add button appends a blank member to the pane's private history object, which is
            // then filled in directly rather than through the grid.
            BiopsychosocialHistory history = MainWindow.Field<BiopsychosocialHistory>(pane, "_history");
            BiopsychosocialFamilyMember member = history.FamilyMembersInHousehold.Single();
            member.Name = "Joe Lee";
            member.Relationship = "Brother";
            // The relationship column stores and shows the chosen entry's text.
            Assert.Equal("Brother", MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(pane, "familyInHouseholdGridView").Columns["Relationship"].ColumnEdit.GetDisplayText("Brother"));
            // Typed as a user would: on the Family tab, in the father's name box.
            MainWindow.Field<DevExpress.XtraTab.XtraTabControl>(pane, "xtraTabControl1").SelectedTabPage = MainWindow.Field<DevExpress.XtraTab.XtraTabPage>(pane, "familyTabPage");
            TextBox fatherName = MainWindow.Field<TextBox>(pane, "familyHistoryFatherFullNameTextBox");
            fatherName.Focus();
            fatherName.Text = "Sam Lee";
            CheckBox divorced = MainWindow.Field<CheckBox>(pane, "familyHistoryParentsDivorcedCheckBox");
            divorced.Focus();
            divorced.Checked = true;
            Assert.True(pane.CanChange());

            // The history is loaded from the database by episode, not taken from the pane's
            // object, so the assertions prove what was saved.
            BiopsychosocialHistory saved = BiopsychosocialHistory.GetByEpisodeID(_episodeID);
            Assert.Equal("Joe Lee", saved.FamilyMembersInHousehold.Single().Name);
            Assert.Equal("Brother", saved.FamilyMembersInHousehold.Single().Relationship);
            Assert.Empty(saved.FamilyMembersOutOfHousehold);
            Assert.Equal("Sam Lee", saved.FamilyHistoryFatherFullName);
            Assert.True(saved.FamilyHistoryParentsDivorced);
        }
    }
}
