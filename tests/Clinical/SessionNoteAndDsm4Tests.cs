/*
 * Exercises session details, the intervention-note entry dialog and the diagnosis pane from start
 * to finish. Tests insert problem, intervention and session rows through _db, refresh the open
 * episode, navigate to a pane and drive its grids. Modal dialogs are handled by code that runs
 * while they are up: a timer polling the open forms, a Shown handler, WhenShown, or
 * AnsweringMessageBoxes wrapped around the call that opens them. Results are checked on freshly
 * loaded Episode or Session objects, so they reflect what was stored. AddPlanProblem is the shared
 * setup for tests that need a plan problem.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using PeldaRix.Tests.Registration;
using Xunit;

namespace PeldaRix.Tests.Clinical
{
    /// <summary>
    /// An intervention note entered on a session, and a DSM-IV diagnosis from the seeded list, in
    /// the main window on a new database with one patient's episode open.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class SessionNoteAndDsm4Tests : OpenEpisodeTests
    {
        /// <summary>
        /// Inserts group 1, its problem 1 Anxiety, and a PlanProblem tying that problem to the
        /// episode, then refreshes so the open episode sees the plan. Callers add interventions and
        /// notes under the same GroupID and ProblemNumber.
        /// </summary>
        private void AddPlanProblem()
        {
            _db.Execute("INSERT INTO ProblemGroup (GroupID, Description) VALUES (@p0, @p1)", 1, "Adult Psychotherapy");
            _db.Execute("INSERT INTO Problem (GroupID, ProblemNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3)", 1, 1, "Anxiety", true);
            _db.Execute("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber, ProblemTypeID, ProblemDescription) VALUES (@p0, @p1, @p2, @p3, @p4)", _episodeID, 1, 1, 1, "Anxiety");
            _mainForm.RefreshCurrentEpisode();
        }

        [Fact]
        public void InterventionNoteEnteredIsKeptWithTheSession()
        {
            AddPlanProblem();
            // Intervention 1 of problem 1 gets notes 1 and 2. The session starts with no problems,
            // so entering the notes has to add the plan's problem to it.
            _db.Execute("INSERT INTO Intervention (GroupID, ProblemNumber, InterventionNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 1, 1, "Teach relaxation.", true);
            _db.Execute("INSERT INTO InterventionNote (GroupID, ProblemNumber, InterventionNumber, InterventionNoteNumber, Description) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 1, 1, 1, "Taught relaxation skills.");
            _db.Execute("INSERT INTO InterventionNote (GroupID, ProblemNumber, InterventionNumber, InterventionNoteNumber, Description) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 1, 1, 2, "Reviewed relaxation at home.");
            _db.Execute("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                1, _episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10));
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            SessionDetailsPane pane = Assert.IsType<SessionDetailsPane>(_mainForm.PanePanel.Controls[0]);

            // Two notes' numbers are typed into the entry once it is up, each row after Add; the
            // question whether to add the plan's problem to the session is answered OK.
            bool entered = false;
            // A System.Windows.Forms.Timer ticks on the UI thread, so it keeps firing while the
            // modal entry runs its own message loop.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (sender, e) =>
            {
                // OpenForms is copied with ToList because forms may open or close while the loop
                // walks them.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    InterventionEntrySelect entry = open as InterventionEntrySelect;
                    // entered keeps later ticks from filling the entry a second time.
                    if (entry != null && entry.Visible && !entered)
                    {
                        entered = true;
                        // Typed after the tick returns, so the timer can answer the question.
                        entry.BeginInvoke((Action)(() =>
                        {
                            DevExpress.XtraGrid.Views.Grid.GridView view = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(entry, "noteGridView");
                            for (short noteNumber = 1; noteNumber <= 2; noteNumber++)
                            {
                                MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(entry, "noteGridContainer").addButton);
                                foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                                {
                                    // Every column of the focused row is set to 1 except
                                    // InterventionNoteNumber, which takes 1 and then 2. The two
                                    // rows therefore point at the two seeded notes.
                                    view.SetRowCellValue(view.FocusedRowHandle, column, column.FieldName == "InterventionNoteNumber" ? noteNumber : (short)1);
                                }
                            }
                            // The second row is left for the first before OK, as a click on it does.
                            view.FocusedRowHandle = 0;
                            // This press of OK is what raises the question about adding the plan's
                            // problem.
                            MainWindow.Find<Button>(entry, "_okButton").PerformClick();
                        }));
                    }
                    else if (open.GetType().Name == "MessageBoxForm")
                    {
                        // Any message box found, such as that question, is closed as OK; setting
                        // DialogResult on a modal form ends its loop.
                        open.DialogResult = DialogResult.OK;
                    }
                }
            };
            answer.Start();
            // The click returns only after the modal entry has closed, so the timer is stopped
            // afterwards. entered proves the entry was actually reached and filled.
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "interventionNoteGridContainer").addButton);
            answer.Stop();
            Assert.True(entered);
            // The pane lists the notes under the problem the entry added to the session.
            Assert.Equal(2, MainWindow.Field<BindingSource>(pane, "interventionNotesBindingSource").Count);
            Assert.True(pane.CanChange());

            // Reloaded from the database, the session must hold exactly one problem, carrying both
            // notes in note-number order.
            SessionProblem problem = Episode.GetByID(_episodeID).Sessions.Cast<Session>().Single().SessionProblems.Single();
            Assert.Equal("Anxiety", problem.ProblemDescription);
            Assert.Equal(new[] { "Taught relaxation skills.", "Reviewed relaxation at home." }, problem.SessionInterventionNotes.Cast<SessionInterventionNote>().Select(note => note.Description));
        }

        [Fact]
        public void VideoIsOfferedOnceANotesInterventionIsTyped()
        {
            _db.Execute("INSERT INTO Intervention (GroupID, ProblemNumber, InterventionNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3, @p4)", 4, 1, 1, "Explain the stages of grief.", true);
            // Nested usings dispose the entry first and the server fixture last.
            using (RegistrationServerFixture server = new RegistrationServerFixture("21.2.0.0"))
            using (InterventionEntrySelect entry = new InterventionEntrySelect(new SessionProblemCollection(), Episode.GetByID(_episodeID)))
            {
                // The video list is written into the fixture's folder before the entry is shown.
                // Its one entry matches group 4, problem 1, intervention 1.
                File.WriteAllText(Path.Combine(server.Folder, "videos.json"), "[{ \"GroupId\": 4, \"ProblemNumber\": 1, \"InterventionNumber\": 1, \"Url\": \"https://videos.example/4/1/1\" }]");
                entry.Show();
                MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(entry, "noteGridContainer").addButton);
                DevExpress.XtraGrid.Views.Grid.GridView view = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(entry, "noteGridView");
                // Once all three numbers on row 0 match that list entry, the video button must be
                // enabled.
                view.SetRowCellValue(0, view.Columns["GroupID"], (short)4);
                view.SetRowCellValue(0, view.Columns["ProblemNumber"], (short)1);
                view.SetRowCellValue(0, view.Columns["InterventionNumber"], (short)1);
                Assert.True(MainWindow.Field<DevExpress.XtraEditors.SimpleButton>(entry, "videoButton").Enabled);
            }
        }

        [Fact]
        public void FirstSessionAddedListsItsProblems()
        {
            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            SessionDetailsPane pane = Assert.IsType<SessionDetailsPane>(_mainForm.PanePanel.Controls[0]);
            // Add on the session grid creates the episode's first session. The problems binding
            // must then use that same session's SessionProblems instance, not a copy.
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "sessionGridContainer").addButton);

            Session session = _mainForm.CurrentEpisode.Sessions.Cast<Session>().Single();
            Assert.Same(session.SessionProblems, MainWindow.Field<BindingSource>(pane, "sessionProblemsBindingSource").DataSource);
        }

        [Fact]
        public void InterventionNoteWithoutNumbersIsRefused()
        {
            _db.Execute("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                1, _episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10));
            Session session = Episode.GetByID(_episodeID).Sessions.Cast<Session>().Single();

            // A row is added and OK pressed with its numbers still empty; the refusal is answered.
            InterventionEntrySelect entry = new InterventionEntrySelect(session.SessionProblems, Episode.GetByID(_episodeID));
            // pressed starts as OK, so the final assert shows that the handler ran and that OK
            // left the result at None, meaning the dialog refused to close.
            DialogResult pressed = DialogResult.OK;
            entry.Shown += delegate
            {
                MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(entry, "noteGridContainer").addButton);
                MainWindow.Find<Button>(entry, "_okButton").PerformClick();
                pressed = entry.DialogResult;
                // Cancel then closes the dialog, so ShowDialog returns.
                entry.DialogResult = DialogResult.Cancel;
            };
            // Message boxes raised while the dialog is open are answered OK, which takes care of
            // the refusal message.
            MainWindow.AnsweringMessageBoxes(DialogResult.OK, () => entry.ShowDialog());
            Assert.Equal(DialogResult.None, pressed);
        }

        [Fact]
        public void InterventionNoteForAProblemOutsideThePlanAddsThatProblem()
        {
            AddPlanProblem();
            // Problem 2, Depression, is in group 1 but not in the plan, and note 1 of its
            // intervention 1 is what the row selects.
            _db.Execute("INSERT INTO Problem (GroupID, ProblemNumber, Description, IsCustom) VALUES (@p0, @p1, @p2, @p3)", 1, 2, "Depression", true);
            _db.Execute("INSERT INTO InterventionNote (GroupID, ProblemNumber, InterventionNumber, InterventionNoteNumber, Description) VALUES (@p0, @p1, @p2, @p3, @p4)", 1, 2, 1, 1, "Planned a walk.");
            _db.Execute("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                1, _episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10));
            Session session = Episode.GetByID(_episodeID).Sessions.Cast<Session>().Single();

            // The note's numbers are typed and OK pressed; the question whether to add the problem is answered OK.
            InterventionEntrySelect entry = new InterventionEntrySelect(session.SessionProblems, Episode.GetByID(_episodeID));
            entry.Shown += delegate
            {
                MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(entry, "noteGridContainer").addButton);
                DevExpress.XtraGrid.Views.Grid.GridView view = MainWindow.Field<DevExpress.XtraGrid.Views.Grid.GridView>(entry, "noteGridView");
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                {
                    // ProblemNumber is set to 2 and every other column to 1, which points the row
                    // at that note.
                    view.SetRowCellValue(view.FocusedRowHandle, column, column.FieldName == "ProblemNumber" ? (short)2 : (short)1);
                }
                MainWindow.Find<Button>(entry, "_okButton").PerformClick();
            };
            MainWindow.AnsweringMessageBoxes(DialogResult.OK, () => entry.ShowDialog());

            // The session gains only the out-of-plan problem, not the plan's Anxiety.
            SessionProblem problem = session.SessionProblems.Single();
            Assert.Equal("Depression", problem.ProblemDescription);
            Assert.Equal("Planned a walk.", problem.SessionInterventionNotes.Cast<SessionInterventionNote>().Single().Description);
        }

        [Fact]
        public void SessionDateChangedIsKept()
        {
            int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                1, _episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10));
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            SessionDetailsPane pane = Assert.IsType<SessionDetailsPane>(_mainForm.PanePanel.Controls[0]);

            // Yesterday is picked in the date box, Tab goes on to the start time, and the pane is
            // left, answering the lock question Yes.
            DateTimePicker sessionDate = MainWindow.Field<DateTimePicker>(pane, "sessionDate");
            // Focusing the date box, setting it and then focusing startTime copies the Tab that
            // commits the value. Leaving the pane stores it, with the lock question answered Yes.
            sessionDate.Focus();
            sessionDate.Value = DateTime.Today.AddDays(-1);
            MainWindow.Field<DateTimePicker>(pane, "startTime").Focus();
            MainWindow.AnsweringMessageBoxes(DialogResult.Yes, () => Assert.True(_mainForm.RunNavigationItem("Patient Details")));

            Session saved = Session.GetByID(sessionID);
            // Start and end both move back one day and keep their 09:00 and 10:00 times.
            Assert.Equal(DateTime.Today.AddDays(-1).AddHours(9), saved.StartDateTime);
            Assert.Equal(DateTime.Today.AddDays(-1).AddHours(10), saved.EndDateTime);
        }

        [Fact]
        public void SessionEndBeforeItsStartIsRefused()
        {
            // The session runs from 02:10 to 03:00, so an end of 01:00 falls before its start.
            int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                1, _episodeID, DateTime.Today.AddHours(2).AddMinutes(10), DateTime.Today.AddHours(3));
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            SessionDetailsPane pane = Assert.IsType<SessionDetailsPane>(_mainForm.PanePanel.Controls[0]);

            // End 01:00 is typed, Tab goes on, and the pane is left; the rule's message is answered.
            DateTimePicker endTime = MainWindow.Field<DateTimePicker>(pane, "endTime");
            endTime.Focus();
            endTime.Value = DateTime.Today.AddHours(1);
            MainWindow.Field<DateTimePicker>(pane, "sessionDate").Focus();
            // Navigation returns false because the rule keeps the pane open, and the stored end
            // stays at 03:00.
            MainWindow.AnsweringMessageBoxes(DialogResult.OK, () => Assert.False(_mainForm.RunNavigationItem("Patient Details")));
            Assert.Equal(DateTime.Today.AddHours(3), Session.GetByID(sessionID).EndDateTime);
        }

        [Fact]
        public void EpisodeWithFewerSessionsIsShownFromTheFirst()
        {
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            int other = _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, "Bob", "Ray", DateTime.Today, false);
            // The open episode gets two sessions and the other episode one.
            foreach (int episodeID in new[] { _episodeID, _episodeID, other })
            {
                _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                    1, episodeID, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10));
            }
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Session Details"));

            // The open episode's second session is current when the episode with one is chosen.
            MainWindow.AnsweringMessageBoxes(DialogResult.Yes, () => Assert.True(_mainForm.SelectEpisode(other)));
            // Position 0 is the only valid row in a one-session list; carried over as 1, it would
            // point past the end.
            Assert.Equal(0, MainWindow.PaneField<BindingSource>(_mainForm, "sessionsBindingSource").Position);
        }

        [Fact]
        public void SessionDetailsLeftNoLongerFollowsTheEpisode()
        {
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            int other = _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, "Ben", "Blank", DateTime.Today, false);
            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            // The binding source is kept from the pane before leaving it, so it can be checked
            // after the episode changes.
            BindingSource left = MainWindow.PaneField<BindingSource>(_mainForm, "sessionsBindingSource");
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));

            // Another patient is opened; the disposed pane's sessions stay those of the first.
            Assert.True(_mainForm.SelectEpisode(other));
            Assert.NotSame(_mainForm.CurrentEpisode.Sessions, left.DataSource);
        }

        [Fact]
        public void SessionDetailsShowNoSessionOfThePatientBefore()
        {
            // Nine days back, so this session's date cannot be mistaken for the today of the
            // session added later.
            DateTime day = DateTime.Today.AddDays(-9);
            _db.Execute("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, AppointmentNote) VALUES (@p0, @p1, @p2, @p3, @p4)",
                1, _episodeID, day.AddHours(9), day.AddHours(10), "Ann first session");
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            int other = _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, 1, "Ben", "Blank", DateTime.Today, false);
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Session Details"));
            // The note and date controls are held across the switch of patient, and later asserts
            // read them again.
            TextBox note = MainWindow.PaneField<TextBox>(_mainForm, "appointmentNoteText");
            DateTimePicker date = MainWindow.PaneField<DateTimePicker>(_mainForm, "sessionDate");
            Assert.Equal("Ann first session", note.Text);

            // Leaving the patient answers that the session is locked; Ben's empty list shows
            // nothing of Ann's session, and Add shows his new one.
            MainWindow.AnsweringMessageBoxes(DialogResult.Yes, () => Assert.True(_mainForm.SelectEpisode(other)));
            // Either a hidden control or other content passes; only a visible leftover of Ann's
            // session fails.
            Assert.False(note.Visible && note.Text == "Ann first session");
            Assert.False(date.Visible && date.Value.Date == day);
            MainWindow.Click(MainWindow.PaneField<PeldaRix.Common.Controls.GridContainer>(_mainForm, "sessionGridContainer").addButton);
            Assert.True(note.Visible);
            Assert.Equal("", note.Text);
            Assert.Equal(DateTime.Today, date.Value.Date);
            // CanChange has to accept the new session, and the other episode must then hold
            // exactly one session.
            Assert.True(Assert.IsAssignableFrom<BaseSessionPane>(_mainForm.PanePanel.Controls[0]).CanChange());
            Assert.Single(Episode.GetByID(other).Sessions);
        }

        [Fact]
        public void SessionOrProblemWithFewerRowsIsShownFromTheFirst()
        {
            // The first session holds two problems, the first of them two notes; the second session one problem.
            for (int session = 0; session < 2; session++)
            {
                int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime) VALUES (@p0, @p1, @p2, @p3)",
                    1, _episodeID, DateTime.Today.AddDays(session - 2).AddHours(9), DateTime.Today.AddDays(session - 2).AddHours(10));
                // Session 0, two days back, gets problems 1 and 2; session 1, yesterday, gets only
                // problem 1.
                for (int number = 1; number <= 2 - session; number++)
                {
                    int problemID = _db.Insert("INSERT INTO SessionProblem (SessionID, GroupID, ProblemNumber, ProblemDescription) VALUES (@p0, @p1, @p2, @p3)", sessionID, 1, number, "Anxiety");
                    // note starts at the problem's own number, so problem 1 gets two notes and
                    // problem 2 gets one.
                    for (int note = number; note <= 2; note++)
                    {
                        _db.Insert("INSERT INTO SessionInterventionNote (SessionProblemID, Description) VALUES (@p0, @p1)", problemID, "Relaxation.");
                    }
                }
            }
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Session Details"));

            // A second note, then a second problem, is current when a problem or session with one is chosen.
            BindingSource sessions = MainWindow.PaneField<BindingSource>(_mainForm, "sessionsBindingSource");
            BindingSource problems = MainWindow.PaneField<BindingSource>(_mainForm, "sessionProblemsBindingSource");
            BindingSource notes = MainWindow.PaneField<BindingSource>(_mainForm, "interventionNotesBindingSource");
            sessions.Position = 0;
            problems.Position = 0;
            // Notes sit at 1 under problem 0, which has two notes. Moving to problem 1, with one
            // note, must reset notes to 0. Moving to session 1, with one problem, must reset
            // problems to 0.
            notes.Position = 1;
            problems.Position = 1;
            Assert.Equal(0, notes.Position);
            sessions.Position = 1;
            Assert.Equal(0, problems.Position);
        }

        [Fact]
        public void Dsm4DiagnosisFromTheCompleteListIsKeptOnTheEpisode()
        {
            AddPlanProblem();
            // The episode's DSM column is set to 4, matching the DSM-IV list this test picks from,
            // before the pane loads.
            _db.Execute("UPDATE Episode SET DSM = @p0 WHERE EpisodeID = @p1", 4, _episodeID);
            _mainForm.RefreshCurrentEpisode();
            Assert.True(_mainForm.RunNavigationItem("Diagnosis"));
            DiagnosisPane pane = Assert.IsType<DiagnosisPane>(_mainForm.PanePanel.Controls[0]);

            // Once the selection is up, the complete Axis I list is shown and its PTSD row ticked.
            MainWindow.WhenShown<DiagnosisSelect>(dialog =>
            {
                dialog.selectCheck.Checked = true;
                for (int row = 0; row < dialog.selectView.DataRowCount; row++)
                {
                    // Rows are scanned by ICD9Code, and the first column of the matching row is
                    // set to true to tick it.
                    if ((string)dialog.selectView.GetRowCellValue(row, "ICD9Code") == "309.81")
                    {
                        dialog.selectView.SetRowCellValue(row, dialog.selectView.Columns[0], true);
                    }
                }
                // Setting DialogResult closes the dialog as OK, which lets the Add click return.
                dialog.DialogResult = DialogResult.OK;
            });
            MainWindow.Click(MainWindow.Field<PeldaRix.Common.Controls.GridContainer>(pane, "axis1GridContainer").addButton);
            Assert.True(pane.CanChange());

            PlanDiagnosis diagnosis = Episode.GetByID(_episodeID).PlanAxis1Diagnoses.Single();
            Assert.Equal("Posttraumatic Stress Disorder", diagnosis.Description);
            // The stored diagnosis carries the description and the LegalCode F43.10 for the row
            // picked by ICD9 code 309.81.
            Assert.Equal("F43.10", diagnosis.LegalCode);
        }
    }
}
