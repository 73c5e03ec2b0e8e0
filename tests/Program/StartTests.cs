using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PeldaRix.Dialogs;
using Xunit;

namespace PeldaRix.Tests.Start
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The start of the program as a user meets it: PeldaRix.exe runs in an application domain of
    /// its own (so that it is the entry assembly, with its version and app.config), from
    /// Program.Main, and a timer on its thread answers its windows. Per-user files go to a folder
    /// of the test's own.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "peldarix-start-" + Guid.NewGuid().ToString("N"));
        private readonly string _configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public StartTests()
        {
            Directory.CreateDirectory(_folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _configHome);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void TrialStartsOnANewTrialDatabaseLogsInAndShowsTheMainWindow()
        {
            List<string> seen = RunProgram("");

            Assert.Contains("login", seen);
            string main = Assert.Single(seen, s => s.StartsWith("main: "));
            Assert.StartsWith("main: PeldaRix; user admin; Trial; groups Personal Data, Appointment Scheduler, Assessment", main);
            Assert.Contains("closed", seen);
            Assert.DoesNotContain(seen, s => s.StartsWith("error"));
        }

        [Fact]
        public void WrongPasswordAtLoginIsRefused()
        {
            List<string> seen = RunProgram("wrong");

            Assert.Contains("message: The user name or password is not valid.", seen);
            Assert.Contains("login again", seen);
            Assert.DoesNotContain(seen, s => s.StartsWith("main"));
        }

        /// <summary>
        /// Runs Program.Main with a fresh copy of the blank trial database chosen in the database
        /// prompt and "admin" with the password at the login; returns what was seen, in order.
        /// </summary>
        private List<string> RunProgram(string password)
        {
            // The program as built, not the shadow copy the test runner may load.
            string program = new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath;
            string bin = Path.GetDirectoryName(program);
            string dataFile = Path.Combine(_folder, "Trial.dat");
            File.Copy(Path.Combine(bin, "content", "TSEmptyTrial.dat"), dataFile);

            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = bin;
            setup.ConfigurationFile = Path.Combine(bin, "PeldaRix.exe.config");
            // The domain is not unloaded: Mono fails in the next domain that loads NLog.
            AppDomain domain = AppDomain.CreateDomain("PeldaRix", null, setup);
            domain.SetData("DataFile", dataFile);
            domain.SetData("Password", password);
            domain.DoCallBack(Answerer.Start);
            domain.ExecuteAssembly(program, new string[0]);
            return ((string[])domain.GetData("Seen")).ToList();
        }

        /// <summary>
        /// Runs inside the program's domain: every 300 ms it answers the window on top, as a user
        /// would, and keeps what it saw in the domain's data "Seen".
        /// </summary>
        private static class Answerer
        {
            private static readonly List<string> Seen = new List<string>();
            private static readonly HashSet<Form> Answered = new HashSet<Form>();
            private static Timer _timer;
            private static int _mainTicks;
            private static int _ticks;

            public static void Start()
            {
                _timer = new Timer();
                _timer.Interval = 300;
                _timer.Tick += (sender, e) => Answer();
                _timer.Start();
            }

            private static void See(string what)
            {
                Seen.Add(what);
                AppDomain.CurrentDomain.SetData("Seen", Seen.ToArray());
            }

            private static void Answer()
            {
                // A start that hangs ends after two minutes, as a failure.
                if (++_ticks == 400)
                {
                    See("error: no answer after two minutes");
                    Application.Exit();
                }
                List<Form> forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                Form form = forms.LastOrDefault(f => f.Modal) ?? forms.LastOrDefault(f => f is MainForm);
                if (form == null || Answered.Contains(form))
                {
                    return;
                }
                // The main window is left to settle for a second before it is read and closed.
                if (form is MainForm && ++_mainTicks < 4)
                {
                    return;
                }
                Answered.Add(form);

                // The answer is posted, so that this tick ends before the window's next modal loop.
                Action answer = null;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    // Mono's message box keeps its text in a private field.
                    var text = form.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    See("message: " + (text == null ? "" : text.GetValue(form)));
                    Button[] buttons = form.Controls.OfType<Button>().ToArray();
                    Button no = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "No") ?? buttons.First();
                    answer = no.PerformClick;
                    // A refused login shows the login window again.
                    Answered.RemoveWhere(f => f is LoginForm);
                }
                else if (form is DatabasePrompt)
                {
                    See("database prompt");
                    ((RadioButton)form.Controls.Find("openRadio", true)[0]).Checked = true;
                    form.Controls.Find("fileText", true)[0].Text = (string)AppDomain.CurrentDomain.GetData("DataFile");
                    answer = ((Button)form.AcceptButton).PerformClick;
                }
                else if (form is LoginForm)
                {
                    bool again = Seen.Contains("login");
                    See(again ? "login again" : "login");
                    form.Controls.Find("userNameText", true)[0].Text = "admin";
                    form.Controls.Find("passwordText", true)[0].Text = (string)AppDomain.CurrentDomain.GetData("Password");
                    answer = again ? (Action)((Button)form.CancelButton).PerformClick : ((Button)form.AcceptButton).PerformClick;
                }
                else if (form is EpisodeSelect)
                {
                    // A new database holds no patient: the first one is added here.
                    See("episode select");
                    answer = ((Button)form.Controls.Find("newPatientButton", true)[0]).PerformClick;
                }
                else if (form is NewPatient)
                {
                    See("new patient");
                    ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("lastNameText", true)[0]).EditValue = "Sample";
                    ((DevExpress.XtraEditors.TextEdit)form.Controls.Find("firstNameText", true)[0]).EditValue = "Pat";
                    answer = ((Button)form.AcceptButton).PerformClick;
                }
                else if (form is MainForm)
                {
                    var bar = form.Controls.Find("_mainExplorerBar", true).OfType<Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar>().Single();
                    See("main: " + form.Text + "; user " + Common.CurrentProvider.UserID + "; " + Common.EditionMode +
                        "; groups " + string.Join(", ", bar.Groups.Where(g => g.Visible).Select(g => g.Text)));
                    answer = form.Close;
                }
                else if (form is ClosePrompt)
                {
                    See("closed");
                    answer = ((Button)form.AcceptButton).PerformClick;
                }
                else if (form is ErrorDisplay)
                {
                    See("error: " + form.Controls.Find("detailsText", true)[0].Text);
                    answer = ((Button)form.CancelButton).PerformClick;
                }
                else
                {
                    See("unexpected " + form.GetType().Name);
                    return;
                }
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        answer();
                    }
                    catch (Exception ex)
                    {
                        See("error: " + ex.GetBaseException().Message);
                    }
                }));
            }
        }
    }
}
