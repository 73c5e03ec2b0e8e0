using System;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.BLL;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// Makes the selected session a group session: the other patients seen in it are listed, and
    /// adding one gives that patient a session of the group at the same time; removing one
    /// deletes the patient's session of the group.
    /// </summary>
    public partial class SessionGroupPane : BaseSessionPane
    {
        public SessionGroupPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            addCombo.DisplayMember = "FullName";
            addCombo.DataSource = EpisodeInfo.GetAll(true, true, Common.CurrentProvider);
            addCombo.SelectedIndex = -1;
        }

        protected override void ChangeEditableState(bool canEdit)
        {
            addButton.Enabled = canEdit;
            removeButton.Enabled = canEdit;
            LoadMembers();
        }

        private void LoadMembers()
        {
            memberList.Items.Clear();
            memberList.DisplayMember = "FullName";
            Session session = CurrentSession;
            if (session != null && session.GroupMembers != null)
            {
                foreach (EpisodeInfo member in session.GroupMembers)
                {
                    memberList.Items.Add(member);
                }
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            Session session = CurrentSession;
            EpisodeInfo episode = addCombo.SelectedItem as EpisodeInfo;
            if (session == null || episode == null)
            {
                return;
            }
            if (episode.EpisodeID == CurrentEpisode.EpisodeID || (session.GroupMembers != null && session.GroupMembers.Any(m => m.EpisodeID == episode.EpisodeID)))
            {
                MessageBox.Show("This patient is already a member of the group.", Application.ProductName);
                return;
            }
            // AddGroupSession works on the loaded member list, so a session that is not yet a
            // group is saved as the group's first session and its (empty) list read first.
            if (session.GroupSessionID == null)
            {
                session.Save();
                session.GroupSessionID = session.SessionID;
                session.Save();
            }
            if (session.GroupMembers != null)
            {
                session.AddGroupSession(episode);
            }
            LoadMembers();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            Session session = CurrentSession;
            EpisodeInfo episode = memberList.SelectedItem as EpisodeInfo;
            if (session == null || episode == null)
            {
                return;
            }
            if (MessageBox.Show("Remove " + episode.FullName + " from the group?  The patient's session will be deleted.", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                session.DeleteGroupSession(episode.EpisodeID);
                LoadMembers();
            }
        }
    }
}
