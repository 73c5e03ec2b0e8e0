/*
 * Runs the main window's Tools panes and the Amendments navigation item on a fresh database and
 * checks what they save. The class derives from OpenEpisodeTests, whose _db and _mainForm every
 * test uses, and tests that need a restart dispose _mainForm and open a new window. Answering
 * handles modal dialogs and message boxes by polling the open forms on a timer while a blocking
 * action runs. Enter types into a bound text box and pushes the value to its data source. Provider
 * tests set the static current provider and password validator, and the shortcut test restores the
 * local setting it changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FENRERA.Configuration;
using Infragistics.Win.UltraWinExplorerBar;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Panes;
using Xunit;

namespace PeldaRix.Tests.Settings
{
    using Common = PeldaRix.BLL.Common;
    using PasswordValidator = PeldaRix.Objects.PasswordValidator;
    using SecurityLevel = PeldaRix.BLL.Security.SecurityLevel;

    /// <summary>
    /// Tools > Providers, Teams / Groups, Shortcut Bar and Default Settings, and the Amendments
    /// item, from the main window's menu on a new database.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class ToolsTests : OpenEpisodeTests
    {
        /// <summary>
        /// Answers the program's dialogs every 200 ms while it runs: message boxes are kept and
        /// closed, every other visible dialog of the type is handed to answer.
        /// </summary>
        private static void Answering<T>(Action<T> answer, List<string> messages, Action run) where T : Form
        {
            // A Windows Forms timer, so each tick runs on the UI thread inside the modal loop that
            // run starts.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Only visible forms are checked. The list is copied because closing a message box
                // changes OpenForms.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        // The message box's text is read by reflection from its non-public
                        // msgbox_text field and kept in messages.
                        var text = open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        messages.Add((string)text.GetValue(open));
                        open.DialogResult = DialogResult.OK;
                        // Returning after one message box means the dialog is not answered on the
                        // same tick, so a dialog waiting behind the box gets its turn on a later
                        // tick.
                        return;
                    }
                }
                // Only the first visible form of type T is answered on each tick, and answer runs
                // again on every tick while that form stays open, so answer must cope with
                // repeated calls.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    answer(dialog);
                }
            };
            timer.Start();
            try
            {
                run();
            }
            finally
            {
                // Stopped in finally, so an assert thrown inside run does not leave the timer
                // answering forms in later tests.
                timer.Stop();
            }
        }

        private static void Enter(object pane, string name, string text)
        {
            TextBox box = MainWindow.Field<TextBox>(pane, name);
            box.Text = text;
            // WriteValue pushes the typed text to the bound object at once, without waiting for
            // the box to lose focus.
            box.DataBindings["Text"].WriteValue();
        }

        [Fact]
        public void ProviderAddedWithARefusedThenAnAcceptedPasswordLogsIn()
        {
            // A new validator becomes the static current one, so rules left behind by other tests
            // do not apply.
            PasswordValidator.CurrentPasswordValidator = new PasswordValidator();
            Assert.True(_mainForm.RunNavigationItem("Providers"));
            ProvidersPane pane = Assert.IsType<ProvidersPane>(_mainForm.PanePanel.Controls[0]);

            MainWindow.Click(MainWindow.Field<Button>(pane, "addButton"));
            Enter(pane, "firstNameText", "Jane");
            Enter(pane, "lastNameText", "Smith");
            Enter(pane, "userIDText", "jsmith");
            // Without a password the new provider is not saved.
            List<string> messages = new List<string>();
            // CanChange is asked with no password set. It must refuse, and the single message box
            // it shows is collected.
            Answering<ChangePassword>(dialog => { }, messages, () => Assert.False(pane.CanChange()));
            Assert.Equal("Password is required.", Assert.Single(messages));

            messages.Clear();
            List<string> tried = new List<string>();
            Answering<ChangePassword>(dialog =>
            {
                // The first password holds the login name; its refusal keeps the dialog open for
                // the second.
                if (tried.Count == 2 || tried.Count > messages.Count)
                {
                    return;
                }
                string password = tried.Count == 0 ? "jsmith1" : "Harbor9!";
                tried.Add(password);
                MainWindow.Find<TextBox>(dialog, "newPasswordText").Text = password;
                MainWindow.Find<TextBox>(dialog, "confirmPasswordText").Text = password;
                // The click is posted with BeginInvoke so the tick returns first, since the click
                // may open a message box that a later tick must close.
                dialog.BeginInvoke((Action)(() => MainWindow.Find<Button>(dialog, "_okButton").PerformClick()));
            }, messages, () => MainWindow.Click(MainWindow.Field<Button>(pane, "passwordButton")));

            // Exactly two passwords in order and one refusal show that the first was rejected for
            // holding the login name and the second was accepted.
            Assert.Equal(new[] { "jsmith1", "Harbor9!" }, tried);
            Assert.Equal("Password cannot contain your user name", Assert.Single(messages));
            Assert.True(pane.CanChange());

            Provider provider;
            // Logging in with the new credentials returns the saved provider, which must have the
            // Basic security level and no Administrator permission.
            Assert.True(DatabaseConnect.Login("jsmith", "Harbor9!", out provider));
            Assert.Equal("Smith, Jane", provider.FullName);
            Assert.Equal(SecurityLevel.Basic.Code, provider.SecurityLevelID);
            Assert.False(Common.HasPermission(PeldaRix.BLL.Security.Permission.Administrator));
        }

        [Fact]
        public void PasswordWithAccentedLettersLogsIn()
        {
            // A password with non-ASCII letters is stored through SetPassword and Save, and must
            // then match at login.
            Provider provider = Provider.GetByID(_db.Insert("INSERT INTO Provider (IsActive, FirstName, LastName, UserID) VALUES (@p0, @p1, @p2, @p3)", true, "Zoë", "Brontë", "zbronte"));
            provider.SetPassword("Crème9!b");
            provider.Save();

            Assert.True(DatabaseConnect.Login("zbronte", "Crème9!b", out provider));
        }

        [Fact]
        public void BasicProviderCannotTakeAnotherProvidersLoginName()
        {
            string insert = "INSERT INTO Provider (IsActive, FirstName, LastName, UserID, Password, SecurityLevelID) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)";
            // Both providers use the same insert statement. Only the second, with the Basic level,
            // becomes current, and the last assert checks that its own row keeps its login name.
            _db.Insert(insert, true, "Ann", "Reed", "areed", "x", SecurityLevel.Advanced.Code);
            Common.CurrentProvider = Provider.GetByID(_db.Insert(insert, true, "Bob", "Kent", "bkent", "x", SecurityLevel.Basic.Code));
            Assert.True(_mainForm.RunNavigationItem("Providers"));
            ProvidersPane pane = Assert.IsType<ProvidersPane>(_mainForm.PanePanel.Controls[0]);

            Enter(pane, "userIDText", "areed");
            List<string> messages = new List<string>();
            // ChangePassword is never answered here; only the uniqueness message box is collected
            // and closed.
            Answering<ChangePassword>(dialog => { }, messages, () => Assert.False(pane.CanChange()));

            Assert.Equal("The Login Name must be unique", Assert.Single(messages));
            Assert.Equal("bkent", Provider.GetByID(Common.CurrentProvider.ProviderID).UserID);
        }

        [Fact]
        public void TeamIsSavedWithAMember()
        {
            Assert.True(_mainForm.RunNavigationItem("Teams / Groups"));
            TeamsPane pane = Assert.IsType<TeamsPane>(_mainForm.PanePanel.Controls[0]);

            // The input box gets the team name and is closed with OK on the first tick, because
            // setting DialogResult closes a modal form.
            Answering<InputBox>(dialog =>
            {
                MainWindow.Find<TextBox>(dialog, "valueText").Text = "North Clinic";
                dialog.DialogResult = DialogResult.OK;
            }, new List<string>(), () => MainWindow.Click(MainWindow.Field<Button>(pane, "addButton")));
            CheckedListBox members = MainWindow.Field<CheckedListBox>(pane, "memberList");
            // The row for provider 1 is found by ID and checked, and the reads below show that the
            // membership was saved without any other step.
            members.SetItemChecked(members.Items.Cast<Provider>().ToList().FindIndex(p => p.ProviderID == 1), true);

            Team team = Assert.Single(Team.GetAll());
            Assert.Equal("North Clinic", team.Description);
            Assert.Equal(1, Assert.Single(team.Providers).ProviderID);
        }

        [Fact]
        public void NewPatientTakesTheDefaultsSavedOnThePane()
        {
            // Saved first so that, as the only team, it is item 0 of the team lookup.
            Team team = new Team { Description = "North Clinic" };
            team.Save();
            // The modality is found by its CPTCode, and the last asserts expect its name and the
            // frequency 2 on the new episode.
            int modalityID = Modality.GetAll().First(m => m.CPTCode == "90834").ModalityID;
            Assert.True(_mainForm.RunNavigationItem("Default Settings"));
            DefaultSettingsPane pane = Assert.IsType<DefaultSettingsPane>(_mainForm.PanePanel.Controls[0]);
            MainWindow.Field<TextEdit>(pane, "cityText").EditValue = "Springfield";
            MainWindow.Field<LookUpEdit>(pane, "teamLookup").ItemIndex = 0;
            MainWindow.Field<LookUpEdit>(pane, "modalityLookup").EditValue = modalityID;
            MainWindow.Field<SpinEdit>(pane, "frequencySpin").EditValue = 2m;
            // Moving to another pane is the only step between editing the defaults and creating
            // the patient.
            Assert.True(_mainForm.RunNavigationItem("Patient Details"));

            NewPatient newPatient = new NewPatient();
            Assert.Equal(DialogResult.OK, MainWindow.Run(newPatient, form =>
            {
                MainWindow.Find<TextEdit>(form, "lastNameText").EditValue = "Ray";
                MainWindow.Find<TextEdit>(form, "firstNameText").EditValue = "Bob";
            }, "_okButton"));

            // NewEpisodeID is read after OK. The episode must carry the city, the team and one
            // modality from the pane.
            Episode episode = Episode.GetByID(newPatient.NewEpisodeID);
            Assert.Equal("Springfield", episode.City);
            Assert.Equal(team.TeamID, episode.Team.TeamID);
            EpisodeModality modality = Assert.Single(episode.Modalities);
            Assert.Equal("Individual Therapy 45 min.", modality.Modality);
            Assert.Equal((short)2, modality.Frequency);
        }

        [Fact]
        public void TeamRenamedInTheListIsSaved()
        {
            new Team { Description = "North Clinic" }.Save();
            Assert.True(_mainForm.RunNavigationItem("Teams / Groups"));
            TeamsPane pane = Assert.IsType<TeamsPane>(_mainForm.PanePanel.Controls[0]);

            Answering<InputBox>(dialog =>
            {
                MainWindow.Find<TextBox>(dialog, "valueText").Text = "North Clinic East";
                dialog.DialogResult = DialogResult.OK;
            }, new List<string>(), () => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(MainWindow.Field<ListBox>(pane, "teamList"), new object[] { EventArgs.Empty }));

            Assert.Equal("North Clinic East", Assert.Single(Team.GetAll()).Description);
        }

        [Fact]
        public void ShortcutChosenIsSavedAndTheBarIsRebuiltFromIt()
        {
            Profile local = ConfigurationManager.LocalSettingsProfile;
            string saved = local.GetValue("MainForm", "ShortCutBarList", "");
            try
            {
                local.SetValue("MainForm", "ShortCutBarList", "Add Patient");
                Assert.True(_mainForm.RunNavigationItem("Shortcut Bar"));
                ShortcutBarPane pane = Assert.IsType<ShortcutBarPane>(_mainForm.PanePanel.Controls[0]);
                CheckedListBox items = MainWindow.Field<CheckedListBox>(pane, "itemList");
                items.SetItemChecked(items.Items.IndexOf("Providers"), true);

                // Checking an item saves the list at once, with the new name appended after the
                // existing entry and a comma between them.
                Assert.Equal("Add Patient,Providers", local.GetValue("MainForm", "ShortCutBarList", ""));
                Assert.True(MainWindow.Field<ToolStrip>(_mainForm, "shortcutToolBar").Items.ContainsKey("Providers"));
                // The form is disposed and a new one opened, to show that the bar is rebuilt from
                // the saved setting on start.
                _mainForm.Dispose();
                using (MainForm restarted = MainWindow.Open())
                {
                    Assert.True(MainWindow.Field<ToolStrip>(restarted, "shortcutToolBar").Items.ContainsKey("Providers"));
                }
            }
            finally
            {
                local.SetValue("MainForm", "ShortCutBarList", saved);
            }
        }

        [Fact]
        public void AmendmentsIsUnderProgressOnStartWhenLockingIsOn()
        {
            Setting setting = new Setting("Setting");
            // Each value of the option is checked on a newly opened window, so the current one is
            // disposed before the option changes.
            _mainForm.Dispose();
            // Option 2 must show Amendments under Progress and option 0 must hide it; the option
            // is left at 0 afterwards.
            setting.SetValue("HIPAA", "Note Locking Option", 2);
            using (MainForm mainForm = MainWindow.Open())
            {
                Assert.True(MainWindow.Field<UltraExplorerBar>(mainForm, "_mainExplorerBar").Groups["Progress"].Items.Exists("Amendments"));
            }
            setting.SetValue("HIPAA", "Note Locking Option", 0);
            using (MainForm mainForm = MainWindow.Open())
            {
                Assert.False(MainWindow.Field<UltraExplorerBar>(mainForm, "_mainExplorerBar").Groups["Progress"].Items.Exists("Amendments"));
            }
        }

        [Fact]
        public void SavingSystemSettingsWithLockingOnKeepsOneAmendmentsItem()
        {
            new Setting("Setting").SetValue("HIPAA", "Note Locking Option", 1);
            _mainForm.Dispose();
            using (MainForm mainForm = MainWindow.Open())
            {
                Assert.True(mainForm.RunNavigationItem("System Settings"));
                // Leaving System Settings is answered Yes in any message box, and saving must not
                // add a second Amendments item beside the one shown on start.
                MainWindow.AnsweringMessageBoxes(DialogResult.Yes, () => Assert.True(mainForm.RunNavigationItem("Home")));
                Assert.Single(mainForm.NavigationItems, item => item.Name == "Amendments");
            }
        }
    }
}
