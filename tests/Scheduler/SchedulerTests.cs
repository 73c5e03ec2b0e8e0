/*
 * Drives the calendar's appointment, session and amendment dialogs on a fresh database, then reads
 * back through the data layer what they saved. Each test instance gets its own database, and the
 * constructor sets provider 1 as the current provider; Dispose clears that before disposing the
 * database. AddEvent builds a scheduler pane, publishes it as the static MainForm.SchedulerPane,
 * and creates a one-hour appointment on a day three days ahead. It then runs AppointmentEdit
 * through MainWindow.Run, which fills fields once the form is up and clicks the named button.
 * AddEpisode inserts a patient and an episode for the test provider, and the amendment test
 * answers its modal dialogs from a timer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using FENRERA.Configuration;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Scheduler
{
    using Appointment = DevExpress.XtraScheduler.Appointment;
    using Common = PeldaRix.BLL.Common;
    using Session = PeldaRix.BLL.Session;

    /// <summary>
    /// The calendar's dialogs on a new database, as the scheduler pane uses them: the dialog is
    /// shown, its fields filled once it is up, and the named button clicked.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class SchedulerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so every test works on its own new database.
        /// </summary>
        private readonly NewDatabase _db = new NewDatabase();
        private readonly Provider _provider;
        /// <summary>
        /// Every appointment and range query below is anchored to this day, three days after today.
        /// </summary>
        private readonly DateTime _day = DateTime.Today.AddDays(3);

        /// <summary>
        /// Sets the static current provider before any test body runs, and Dispose undoes it.
        /// </summary>
        public SchedulerTests()
        {
            _provider = Provider.GetByID(1);
            Common.CurrentProvider = _provider;
        }

        public void Dispose()
        {
            Common.CurrentProvider = null;
            _db.Dispose();
        }

        /// <summary>
        /// A new one-item collection on every read, used to limit the range queries to the test
        /// provider.
        /// </summary>
        private ProviderCollection Providers
        {
            get { return new ProviderCollection { _provider }; }
        }

        /// <summary>
        /// A new event on the calendar of the scheduler pane, as InsertAppointment makes it.
        /// </summary>
        private DialogResult AddEvent(string subject, Action<Form> more)
        {
            // The pane is published through the static MainForm.SchedulerPane, which
            // WeeklyEventShowsItsOccurrences reads back after the dialog has closed.
            SchedulerPane pane = new SchedulerPane();
            MainForm.SchedulerPane = pane;
            pane.schedulerStorage.Appointments.DataSource = new EventCollection();
            Appointment appointment = pane.schedulerStorage.CreateAppointment(AppointmentType.Normal);
            // The appointment is tied to the test provider as its resource and runs from 9:00 to
            // 10:00 on _day, the start that the range test checks.
            appointment.ResourceId = _provider.ProviderID;
            appointment.Start = _day.AddHours(9);
            appointment.End = _day.AddHours(10);
            // The lambda runs once the dialog is up. It types the subject, lets the caller fill
            // more fields, and then _okButton is clicked; the dialog result is returned.
            return MainWindow.Run(new AppointmentEdit { Appointment = appointment }, form =>
            {
                MainWindow.Find<TextBox>(form, "subjectText").Text = subject;
                more(form);
            }, "_okButton");
        }

        private int AddEpisode(string firstName, string lastName)
        {
            // The patient's returned ID links the episode, and the episode's ID is what the method
            // returns.
            int patientID = _db.Insert("INSERT INTO Patient (IsActive, IsTemplate) VALUES (@p0, @p1)", true, false);
            return _db.Insert("INSERT INTO Episode (PatientID, ProviderID, FirstName, LastName, TreatmentStartDate, Deleted) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                patientID, _provider.ProviderID, firstName, lastName, DateTime.Today, false);
        }

        [Fact]
        public void EventAddedOnTheCalendarIsFoundInItsRange()
        {
            // An empty action leaves only the subject filled, so a plain one-hour appointment is
            // saved.
            Assert.Equal(DialogResult.OK, AddEvent("Supervision", form => { }));

            // The range covers _day only. The event must appear exactly once here and not at all
            // in the following day's range, which is queried last.
            EventCollection found = Event.GetByDateRange(_day, _day.AddDays(1), Providers);
            Event added = Assert.Single(found);
            Assert.Equal("Supervision", added.Subject);
            Assert.Equal(EventType.Appointment, added.EventType);
            Assert.Equal(_day.AddHours(9), added.Start);
            Assert.Empty(Event.GetByDateRange(_day.AddDays(1), _day.AddDays(2), Providers));
        }

        [Fact]
        public void WeeklyEventShowsItsOccurrences()
        {
            // Repeats weekly and ends after three occurrences.
            AddEvent("Team meeting", form =>
            {
                MainWindow.Find<CheckBox>(form, "repeatCheck").Checked = true;
                MainWindow.Find<ComboBox>(form, "frequencyCombo").SelectedItem = RecurrenceType.Weekly;
                MainWindow.Find<CheckBox>(form, "endAfterCheck").Checked = true;
                MainWindow.Find<NumericUpDown>(form, "occurrencesUpDown").Value = 3;
            });

            SchedulerStorage storage = MainForm.SchedulerPane.schedulerStorage;
            // The storage is rebound to what the database returns for _day, so the occurrences
            // come from the saved recurrence and not from the dialog's in-memory appointment.
            storage.Appointments.DataSource = Event.GetByDateRange(_day, _day.AddDays(1), Providers);
            // A 35-day window spans five weeks, more than three occurrences need. Getting exactly
            // three starts at 9:00 on days 0, 7 and 14 shows that the end-after count held.
            DateTime[] starts = storage.GetAppointments(new TimeInterval(_day, _day.AddDays(35))).Select(a => a.Start).ToArray();
            Assert.Equal(new[] { _day.AddHours(9), _day.AddDays(7).AddHours(9), _day.AddDays(14).AddHours(9) }, starts);
        }

        [Fact]
        public void SessionAddedFromTheCalendarKeepsItsNote()
        {
            int episodeID = AddEpisode("Ann", "Lee");
            // A billable session from 14:00 to 15:00 on _day, set up for the episode added above.
            Event session = new Event { EventType = EventType.Session, Provider = _provider, IsBillableContact = true, Start = _day.AddHours(14), End = _day.AddHours(15) };
            session.Episode = EpisodeInfo.GetByID(episodeID);

            SessionAddEdit dialog = new SessionAddEdit { IsNew = true, Session = session };
            Assert.Equal(DialogResult.OK, MainWindow.Run(dialog, form => MainWindow.Find<TextBox>(form, "noteText").Text = "Talked about sleep.", "_okButton"));
            // The test saves the session itself after OK and only then calls SaveModalities. The
            // read-back uses the event's EventID as the session's ID.
            session.Save();
            dialog.SaveModalities();

            Session saved = Session.GetByID(session.EventID);
            Assert.Equal("Talked about sleep.", saved.AppointmentNote);
            Assert.Equal(episodeID, Session.GetEpisodeID(saved.SessionID));
        }

        [Fact]
        public void LockedSessionIsRefusedForEdit()
        {
            int episodeID = AddEpisode("Bob", "Ray");
            // The row carries a LockDate, and the dialog is expected to show it as not editable.
            int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, AppointmentNote, LockDate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                _provider.ProviderID, episodeID, _day.AddHours(9), _day.AddHours(10), "Kept as written.", DateTime.Today);
            Event session = Event.GetBySession(Session.GetByID(sessionID));

            // Both flags start true, so the asserts fail if the fill action never ran.
            bool noteEditable = true;
            bool okEnabled = true;
            SessionAddEdit dialog = new SessionAddEdit { Session = session };
            // The action only reads the controls' Enabled state, and the dialog is closed with
            // _cancelButton because OK is expected to be disabled.
            DialogResult result = MainWindow.Run(dialog, form =>
            {
                noteEditable = MainWindow.Find<TextBox>(form, "noteText").Enabled;
                okEnabled = MainWindow.Find<Button>(form, "_okButton").Enabled;
            }, "_cancelButton");

            Assert.Equal(DialogResult.Cancel, result);
            Assert.False(noteEditable);
            Assert.False(okEnabled);
        }

        [Fact]
        public void AmendmentIsKeptWithItsSession()
        {
            int episodeID = AddEpisode("Cy", "Dunn");
            // A session two days back with a LockDate, set on the episode; the amendment added
            // below must end up on it.
            int sessionID = _db.Insert("INSERT INTO [Session] (ProviderID, EpisodeID, StartDateTime, EndDateTime, LockDate) VALUES (@p0, @p1, @p2, @p3, @p4)",
                _provider.ProviderID, episodeID, DateTime.Today.AddDays(-2).AddHours(9), DateTime.Today.AddDays(-2).AddHours(10), DateTime.Today);

            // AmendmentEntry is filled and confirmed once it is up; its "cannot be edited" question
            // is answered Yes.
            bool entered = false;
            // A Windows Forms timer ticks on the UI thread even while a modal dialog runs its
            // message loop, so it can reach the forms that the blocking click below opens.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (sender, e) =>
            {
                // OpenForms is copied first, because answering a form can close it and change the
                // collection while it is being walked.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    AmendmentEntry entry = open as AmendmentEntry;
                    // entered stops the entry from being filled again on later ticks while it is
                    // still open.
                    if (entry != null && entry.Visible && !entered)
                    {
                        entered = true;
                        entry.AmendmentControl.Rtf = @"{\rtf1\ansi Corrected the date.\par}";
                        // Clicked after the tick returns, so the timer can answer the question.
                        entry.BeginInvoke((Action)(() => MainWindow.Find<Button>(entry, "_okButton").PerformClick()));
                    }
                    else if (open.GetType().Name == "MessageBoxForm")
                    {
                        // Setting DialogResult on a modal form closes it with that result.
                        open.DialogResult = DialogResult.Yes;
                    }
                }
            };
            // Before the window opens, the close prompt is switched off and the remembered episode
            // list is emptied, and backups are switched off again before the window closes.
            ConfigurationManager.LocalSettingsProfile.SetValue("General", "PromptOnClose", false);
            ConfigurationManager.LocalSettingsProfile.SetValue("Application", "LastEpisodesSelected", "");
            DatabaseBackup.BackupEnabled = false;
            using (MainForm mainForm = MainWindow.Open())
            {
                Assert.True(mainForm.SelectEpisode(episodeID));
                Assert.True(mainForm.ShowPane("SessionAmendmentPane", "Amendments"));
                SessionAmendmentPane pane = (SessionAmendmentPane)mainForm.Controls.Find("SessionAmendmentPane", true)[0];
                // PerformClick returns only once the modal dialogs it opens are closed, which is
                // why the timer is stopped right after it.
                answer.Start();
                ((Button)pane.Controls.Find("addAmendmentButton", true)[0]).PerformClick();
                answer.Stop();
                DatabaseBackup.BackupEnabled = false;
                mainForm.Close();
            }

            // entered shows that the timer found the dialog. The stored text is the RTF's plain
            // content, trimmed of the line break that \par adds.
            Assert.True(entered);
            SessionAmendment kept = Assert.Single(Session.GetByID(sessionID).SessionAmendments);
            Assert.Equal("Corrected the date.", kept.AmendmentText.Trim());
            Assert.NotNull(kept.DateEntered);
        }
    }
}
