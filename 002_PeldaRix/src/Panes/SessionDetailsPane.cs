namespace PeldaRix.Panes
{
    /// <summary>
    /// The "Session Details" screen: the selected session's date and times, billing and
    /// attendance flags and its notes, bound through sessionsBindingSource and read-only when the
    /// current provider may not edit the session.
    /// </summary>
    public partial class SessionDetailsPane : BaseSessionPane
    {
        public SessionDetailsPane()
        {
            InitializeComponent();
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
        }
    }
}
