using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using FENRERA.Configuration;
using FENRERA.Windows.Forms;
using System;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Dialogs;
using PeldaRix.Objects;
using NLog;

namespace PeldaRix
{
    static class Program
    {
        static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                WindowsIdentity user = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(user);

                // Guest accounts stop here, before any theme or setup work runs.
                bool isGuest = principal.IsInRole("Guest");
                if (isGuest)
                {
                    MessageBox.Show("PeldaRix does not support running in Guest mode.  Please login as a user with higher priveledges", Application.ProductName);
                    return;
                }

                // Both calls must come before any window is created, or Windows Forms throws.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The bonus skins are registered before the skin name is set.
                BonusSkins.Register();
                DevExpress.LookAndFeel.UserLookAndFeel.Default.UseDefaultLookAndFeel = false;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.UseWindowsXPTheme = false;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Metropolis";
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Metropolis");

                PeldaRixApplication.Instance = new PeldaRixApplication();
                var initialized = PeldaRixApplication.Instance.Initialize();

                // Initialization reports its own failure, so startup just ends here.
                if (!initialized)
                {
                    Application.Exit();
                    return;
                }

                // The app name is set before any settings are read below, which keeps beta
                // settings apart from the release ones.
                if (PeldaRixApplication.BetaMode)
                    ConfigurationManager.AppName = "PeldaRix-Beta";

                else
                    ConfigurationManager.AppName = "PeldaRix";

                if (BLL.Common.EditionMode != EditionMode.Trial)
                {
                    // Trial editions skip this. A plan counts as valid only if it ends on or after
                    // this release's date, and a missing date counts as expired.
                    if (BLL.Common.ExpirationDate == null || BLL.Common.ExpirationDate.Value < BLL.Common.ReleaseDate)
                    {
                        MessageBox.Show("The system indicates your maintenance plan expired on " +
                            (BLL.Common.ExpirationDate.HasValue ? BLL.Common.ExpirationDate.Value.ToShortDateString() : "an unknown date") +
                            " and is not valid for version " + Application.ProductVersion +
                            " of PeldaRix.  Please contact sales@vendor.example or 555-010-0100 x4 to renew your maintenance plan.",
                            Application.ProductName);

                        Application.Exit();
                        return;
                    }
                }



                ConfigurationManager.UseRoamingFolder = true;
                SplashForm.Show(Utility.SplashImage);
                Thread.Sleep(2000);

                // Enterprise editions skip the local database check.
                if (BLL.Common.EditionMode != EditionMode.Enterprise)
                {
                    var dbStatus = Utility.TryConnecting(false);
                    // Keeps prompting until a connection works. Cancelling the dialog ends the
                    // program without login.
                    while (!dbStatus)
                    {
                        DatabasePrompt dbPrompt = new DatabasePrompt();
                        dbPrompt.ShowInTaskbar = true;
                        var desired = dbPrompt.ShowDialog();
                        if (desired != System.Windows.Forms.DialogResult.OK)
                        {
                            return;
                        }


                        // The prompt may already have connected. Only if it has not is the chosen
                        // file tried.
                        dbStatus = DatabaseConnect.ConnectedSuccessfully;
                        if (!dbStatus)
                            dbStatus = Utility.TryConnecting(dbPrompt.DatabaseFile);
                        

                        if (dbStatus)
                        {
                            // The file path is saved only after it connects, so a bad path never
                            // replaces a good one.
                            ConfigurationManager.LocalSettingsProfile.SetValue("Database", "MDBLocation", dbPrompt.DatabaseFile);

                            if (dbPrompt.IsNew)
                            {
                                // A new database requires the extensions of the program that made it.
                                PeldaRixApplication.Instance.Extensions.StoreRequiredExensions();
                                Utility.PromptToSetupDatabaseBackup();
                            }
                        }
                    }
                }

                LoginForm loginForm = new LoginForm();
                if (loginForm.ShowDialog() == DialogResult.OK)
                    PeldaRixApplication.Instance.Run(args);

            }
            catch (ObjectDisposedException)
            {
                
            }
        }
    }
}
