/*
 * Tests two main-window behaviours on top of OpenEpisodeTests, which opens an episode before each
 * test: the inactivity lock and closing the window. The lock test writes timeout settings and has
 * the form reread them. It then drives the activity timer by invoking the timer's non-public
 * OnTick through reflection, instead of waiting in real time. The exit test answers the close
 * prompt from a WinForms timer, then checks that no BackingUp dialog appeared and the window is
 * still shown.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FENRERA.Configuration;
using Xunit;

namespace PeldaRix.Tests
{
    /// <summary>
    /// The main window's inactivity lock and its exit, on a new database with one patient's
    /// episode open and the provider admin, who has no password.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class LockAndExitTests : OpenEpisodeTests
    {
        [Fact]
        public void InactivityLockOpensWithTheEmptyPassword()
        {
            Setting setting = new Setting("Setting");
            setting.SetValue("HIPAA", "Timeout Enabled", true);
            setting.SetValue("HIPAA", "Timeout Minutes", 1);
            // The settings only take effect once the form rereads them here.
            _mainForm.ConfigureTimeout();
            MethodInfo tick = typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic);
            Timer activity = MainWindow.Field<Timer>(_mainForm, "activityTimer");
            // The loop counts seconds, so sixty invoked ticks stand for the one minute set above.
            for (int second = 0; second < 60; second++)
            {
                tick.Invoke(activity, new object[] { EventArgs.Empty });
            }
            Control timeoutPanel = MainWindow.Field<Control>(_mainForm, "timeoutPanel");
            Assert.True(timeoutPanel.Visible);

            MainWindow.Field<TextBox>(_mainForm, "passwordText").Text = "";
            // Unlocking with the empty password may raise a message box; it is answered OK so the
            // click cannot block the test.
            MainWindow.AnsweringMessageBoxes(DialogResult.OK, () => MainWindow.Click(MainWindow.Field<Control>(_mainForm, "timeoutButton")));

            Assert.False(timeoutPanel.Visible);
        }

        [Fact]
        public void NoAtExitKeepsTheWindowOpenWhenABackupIsDue()
        {
            ConfigurationManager.LocalSettingsProfile.SetValue("General", "PromptOnClose", true);
            ConfigurationManager.LocalSettingsProfile.SetValue("Backup", "LastBackup", "");
            PeldaRix.BLL.DatabaseBackup.BackupEnabled = true;
            try
            {
                // "Are you sure you want to exit PeldaRix?" is answered No.
                Timer answer = new Timer { Interval = 200 };
                // The close prompt is modal, so Close does not return until it is answered. This
                // timer's Tick still runs inside the modal message loop and answers the visible
                // ClosePrompt with Cancel.
                answer.Tick += (sender, e) =>
                {
                    PeldaRix.Dialogs.ClosePrompt prompt = Application.OpenForms.OfType<PeldaRix.Dialogs.ClosePrompt>().FirstOrDefault(form => form.Visible);
                    if (prompt != null)
                    {
                        prompt.DialogResult = DialogResult.Cancel;
                    }
                };
                answer.Start();
                _mainForm.Close();
                answer.Stop();

                Assert.Empty(Application.OpenForms.OfType<PeldaRix.Dialogs.BackingUp>());
                Assert.True(_mainForm.Visible);
            }
            finally
            {
                // Reset in finally, so a failed assertion cannot leave backups enabled or the
                // close prompt on for later tests.
                PeldaRix.BLL.DatabaseBackup.BackupEnabled = false;
                ConfigurationManager.LocalSettingsProfile.SetValue("General", "PromptOnClose", false);
            }
        }
    }
}
