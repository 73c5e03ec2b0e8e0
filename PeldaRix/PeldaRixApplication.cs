/*
 * Prepares the desktop application before its main form is shown. Initialize reads the app
 * settings to decide on beta mode, which needs a blocking server check; if the check passes, the
 * log, database-connection log, extensions folder and license file are all moved to beta-specific
 * folders. It then configures file logging at LogLocation, loads and checks extensions, moves an
 * older license file, applies edition overrides and sets framework options, returning false when
 * startup should stop. BetaMode is set here and read later by OnCreateMainForm, so Initialize has
 * to run first.
 */
using System;
using PeldaRix.Extensions;
using NLog;
using NLog.Config;
using NLog.Targets;
using System.Diagnostics;
using System.IO;
using PeldaRix.Objects;
using PeldaRix.DialogUtility;
using System.Net.Http.Formatting;
using System.Configuration;
using PeldaRix.Dialogs;
using System.Threading.Tasks;
using PeldaRix.Common;
using PeldaRix.Licensing;
using PeldaRix.BLL;

namespace PeldaRix
{
    /// <summary>
    /// Encapsulates the Peldarix application
    /// </summary>
    public class PeldaRixApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        public PeldaRixApplication()
        {
            
        }

        /// <summary>
        /// Initialization code
        /// </summary>
        public bool Initialize()
        {
            //Determine if beta mode needs to be used.
            String   _betaConfig=     ConfigurationManager.AppSettings["Beta"];
            // When the "Beta" setting is absent, beta mode stays off. The ToUpper comparison makes
            // the value case-insensitive, so "true" and "True" both turn it on.
            if (_betaConfig != null)
            {
                if (_betaConfig.ToUpper() == "TRUE")
                {
                    //Check with the server to see if this beta version is still valid.
                    RegistrationService rs = new RegistrationService();
                    NewVersionInfo newVersionInfo = null;
                    // The async check runs on a thread-pool thread and is waited on synchronously,
                    // so Initialize blocks until the server replies. Any exception from the check
                    // comes out of Wait wrapped in an AggregateException.
                    Task.Run(async () =>
                    {
                        newVersionInfo = await rs.CheckForNewVersion(System.Windows.Forms.Application.ProductVersion, "T", "Beta Check");
                    }).Wait();

                    // The checks run in order: a null result means the server could not be
                    // reached, then a reported error, then a version the server no longer marks as
                    // beta. Each case shows a message and returns false, so the beta paths below
                    // are set only when all three pass.
                    if (newVersionInfo == null)
                    {
                        System.Windows.Forms.MessageBox.Show("Cannot connect to the server to check for beta mode.", System.Windows.Forms.Application.ProductName);
                        return false;
                    }
                    else if (!String.IsNullOrEmpty(newVersionInfo.ErrorMessage))
                    {
                        System.Windows.Forms.MessageBox.Show("There was an error in the beta check process:\r\n" + newVersionInfo.ErrorMessage, System.Windows.Forms.Application.ProductName);
                        return false;
                    }
                    else if (newVersionInfo.IsBeta == false)
                    {
                        System.Windows.Forms.MessageBox.Show("This is no longer a valid beta version of PeldaRix.", System.Windows.Forms.Application.ProductName);
                        return false;
                    }
                    BetaMode = true;
                    // These paths are assigned before NLog is configured and before extensions
                    // load, so the file target and the extension importer both pick up the beta
                    // folders.
                    PeldaRixApplication.LogLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\FENRERA Technologies\PeldaRix-Beta\Log";
                    BLL.DatabaseConnect.LogDatabaseConnectionPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\FENRERA Technologies\PeldaRix-Beta\DatabaseConnection.log";
                    ExtensionImporter._extensionsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\FENRERA Technologies\PeldaRix-Beta\Extensions";
                    RegistrationHelper.LicensePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\FENRERA Technologies\PeldaRix-Beta\Peldarix.lic";
                }
            }

            //Setup NLog
            LoggingConfiguration config = new LoggingConfiguration();
            FileTarget fileTarget = new FileTarget();
            config.AddTarget("file", fileTarget);
            // Each write opens the file and closes it again, since it is neither kept open nor
            // shared for concurrent writes. The file is archived once it grows past 1048576 bytes
            // (1 MiB).
            fileTarget.FileName = LogLocation + @"/log.txt";
            fileTarget.KeepFileOpen = false;
            fileTarget.ConcurrentWrites = false;
            fileTarget.ArchiveAboveSize = 1048576;
            fileTarget.Layout = "${longdate} ${uppercase:${level}} ${message}";
            // The "*" pattern sends output from every logger at Debug level and above to the file.
            LoggingRule fileRule = new LoggingRule("*", LogLevel.Debug, fileTarget);
            config.LoggingRules.Add(fileRule);
            LogManager.Configuration = config;

            //Make the release date available
            BLL.Common.ReleaseDate = ReleaseDate;

            Extensions = ExtensionImporter.GetExtensionImporter(this);

            try
            {
                // An incompatible extension stops startup. Any exception thrown during the version
                // check, initialization or security update is only logged, and startup then
                // carries on.
                if (!Extensions.CheckExeVersion())
                {
                    System.Windows.Forms.MessageBox.Show("An extension has been installed that is not compatible with this version of PeldaRix.", "PeldaRix Extension Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return false;
                }
                Extensions.ExecuteInitialize();
                Extensions.UpdateSecurity();

            }
            catch (Exception ex)
            {
                logger.Error("Error loading extensions: " + ex.Message);
            }
            // The handler is attached only when Initialize gets this far. An early return false
            // leaves it unattached.
            this.UnhandledException += new Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventHandler(this.App_UnhandledException);

            //See if we need to move the license to the common data.
            String _oldLicensePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Peldarix.lic";
            // The move happens only when no license exists at the current path and one exists at
            // the old location. In beta mode the current path is the beta folder, so the old file
            // is moved there. If the move fails, the user sees a warning but startup still
            // continues.
            if (!File.Exists(RegistrationHelper.LicensePath) && File.Exists(_oldLicensePath))
            {
                //We need to move.
                try
                {
                    //First create the directory
                    Directory.CreateDirectory(System.IO.Path.GetDirectoryName(RegistrationHelper.LicensePath));
                    File.Move(_oldLicensePath, RegistrationHelper.LicensePath);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Relocating your license file has failed.  You will have to reactivate PeldaRix now.\r\n\r\n" + ex.Message, System.Windows.Forms.Application.ProductName);
                }
            }

            //Determine if there is an override code
            if (!BetaMode)
            {
                // Overrides are read only outside beta mode. The edition code is upper-cased
                // before it is stored.
                String _edCode = ConfigurationManager.AppSettings["OverrideEditionCode"];
                if (_edCode != null)
                {
                    BLL.Common.OverrideEditionCode = _edCode.ToUpper();
                }
                String _ovProvider = ConfigurationManager.AppSettings["OverrideProvider"];
                if (_ovProvider != null)
                {
                    // Only the exact, case-sensitive value "active" sets this to true. Any other
                    // value that is present sets it to false, and an absent setting leaves it
                    // unchanged.
                    BLL.Common.OverrideProviderActivation = (_ovProvider == "active") ? true : false;
                }
            }
            // This runs after the overrides are assigned, so the edition mode it sets can take
            // them into account.
            BLL.Common.SetEditionMode();
            this.IsSingleInstance = false;
            System.Windows.Forms.Application.EnableVisualStyles();
            this.EnableVisualStyles = true;
            // Several copies of the application can run at once, and the application exits when
            // the main form closes.
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;

            //Make sure all static classes get the app resource manager
            PeldaRix.Common.Utility.AppResourceManager = PeldaRix.Properties.Resources.ResourceManager;

            return true;
        }

        /// <summary>
        /// Create the main form at application startup.
        /// </summary>
        protected override void OnCreateMainForm()
        {
            this.MainForm = new MainForm();
            if (BetaMode)
            {
                // In beta mode the title gets a suffix with the product version, so a beta window
                // can be told apart from a release window.
                this.MainForm.Text += " - BETA MODE " + System.Windows.Forms.Application.ProductVersion;
            }

        }

        //Created for the precise purpose of dealing with any unhandled exceptions.
        void App_UnhandledException(object sender, Microsoft.VisualBasic.ApplicationServices.UnhandledExceptionEventArgs e)
        {
            // The database version is appended only when it is known. Otherwise the "Database
            // Version:" label is left empty.
            String _appInfo = String.Format("Version: {0}  Build: {1}  Database Version: ", System.Windows.Forms.Application.ProductVersion, Objects.Utility.BuildNumber);
            if (PeldaRix.BLL.DatabaseConnect.DatabaseVersion != null)
            {
                _appInfo += PeldaRix.BLL.DatabaseConnect.DatabaseVersion;
            }
            // The exception is logged before the dialog opens, so it is recorded even if the user
            // then closes the application.
            PeldaRix.Objects.Utility.LogError(e.Exception);
            ErrorDisplay _errorDisplay = new ErrorDisplay();
            _errorDisplay.DisplayException(e.Exception, _appInfo);
            // OK keeps the application running by clearing ExitApplication. Any other dialog
            // result calls Application.Exit.
            if (_errorDisplay.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                e.ExitApplication = false;
            }
            else
            {
                System.Windows.Forms.Application.Exit();
            }
        }


        /// <summary>
        /// Initialize copies this value into BLL.Common so the business layer can read it.
        /// </summary>
        public static readonly DateTime ReleaseDate = new DateTime(2021, 7, 1);

        static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This is set to true only after a successful server beta check. It controls the beta
        /// title suffix and skips the edition overrides.
        /// </summary>
        public static bool BetaMode = false;

        /// <summary>
        /// Contains a reference to the PeldaRix executable extensions
        /// </summary>
        public ExtensionImporter Extensions;

        /// <summary>
        /// Contains a reference to the current instance of PeldaRix executable
        /// </summary>
        public static PeldaRixApplication Instance;

        /// <summary>
        /// Directory where Peldarix logs are stored
        /// </summary>
        public static String LogLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\FENRERA Technologies\PeldaRix\Log";
    }

}
