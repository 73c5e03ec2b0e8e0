/*
 * Gathers static helpers for the desktop application: version strings and the splash image, error
 * logging and display, validation and trial-mode prompts, the authorization prompt before
 * disclosing patient information, and database connection with password retry and a
 * required-extensions check. The version fields are computed once from the product version when
 * the class is first used. The connection helpers report failures through message boxes and return
 * false instead of throwing, so callers only branch on the result.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections.Generic;
using PeldaRix.Dialogs;
using FENRERA.Windows.Utility;
using PeldaRix.Properties;
using FENRERA.Configuration;
using FENRERA.Data.BusinessObjects;
using PeldaRix.BLL;
using System.Reflection;
using FENRERA.Data.Enumerations;
using NLog;
using PeldaRix.Extensions;

namespace PeldaRix.Objects
{
    using Common = PeldaRix.BLL.Common;

    public class Utility 
    {
		static readonly  NLog.Logger logger = LogManager.GetCurrentClassLogger();
		
		static readonly string[] verParts = Application.ProductVersion.Split('.');	
        public static string Version = string.Format("v{0}.{1}", verParts[0], verParts[1]);

        public static string BuildNumber
        {
            get
            {
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return version.Build.ToString() + "." + version.Revision.ToString();
            }
        }

		public static string Release = string.Format("{0}.{1}", verParts[2], verParts[3]);

        public static System.Drawing.Bitmap SplashImage
        {
            get
            {
                // Text is drawn onto the resource bitmap at fixed pixel offsets, the activation
                // line at y=340 and the extension list below it at y=370.
                System.Drawing.Bitmap image = Resources.SplashScreen;
                System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image);
                graphics.DrawString(Common.EditionDescription, new System.Drawing.Font("Verdana", 16f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 65f, 125f);
                graphics.DrawString(Version, new System.Drawing.Font("Verdana", 14f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 40f, 180f);
                graphics.DrawString("release " + Release + "\n\nCopyright " + DateTime.Now.Year.ToString() + "\nJordan Q. Sample, Ph.D.\nand FENRERA Technologies, LLC.\n\nAll rights reserved.", new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 40f, 220f);
                string activationCode = Common.ActivationCode;
                if (string.IsNullOrEmpty(activationCode))
                {
                    // No activation code means trial wording, with a beta mark when the
                    // application runs in beta mode.
                    activationCode = "Trial Mode " + (PeldaRixApplication.BetaMode ? " (BETA)" : "");
                }
                graphics.DrawString(activationCode, new System.Drawing.Font("Verdana", 10.5f, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 40f, 340f);
                var extensionList = PeldaRixApplication.Instance.Extensions.GetRequiredExtensionsCsv();
                if (!string.IsNullOrWhiteSpace(extensionList))
                {
                    graphics.DrawString(extensionList, new System.Drawing.Font("Verdana", 10.5f, System.Drawing.FontStyle.Regular), System.Drawing.Brushes.Black, 40f, 370f);
                }
                return image;
            }
        }
        /// <summary>
        /// Checks Edition Mode, and displays message only if mode is in "Trial" mode.  
        /// </summary>
        /// <returns>True if in trial edition mode.</returns>
        public static bool TrialModeCheck()
        {
            // True means the caller must stop; the user has already been told.
            if (Common.EditionMode == EditionMode.Trial)
            {
                MessageBox.Show("This feature is disabled in Trial mode.", System.Windows.Forms.Application.ProductName);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the broken rules of the first object that has any, such as a text over its
        /// length, and returns false then.
        /// </summary>
        public static bool AreValid(System.Collections.IEnumerable items)
        {
            // Each item is cast to BaseBusinessObject, so another element type throws; an empty
            // sequence returns true, and only the first invalid item's rules are shown.
            foreach (BaseBusinessObject item in items)
            {
                if (!item.IsValid)
                {
                    MessageBox.Show(item.BrokenRules.ToString(), Application.ProductName);
                    return false;
                }
            }
            return true;
        }

        public static void LogAndDisplayError(Exception e)
        {
            LogAndDisplayError(e, e.Message);
        }

        public static void LogAndDisplayError(Exception e, string message)
        {
            // Logs first, then shows the message (the exception's own in the one-argument
            // overload) in a modal dialog.
            LogError(e);
			ErrorDisplay dlg = new ErrorDisplay();
			dlg.DisplaySoftException(e, message);
			dlg.ShowDialog();
        }

        public static void LogError(Exception e)
        {
            string programVersion = ProgramVersion();
			string exceptionMessage = e.Message;
			// Only the first inner message is kept, with the outer stack trace, logged at Info
			// level.
			if (e.InnerException != null) exceptionMessage += "\r\nInner Exception: " + e.InnerException.Message;
			logger.Info("\r\n\r\n" + programVersion + "\r\n" + exceptionMessage + "\r\n" + e.StackTrace + "\r\n");
        }

        public static string ProgramVersion()
        {
            // If BuildNumber throws, the assignment never completes and this fallback is returned;
            // if reading the database version throws, the text built so far, ending "Database
            // Version: ", is returned.
            string errorMessage = "Error getting version";
            try
            {
                errorMessage = "Version: " + Application.ProductVersion + "  Build: " + BuildNumber + "  Database Version: ";
				if (DatabaseConnect.DatabaseVersion != null) errorMessage += DatabaseConnect.DatabaseVersion;
            }
            catch (Exception e)
            {
                logger.Info("\r\n\r\n" + errorMessage + "\r\n" + e.Message + "\r\n" + e.StackTrace + "\r\n");
            }
            return errorMessage;
        }

        public static void LogMessage(string message)
        {
            logger.Info(message);
        }

        public static bool ConfirmInfoRelease(bool showingProgressNotes, string whatDisclosed)
        {
			Setting setting = new Setting("Setting");
			// The prompt appears only when this setting is on, which it is when absent. True means
			// go on with the disclosure, false means abort.
			if (setting.GetValue("HIPAA", "Prompt Disclosure Request", true))
			{
				string prompt;
				if (showingProgressNotes)
				{
					prompt = "Printing of Psychotherapy Notes, or any disclosure of this patient's PHI\r\nto someone for a purposes OTHER THAN the one of the following requires\r\na record of the request and signed authorization:";
				}
				else
				{
					prompt = "Any disclosure of this patient's PHI to someone for a purposes OTHER THAN \r\nthe one of the following requires a record of the request and signed\r\nauthorization:";
				}
				prompt += "\r\n\r\n- Treatment, payment, or health care operations\r\n- Documenting domestic or child abuse\r\n- Subpoena or lawful request\r\n- Court ordered evaluation\r\n- Serious threat to safety of patient or others\r\n- Worker's compensation law compliance\r\n\r\nDo you wish to enter this information before continuing?";
				DialogResult dialogResult = MessageBox.Show(prompt, Application.ProductName, MessageBoxButtons.YesNoCancel);
				// No continues without a record; Cancel aborts.
				if (dialogResult == DialogResult.No)
				{
					return true;
				}
				if (dialogResult == DialogResult.Cancel)
				{
					return false;
				}
				DisclosureAuthorizationEdit dialog = new DisclosureAuthorizationEdit();
				EpisodeDisclosure disclosureNew = BusinessObject<EpisodeDisclosure, int>.CreateNew();
				disclosureNew.WhatDisclosed = whatDisclosed;
				// Added before the dialog so it edits the episode's own record; a non-OK close
				// removes it again, and only OK saves the episode.
				MainForm.Instance.CurrentEpisode.Disclosures.Add(disclosureNew);
				dialog.EpisodeDisclosure = disclosureNew;
				if (dialog.ShowDialog() != DialogResult.OK)
				{
					MainForm.Instance.CurrentEpisode.Disclosures.Remove(disclosureNew);
					return false;
				}
				MainForm.Instance.CurrentEpisode.Save();
				return true;
			}
			return true;
        }

		public static bool TryConnecting(bool messageIfDBNotSet)
        {
            try
            {
                string error;
				// Non-production editions open a local data file whose path is in local settings;
				// production connects to the server.
				if (Common.EditionMode != EditionMode.Production)
				{
					string shareFolder = null;
					try
					{
						shareFolder = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");
					}
					catch (Exception exNotSet)
					{
						LogError(exNotSet);
						throw;
					}
					// An unset path returns false silently unless a message was asked for, in
					// which case the empty path goes to the file connect and its failure is shown.
					if (string.IsNullOrEmpty(shareFolder) && !messageIfDBNotSet)
					{
						return false;
					}
					if (!Utility.TryConnecting(shareFolder))
					{
						return false;
					}
				}
				else if (!DatabaseConnect.Connect(out error))
				{
					MessageBox.Show("Connecting to the server failed for the following reason:\r\n" + error, Application.ProductName);
					return false;
				}

                // After any successful connection, a database naming extensions not loaded here is
                // refused and the connection closed again.
                if (!PeldaRixApplication.Instance.Extensions.CheckRequiredExtensions(out error))
                {
					MessageBox.Show(error, Application.ProductName);
                    DatabaseConnect.CloseConnection();
                    return false;
                }

				return true;
            }
			catch (Exception e)
			{
				// Any exception, including the rethrown settings error, ends here as a logged
				// false.
				LogError(e);
				return false;
			}
        }

        /// <summary>
        /// Attempts to connect to a designated data file
        /// </summary>
        /// <param name="dataFile">Full path of data file</param>
        /// <returns>True if successful; false iff otherwise</returns>
        public static bool TryConnecting(string dataFile)
        {
			try
			{
				// Closed first so every attempt starts with no connection open.
				DatabaseConnect.CloseConnection();
				string error;
				bool tryConnection = DatabaseConnect.ConnectToFile(dataFile, DatabaseConnect.MDBPassword, out error);
				if (Common.EditionMode != EditionMode.Trial)
				{
					// Outside trial mode, this exact error text triggers repeated password prompts
					// until one works or the user cancels the input box.
					while (!tryConnection && error == "Not a valid password.")
					{
						string dbPassword;
						if (!InputBox.Display("Please enter the Database Password for the file you selected", Application.ProductName, "", out dbPassword, true))
						{
							break;
						}
						tryConnection = DatabaseConnect.ConnectToFile(dataFile, dbPassword, out error);
						if (tryConnection)
						{
							// Kept so later connections use the accepted password.
							DatabaseConnect.MDBPassword = dbPassword;
							break;
						}
						if (error == "Not a valid password.")
						{
							MessageBox.Show("Invalid Database Password.", Application.ProductName);
						}
					}
				}
				// Also shown after the user cancels the prompt, with the last error.
				if (!tryConnection)
				{
					MessageBox.Show("Could not connect to the database for the following reason:\r\n" + error, Application.ProductName);
				}
				return tryConnection;
			}
			catch (Exception e)
		    {
				LogError(e);
				return false;
		    }
        }

        public static void PromptToSetupDatabaseBackup()
        {
            DialogResult result = MessageBox.Show("PeldaRix can automatically backup you database when you close PeldaRix. Would you like to turn on weekly automatic backups now?", Application.ProductName, MessageBoxButtons.YesNo);
            // Yes turns on the default weekly backup and shows its location; No explicitly turns
            // backup off.
            if (result == DialogResult.Yes)
            {
                var defaultBackupLocation = DatabaseBackup.TurnOnDefaultBackup();
                MessageBox.Show("Your database will be backed up weekly to " + defaultBackupLocation + ".  To change settings, go to Tools, System Settings.", Application.ProductName);
            }
            else
            {
                MessageBox.Show("Please go to Tools, System Settings to turn on automatic backup of your database.", Application.ProductName);
                DatabaseBackup.BackupEnabled = false;
            }
        }
    }
}
