/*
 * The dialog works from one anchor session, the first group member's, which LoadGroupSession
 * loads. Every handler reads _session and _ownEpisode, so LoadGroupSession must run before the
 * dialog is shown. Add and Remove call straight through to that session and then rebuild the
 * member list from it. OK and Go to Session both go through ApplyTimes, which saves the anchor
 * session and then passes its times on to the rest of the group.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Dialogs
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// Edits a group session: its time, which every member's session shares, and its members.
    /// Members are added and removed at once; OK moves the whole group to the new time. Delete
    /// closes with Abort; Go to Session closes with OK and leaves the selected member's session
    /// in GotoSessionID.
    /// </summary>
    public partial class GroupSessionEdit : FENRERA.Windows.Dialogs.OkCancelDialog
    {
        private int _groupSessionID;
        /// <summary>
        /// The anchor session. Its GroupMembers holds the other members, not the anchor's own
        /// episode.
        /// </summary>
        private Session _session;
        private EpisodeInfo _ownEpisode;
        private int? _gotoSessionID;

        public GroupSessionEdit()
        {
            InitializeComponent();
        }

        public int? GotoSessionID
        {
            get { return _gotoSessionID; }
        }

        /// <summary>
        /// Loads the group through the session of its first member.
        /// </summary>
        public void LoadGroupSession(int groupSessionID)
        {
            _groupSessionID = groupSessionID;
            // First() throws if the group has no members, so a groupSessionID with no members
            // cannot be loaded.
            EpisodeInfo first = Session.GetGroupMembers(groupSessionID).First();
            _session = Session.GetByID(Session.GetSessionID(first.EpisodeID, groupSessionID));
            _ownEpisode = EpisodeInfo.GetBySessionID(_session.SessionID);

            providerLabel.Text = _session.ProviderName;
            sessionDate.Value = _session.StartDateTime.Date;
            startTime.Value = _session.StartDateTime;
            endTime.Value = _session.EndDateTime;
            LoadMembers();

            addCombo.DisplayMember = "FullName";
            addCombo.DataSource = EpisodeInfo.GetAll(true, true, Common.CurrentProvider);
            // Setting -1 leaves nothing chosen, so Add does nothing until the user picks a
            // patient.
            addCombo.SelectedIndex = -1;
            Text = "Group Session";
        }

        private void LoadMembers()
        {
            memberList.Items.Clear();
            memberList.DisplayMember = "FullName";
            // The anchor's episode is added first and on its own, since _session.GroupMembers
            // holds only the others.
            memberList.Items.Add(_ownEpisode);
            foreach (EpisodeInfo member in _session.GroupMembers)
            {
                memberList.Items.Add(member);
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            EpisodeInfo episode = addCombo.SelectedItem as EpisodeInfo;
            if (episode == null)
            {
                return;
            }
            // A new member is checked against both the anchor and the other members, so nobody is
            // added twice.
            if (episode.EpisodeID == _ownEpisode.EpisodeID || _session.GroupMembers.Any(m => m.EpisodeID == episode.EpisodeID))
            {
                MessageBox.Show("This patient is already a member of the group.", Application.ProductName);
                return;
            }
            _session.AddGroupSession(episode);
            LoadMembers();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            EpisodeInfo episode = memberList.SelectedItem as EpisodeInfo;
            if (episode == null)
            {
                return;
            }
            // The anchor cannot be removed, because its session holds the group.
            if (episode.EpisodeID == _ownEpisode.EpisodeID)
            {
                MessageBox.Show("The first member's session holds the group; delete the group session instead.", Application.ProductName);
                return;
            }
            if (MessageBox.Show("Remove " + episode.FullName + " from the group?  The patient's session will be deleted.", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _session.DeleteGroupSession(episode.EpisodeID);
                LoadMembers();
            }
        }

        private void gotoButton_Click(object sender, EventArgs e)
        {
            // With nothing selected, the anchor member's session is the target.
            EpisodeInfo episode = (memberList.SelectedItem as EpisodeInfo) ?? _ownEpisode;
            if (ApplyTimes())
            {
                // GotoSessionID is set only when the times were valid and saved; otherwise it
                // stays null and the dialog stays open.
                _gotoSessionID = Session.GetSessionID(episode.EpisodeID, _groupSessionID);
                DialogResult = DialogResult.OK;
            }
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            if (!ApplyTimes())
            {
                // Setting None keeps the modal dialog open so the user can correct the times.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Saves the new time for every session of the group.
        /// </summary>
        private bool ApplyTimes()
        {
            // Both times take their date from sessionDate, so a session cannot cross midnight. For
            // example, a start of 22:00 and an end of 01:00 give end < start and are rejected.
            DateTime start = sessionDate.Value.Date + startTime.Value.TimeOfDay;
            DateTime end = sessionDate.Value.Date + endTime.Value.TimeOfDay;
            // Equal start and end times pass this check.
            if (end < start)
            {
                MessageBox.Show("The Start Time cannot be after the End Time.", Application.ProductName);
                return false;
            }
            // Nothing is written when the times are unchanged.
            if (start != _session.StartDateTime || end != _session.EndDateTime)
            {
                _session.StartDateTime = start;
                _session.EndDateTime = end;
                _session.Save();
                // The anchor is saved first; then its new times are copied to the other members'
                // sessions.
                _session.UpdateGroupSessionTimes();
            }
            return true;
        }
    }
}
