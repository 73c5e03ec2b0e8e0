using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// Base of every session-note pane: the current episode's sessions are listed in
    /// sessionGridContainer above, and the derived pane shows the selected session in
    /// detailPanel below, bound through sessionsBindingSource.
    /// </summary>
    public partial class BaseSessionPane : BaseEpisodePane
    {
        public BaseSessionPane()
        {
            InitializeComponent();
            sessionsBindingSource.CurrentChanged += sessionsBindingSource_CurrentChanged;
            sessionGridContainer.addButton.Click += addButton_Click;
        }

        #region Public Methods

        /// <summary>
        /// Selects the session passed through MainForm.ActionParameter (as the scheduler's "Go to
        /// Session" does), then sets the editable state of the selected session.
        /// </summary>
        public override void LoadPane()
        {
            base.LoadPane();
            if (MainForm.Instance.ActionParameter is int)
            {
                SelectSession((int)MainForm.Instance.ActionParameter);
                MainForm.Instance.ActionParameter = null;
            }
            ChangeEditableState(CanEditCurrent());
        }

        public override bool CanChange()
        {
            sessionsBindingSource.EndEdit();
            // The episode's rules leave out its sessions' own, such as an end before the start.
            return Objects.Utility.AreValid(sessionsBindingSource) && base.CanChange();
        }

        /// <summary>
        /// Makes the session with the given ID the selected one, if the episode has it.
        /// </summary>
        public void SelectSession(int sessionID)
        {
            for (int i = 0; i < sessionsBindingSource.Count; i++)
            {
                Session session = sessionsBindingSource[i] as Session;
                if (session != null && session.SessionID == sessionID)
                {
                    sessionsBindingSource.Position = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Asks whether the session may be deleted, and clears its future occurrences and its
        /// group's other sessions when the user chooses so. A locked session is refused. The caller
        /// removes the session itself when this returns true.
        /// </summary>
        public static bool CanDeleteSession(Session session, IWin32Window owner)
        {
            if (session == null)
            {
                return false;
            }
            if (session.IsLocked)
            {
                MessageBox.Show(owner, "This session is locked and cannot be deleted.", Application.ProductName);
                return false;
            }
            if (MessageBox.Show(owner, "Are you sure you want to delete this session?", Application.ProductName, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }
            if (session.RecurrenceID != null && MessageBox.Show(owner, "This session is part of a recurring series.  Do you also want to delete all of its future occurrences?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                session.DeleteOtherOccurrences(session.IsGroupSession);
            }
            if (session.IsGroupSession && MessageBox.Show(owner, "This is a group session.  Do you want to delete it for every member of the group?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                session.DeleteOthersInGroupSession();
            }
            return true;
        }

        #endregion

        #region Public Overridden Methods

        public override StringCollection GetFieldsUsed()
        {
            StringCollection list = new StringCollection();
            foreach (Binding item in sessionsBindingSource.CurrencyManager.Bindings)
                list.Add(item.BindingMemberInfo.BindingField);
            return list;
        }

        public override BindingSource PaneBindingSource
        {
            get { return sessionsBindingSource; }
        }

        public override FieldCollection Fields
        {
            get { return Field.GetByClass(CategoryClass.Session); }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Turns the detail controls of the derived pane on or off for the selected session. The
        /// base computes canEdit from the session's lock and provider before calling it.
        /// </summary>
        protected virtual void ChangeEditableState(bool canEdit)
        {
        }

        /// <summary>
        /// The currently selected session, or null.
        /// </summary>
        protected Session CurrentSession
        {
            get { return sessionsBindingSource.Current as Session; }
        }

        protected override void _subject_DataChanged(object sender, EventArgs e)
        {
            base._subject_DataChanged(sender, e);
            // A list is shown from its first row: under Mono a BindingSource keeps the position
            // of the list it had, past the end of a shorter one.
            sessionsBindingSource.Position = 0;
            if (_subject.CurrentEpisode == null)
            {
                sessionsBindingSource.DataSource = typeof(Session);
            }
            else
            {
                sessionsBindingSource.DataSource = _subject.CurrentEpisode.Sessions;
                // The latest session is selected first.
                if (sessionsBindingSource.Count > 0)
                {
                    sessionsBindingSource.Position = sessionsBindingSource.Count - 1;
                }
            }
            ChangeEditableState(CanEditCurrent());
        }

        #endregion

        #region Private Methods

        private bool CanEditCurrent()
        {
            Session session = CurrentSession;
            // Under the progress note access limit another provider's session stays in the list,
            // but its details are hidden. With no session listed they are hidden too: under Mono
            // the bound controls keep the values of the last session shown.
            detailPanel.Visible = session != null && session.ProviderCanSeeDetails(Common.CurrentProvider);
            return session != null && session.ProviderCanEditNotes(Common.CurrentProvider);
        }

        private void sessionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ChangeEditableState(CanEditCurrent());
        }

        /// <summary>
        /// Adds a session for the current provider to the current episode, starting now.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            if (_subject == null || _subject.CurrentEpisode == null || Common.CurrentProvider == null)
            {
                return;
            }
            Session session = Session.CreateNew();
            DateTime now = DateTime.Now;
            session.Provider = Common.CurrentProvider;
            session.StartDateTime = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            // The end stays on the start's day (Session keeps it there): late in the evening, 23:59.
            DateTime end = session.StartDateTime.AddMinutes(50);
            session.EndDateTime = end.Date == now.Date ? end : now.Date.AddMinutes(24 * 60 - 1);
            session.IsBillableContact = true;
            _subject.CurrentEpisode.Sessions.Add(session);
            sessionsBindingSource.Position = sessionsBindingSource.IndexOf(session);
            ChangeEditableState(CanEditCurrent());
        }

        /// <summary>
        /// Deletes the selected session once CanDeleteSession agrees; the episode's save removes
        /// its row.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            Session session = CurrentSession;
            if (session != null && CanDeleteSession(session, this))
            {
                _subject.CurrentEpisode.Sessions.Remove(session, true);
                ChangeEditableState(CanEditCurrent());
            }
        }

        #endregion
    }
}
