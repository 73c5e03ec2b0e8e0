using System;
using System.Windows.Forms;
using FENRERA.Windows.Panes;
using PeldaRix.BLL;
using PeldaRix.Dialogs;

namespace PeldaRix.Panes
{
    /// <summary>
    /// Tools > Teams / Groups: the provider teams, and the active providers checked as members
    /// of the selected team. A new team, a team renamed by a double-click in the list and each
    /// change of its members are saved at once.
    /// </summary>
    public partial class TeamsPane : BasePane
    {
        private TeamCollection _teams;
        private bool _loadingMembers;

        public TeamsPane()
        {
            InitializeComponent();
        }

        public override void LoadPane()
        {
            base.LoadPane();
            foreach (Provider provider in Provider.GetAll(true))
            {
                memberList.Items.Add(provider);
            }
            _teams = Team.GetAll();
            teamList.DataSource = _teams;
            LoadMembers();
        }

        private void LoadMembers()
        {
            Team team = teamList.SelectedItem as Team;
            _loadingMembers = true;
            for (int i = 0; i < memberList.Items.Count; i++)
            {
                memberList.SetItemChecked(i, team != null && FindMember(team, (Provider)memberList.Items[i]) != null);
            }
            memberList.Enabled = team != null;
            _loadingMembers = false;
        }

        private static Provider FindMember(Team team, Provider provider)
        {
            foreach (Provider member in team.Providers)
            {
                if (member.ProviderID == provider.ProviderID)
                {
                    return member;
                }
            }
            return null;
        }

        private void teamList_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadMembers();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string name = InputBox.Display("Name of the new team:", "Add Team", null);
            if (name == null)
            {
                return;
            }
            Team team = new Team();
            team.Description = name.Trim();
            if (!team.IsValid)
            {
                MessageBox.Show(team.BrokenRules.ToString(), Application.ProductName);
                return;
            }
            team.Save();
            _teams.Add(team);
            teamList.SelectedItem = team;
        }

        private void teamList_DoubleClick(object sender, EventArgs e)
        {
            Team team = teamList.SelectedItem as Team;
            if (team == null)
            {
                return;
            }
            string oldName = team.Description;
            team.Description = InputBox.Display("Name of the team:", "Rename Team", oldName).Trim();
            if (team.IsValid)
            {
                team.Save();
            }
            else
            {
                MessageBox.Show(team.BrokenRules.ToString(), Application.ProductName);
                team.Description = oldName;
            }
            // Mono's list box does not repaint an item whose text changed.
            teamList.Refresh();
        }

        private void memberList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            Team team = teamList.SelectedItem as Team;
            if (_loadingMembers || team == null)
            {
                return;
            }
            Provider provider = (Provider)memberList.Items[e.Index];
            if (e.NewValue == CheckState.Checked)
            {
                team.Providers.Add(provider);
            }
            else
            {
                team.Providers.Remove(FindMember(team, provider), true);
            }
            team.Save();
        }
    }
}
