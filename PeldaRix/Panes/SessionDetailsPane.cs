using System;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// The "Session Details" screen: the selected session's date and times, billing and
    /// attendance flags, its notes, and the problems it treated with their intervention notes,
    /// bound through sessionsBindingSource and read-only when the current provider may not edit
    /// the session.
    /// </summary>
    public partial class SessionDetailsPane : BaseSessionPane
    {
        public SessionDetailsPane()
        {
            InitializeComponent();
            sessionsBindingSource.CurrentChanged += sessionsBindingSource_CurrentChanged;
            // Under Mono the first session added becomes the current one without a CurrentChanged.
            sessionGridContainer.addButton.Click += sessionsBindingSource_CurrentChanged;
            // Mono's bindings do not show the times that a new date moved, so they are read again
            // before the time boxes can write their old day back.
            sessionDate.Validated += delegate
            {
                startTime.DataBindings[0].ReadValue();
                endTime.DataBindings[0].ReadValue();
            };
        }

        protected override void ChangeEditableState(bool canEdit)
        {
            sessionDate.Enabled = canEdit;
            startTime.Enabled = canEdit;
            endTime.Enabled = canEdit;
            billableCheck.Enabled = canEdit;
            didNotAttendCheck.Enabled = canEdit;
            countAsAuthorizedCheck.Enabled = canEdit;
            appointmentNoteText.ReadOnly = !canEdit;
            psychotherapyNotesText.ReadOnly = !canEdit;
            sessionProblemGridContainer.Enabled = canEdit;
            interventionNoteGridContainer.Enabled = canEdit;
        }

        /// <summary>
        /// The problems grid lists the selected session's problems, and the notes grid the
        /// selected problem's intervention notes.
        /// </summary>
        private void sessionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Each list is shown from its first row: under Mono a BindingSource keeps the position
            // of the list it had, past the end of a shorter one.
            sessionProblemsBindingSource.Position = 0;
            sessionProblemsBindingSource.DataSource = CurrentSession == null ? (object)typeof(SessionProblem) : CurrentSession.SessionProblems;
            sessionProblemsBindingSource_CurrentChanged(sender, e);
        }

        private void sessionProblemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            SessionProblem problem = sessionProblemsBindingSource.Current as SessionProblem;
            interventionNotesBindingSource.Position = 0;
            interventionNotesBindingSource.DataSource = problem == null ? (object)typeof(SessionInterventionNote) : problem.SessionInterventionNotes;
        }

        /// <summary>
        /// Both Add buttons open the intervention note entry on the selected session's problems;
        /// the notes it adds are saved with the episode.
        /// </summary>
        private void interventionNoteAddButton_Click(object sender, EventArgs e)
        {
            if (CurrentSession == null)
            {
                return;
            }
            new InterventionEntrySelect(CurrentSession.SessionProblems, _subject.CurrentEpisode).ShowDialog(this);
            // The first problem added becomes the current one without a CurrentChanged, and the
            // entry gives problems and notes their text after adding them, so both lists are
            // read again.
            sessionProblemsBindingSource.ResetBindings(false);
            sessionProblemsBindingSource_CurrentChanged(sender, e);
            interventionNotesBindingSource.ResetBindings(false);
        }
    }
}
