/*
 * Opens and tracks one database connection for the program: an Access file through Jet, or a SQL
 * Server database in Enterprise mode. Connect reads stored settings and hands off to ConnectToFile
 * or ConnectToServer, and both go through TestConnection. TestConnection opens a provider, rejects
 * incompatible or wrong-edition data files and updates old ones. On success it installs the
 * provider as Common.CurrentDataProvider and DataProvider.CurrentDataProvider. While the static
 * ConnectedSuccessfully flag is set, the connect methods return at once, so CloseConnection must
 * run before another file or server can be opened. Successful file connections are appended to a
 * log that can be read back as items.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.DataProviders;
using FENRERA.Configuration;
using NLog;
using System.Data.Common;
using System.Data;

namespace PeldaRix.BLL
{
    public class DatabaseConnect
    {
        private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// ConnectToFile compares provider error messages with this exact text to decide whether to
        /// retry with other passwords.
        /// </summary>
        public const string PasswordInvalid = "Not a valid password.";
        /// <summary>
        /// TestConnection returns this message when the opened file has the older Config table
        /// layout. ConnectToFile matches it to stop trying further passwords.
        /// </summary>
        private const string _ts4ConnectError = "You cannot connect to a PeldaRix 4 database.  Please create a new PeldaRix database and import this PeldaRix 4 database into it.";

        /// <summary>
        /// Placed under the common application data folder, so the log is shared by all Windows
        /// users of the machine.
        /// </summary>
        public static string LogDatabaseConnectionPath = String.Concat(
            Environment.GetFolderPath(
            Environment.SpecialFolder.CommonApplicationData),
            "\\FENRERA Technologies\\PeldaRix\\DatabaseConnection.log");

        /// <summary>
        /// One parsed line of the connection log, built by GetDatabaseConnectionLogItems.
        /// </summary>
        public class DatabaseConnectionLogItem
        {
            public string Path { get; set; }
            public string Filename { get; set; }
            public int FileSize { get; set; }
            public DateTime Opened { get; set; }

            public string FileNameWithLastOpened
            {
                get
                {
                    // The custom format gives month/day/year without leading zeros, with the
                    // current culture's date separator.
                    return Filename + " - Last opened on " + Opened.ToString("M/d/yyyy");
                }
            }
        }

        /// <summary>
        /// Set by ConnectToFile and ConnectToServer from the test result, and cleared by
        /// CloseConnection. While it is true, every connect method returns true without checking
        /// its arguments.
        /// </summary>
        public static bool ConnectedSuccessfully { get; set; }

        public static bool AzureServer { get; set; }

        private static string _databaseVersion;
		/// <summary>
		/// Version of database we are connected to (Format xxxx.yy.zz.0)
		/// </summary>
		public static string DatabaseVersion
		{
			get
			{
				return _databaseVersion;
			}
			// Assigning the property also saves the value as General/DBVersion through a new
			// Setting object. TestConnection writes only the backing field, so reading a version
			// from a file never saves it.
			set
            {
                FENRERA.Configuration.Setting options = new Setting("Setting");

                options.SetValue("General", "DBVersion", value);
				_databaseVersion = value;
			}
		}

        private static string _dbMinExeVersion;
        /// <summary>
        /// Minimum EXE Version required for this DB
        /// </summary>
        public static string DbMinEXEVersion
        {
            get
            {
                return _dbMinExeVersion;
            }
            // Like DatabaseVersion, assigning saves General/MinimumEXEVersion, while
            // TestConnection fills only the backing field.
            set
            {
                FENRERA.Configuration.Setting options = new Setting("Setting");

                options.SetValue("General", "MinimumEXEVersion", value);
                _dbMinExeVersion = value;
            }
        }

        /// <summary>
        /// Decrypts the stored General/AdminPassword. When nothing is stored, the password is the
        /// literal "admin".
        /// </summary>
        public static string AdminPassword
		{
			get
			{
				FENRERA.Configuration.Setting options = new Setting("Setting");
				string s = options.GetValue("General", "AdminPassword", null);

				if (s != null)
					return PeldaRix.BLL.Common.DecryptString(s);
				else
					return "admin";
			}
		}

		/// <summary>
		/// Returns null when nothing is stored, and Connect then uses the default database
		/// password. An empty stored value is returned as it is, so the file is opened without a
		/// password. The setter encrypts only non-empty values.
		/// </summary>
		public static string MDBPassword
		{
			get
			{
				string s = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "Password", null);
				logger.Info("Get Password");
				if (!string.IsNullOrEmpty(s))
				{
					s = PeldaRix.BLL.Common.DecryptString(s);
				}
				logger.Info("Decrypt Password");
				return s;
			}
			set
			{
				string s = value;
				if (!string.IsNullOrEmpty(s))
				{
					s = PeldaRix.BLL.Common.EncryptString(s);
				}
				ConfigurationManager.LocalSettingsProfile.SetValue("Database", "Password", s);
			}
		}

		public static string SQLPassword
		{
			get
			{
				// An entry under the older SQLLoginPassword key is taken as plain text. It is
				// encrypted, moved to SQLLoginAccountPassword and removed, then decrypted again
				// below, so the read that migrates it still returns the password.
				string s = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "SQLLoginPassword", null);
				logger.Info("Get Sql Account Password");
				if (!string.IsNullOrEmpty(s))
				{
					s = PeldaRix.BLL.Common.EncryptString(s);
					ConfigurationManager.LocalSettingsProfile.SetValue("Database", "SQLLoginAccountPassword", s);
					ConfigurationManager.LocalSettingsProfile.RemoveEntry("Database", "SQLLoginPassword");
				}
				else
				{
					s = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "SQLLoginAccountPassword", null);
				}
				if (!string.IsNullOrEmpty(s))
				{
					s = PeldaRix.BLL.Common.DecryptString(s);
				}
				logger.Info("Decrypt Sql Account Password");
				return s;
			}
			set
			{
				string s = value;
				if (!string.IsNullOrEmpty(s))
				{
					s = PeldaRix.BLL.Common.EncryptString(s);
				}
				ConfigurationManager.LocalSettingsProfile.SetValue("Database", "SQLLoginAccountPassword", s);
			}
		}

		/// <summary>
		/// Uses the SQL Server settings in Enterprise mode and the Access file location otherwise.
		/// An empty server name or file location is reported as an unconfigured connection.
		/// </summary>
		public static bool Connect(out string error)
		{
			string connection;

			if (ConnectedSuccessfully)
			{
				error = null;
				return true;
			}

			if (Common.EditionMode == EditionMode.Enterprise)
			{
				connection = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "ServerName", "");

				if (connection == "")
				{
					error = "Your database connection has not yet been configured.";
					return false;
				}
				else
				{
					string databaseName = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "DatabaseName", "Peldarix");
					string loginAccount = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "SQLLoginAccount", "PeldarixUser");
					string loginPassword = SQLPassword;
					// A login account is always passed here, defaulting to PeldarixUser, so
					// integrated security is never chosen on this path.
					return ConnectToServer(connection, databaseName, loginAccount, loginPassword, out error);
				}
			}
			else
			{
				connection = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");
				logger.Info("Connect - got " + connection);
				if (connection == "")
				{
					error = "Your database connection has not yet been configured.";
					return false;
				}
				string password = MDBPassword;
				// A null stored password means the file uses the default database password.
				// ChangeMDBPassword stores null for exactly this case.
				if (password == null)
					password = PeldaRix.BLL.Common.DefaultDatabasePassword;
				return ConnectToFile(connection, password, out error);
			}
		}

		/// <summary>
		/// Connect to a Microsoft Access file using the default password.
		/// </summary>
		/// <param name="fileName">Path to the .mdb file.</param>
		/// <param name="errorMessage">Returns an error message if the connection fails.</param>
		/// <returns>True if the connection is successful.</returns>
		public static bool ConnectToFile(string fileName, out string errorMessage)
		{
			return ConnectToFile(fileName, PeldaRix.BLL.Common.DefaultDatabasePassword, out errorMessage);
		}

		/// <summary>
		/// Connect to a Microsoft Access file with the given password.
		/// </summary>
		/// <param name="fileName">Path to the .mdb file.</param>
		/// <param name="password">Password for the .mdb file.</param>
		/// <param name="errorMessage">Returns an error message if the connection fails.</param>
		/// <returns>True if the connection is successful.</returns>
		public static bool ConnectToFile(string fileName, string password, out string errorMessage)
		{
			if (ConnectedSuccessfully)
			{
				errorMessage = null;
				return true;
			}
			if (string.IsNullOrEmpty(fileName))
			{
				errorMessage = "No database was specified.  Click on Connection to configure that.";
				return false;
			}
			// Only Essential mode requires a local drive.
			if (Common.EditionMode == EditionMode.Essential && !IsLocalDrive(fileName))
			{
				errorMessage = "The database must be on a local hard drive for " + Common.EditionDescription + ".";
				return false;
			}
			if (!File.Exists(fileName))
			{
				errorMessage = "Could not locate the specified database file.";
				return false;
			}
			// Read-only files are refused. CreateNewFile clears this attribute on its copied
			// template so that new files pass this check.
			if ((File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0)
			{
				errorMessage = "The database file is marked as Read Only and cannot be used by PeldaRix.";
				return false;
			}
			string connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False", fileName);
			string passwordParameter = "";
			// The password part is kept apart from the base string so the retries below can reuse
			// the base with other passwords or none.
			if (!string.IsNullOrEmpty(password))
			{
				passwordParameter = passwordParameter + ";Jet OLEDB:Database Password=" + password;
			}
			bool connectionError;

			// connectionError is true only when TestConnection could not create the provider or
			// its connection test failed. Failures from the later version, edition or update
			// checks leave it false.
			bool success = TestConnection(connectionString + passwordParameter, out errorMessage, out connectionError);
			// Kept so the first attempt's message can be restored if every retry fails.
			string originalError = errorMessage;
			// A file reported as an unrecognized format is offered a compact and repair. No retest
			// follows, so this call still returns false with the first message, and the caller
			// must connect again.
			if (!string.IsNullOrEmpty(errorMessage) && errorMessage.StartsWith("Unrecognized database format"))
			{
				if (MessageBox.Show("It appears that the database is corrupted.  Do you want to attempt to repair it?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					try
					{
						AccessDataProvider adp = new AccessDataProvider(connectionString + passwordParameter);
						adp.CompactRepair();
						adp.CloseConnection();
					}
					catch
					{
						errorMessage = "The database repair failed.  This does not mean your data is lost, please contact PeldaRix Tech Support: support@vendor.example.";
						return false;
					}

				}
			}
			else if (!success)
			{
				// Retries run only when the first attempt failed with PasswordInvalid or on a
				// check made after the file opened.
				if (connectionError && !(errorMessage == PasswordInvalid))
				{
					//don't bother trying to open it with either password
				}
				else
				{
					// Each retry overwrites errorMessage. On success the working password is saved
					// so the next Connect uses it: here the default password is stored as its
					// value, and below no password is stored as an empty string.
					if (password != PeldaRix.BLL.Common.DefaultDatabasePassword)
					{
						success = TestConnection(connectionString + ";Jet OLEDB:Database Password=" + PeldaRix.BLL.Common.DefaultDatabasePassword, out errorMessage);
						if (success)
						{
							MDBPassword = Common.DefaultDatabasePassword;
						}
					}
					if (!success && (!string.IsNullOrEmpty(password)))
					{
						success = TestConnection(connectionString, out errorMessage);
						if (success)
						{
							MDBPassword = "";
						}
					}

					if (!success)
					{
						//see if they are trying to connect to a TS4 database
						success = TestConnection(connectionString + ";Jet OLEDB:Database Password=TS4_DATABASE_PASSWORD", out errorMessage);
						// If the file opens with this fixed password but has the older layout, the
						// call returns _ts4ConnectError at once, without changing
						// ConnectedSuccessfully.
						if (!success && errorMessage == _ts4ConnectError)
						{
							connectionError = false;
							return false;
						}
					}

					if (!success) //Other type (trial vs EOP, non-trial vs NS)
					{
						// Unless this attempt fails with PasswordInvalid, its message becomes the
						// one reported on failure. A success with this password is not saved to
						// MDBPassword.
						success = TestConnection(connectionString + ";Jet OLEDB:Database Password=" + PeldaRix.BLL.Common.OtherTypeDatabasePassword, out errorMessage);
						if (!success && errorMessage != PasswordInvalid)
						{
							originalError = errorMessage;
						}
					}
					if (!success)
					{
						errorMessage = originalError;
					}
				}
			}

			// Only file connections are logged; ConnectToServer writes no log entry.
			ConnectedSuccessfully = success;
            if (success)
            {
                LogDatabaseConnection(fileName);
            }
			return success;
		}

        /// <summary>
        /// Appends one "path : size in bytes : local time" line, the format
        /// GetDatabaseConnectionLogItems splits on " : ". Any error, such as a folder that cannot
        /// be written, is ignored, so logging never fails a connection.
        /// </summary>
        private static void LogDatabaseConnection(string fileName)
        {
            try
            {
                string logFileDirectory = new FileInfo(LogDatabaseConnectionPath).DirectoryName;
                if (!Directory.Exists(logFileDirectory))
                {
                    Directory.CreateDirectory(logFileDirectory);
                }
                using (StreamWriter w = File.AppendText(LogDatabaseConnectionPath))
                {
                    FileInfo f = new FileInfo(fileName);
                    w.WriteLine(
                        string.Format("{0} : {1} : {2}", fileName, f.Length, DateTime.Now)
                    );
                }
            }
            catch
            {
                //do nothing
            }
        }


		/// <summary>
		/// Connect to a SQL Server.
		/// </summary>
		/// <param name="serverName">Name of the SQL server.</param>
		/// <param name="databaseName">Name of the PeldaRix database.</param>
		/// <param name="loginAccount">Login account name.  If null, integrated security will be used.</param>
		/// <param name="loginPassword">Login account password.</param>
		/// <param name="errorMessage">Returns an error message if the connection fails.</param>
		/// <returns>True if the connection is successful.</returns>
		public static bool ConnectToServer(string serverName, string databaseName, string loginAccount, string loginPassword, out string errorMessage)
		{
			if (ConnectedSuccessfully)
			{
				errorMessage = null;
				return true;
			}
			if (string.IsNullOrEmpty(serverName))
			{
				errorMessage = "No server was specified.";
				return false;
			}
			if (string.IsNullOrEmpty(databaseName))
			{
				errorMessage = "No database was specified.";
				return false;
			}
			string connectionString;
			if (loginAccount == null)
			{
				connectionString = "Integrated Security=SSPI;Persist Security Info=False;Data Source=" + serverName + ";Initial Catalog=" + databaseName;
			}
			else
			{
				connectionString = "User ID=" + loginAccount + ";" +
				  "Password=" + loginPassword + ";" +
				  "Persist Security Info=False;" +
				  "Data Source=" + serverName + ";" +
				  "Initial Catalog=" + databaseName;
			}

			bool success = TestConnection(connectionString, out errorMessage);
			// Known SQL client messages, matched by prefix or suffix, get a hint appended. For a
			// trusted-connection failure the message is replaced entirely, and any other message
			// is returned unchanged.
			if (!success)
			{
				if (errorMessage.StartsWith("Login failed for user"))
				{
					errorMessage = errorMessage + "\r\n\r\nThis may be because the database was not configured on the specified server.";
				}
				else if (errorMessage.StartsWith("An error has occurred while establishing a connection to the server"))
				{
					errorMessage = errorMessage + "\r\n\r\nThis may be because the server you entered is not valid server name.";
				}
				else if (errorMessage.StartsWith("Cannot open database"))
				{
					errorMessage = errorMessage + "\r\n\r\nThis may be because the database was not configured on the specified server.";
				}
				else if (errorMessage.EndsWith("The user is not associated with a trusted SQL Server connection."))
				{
					errorMessage = "Cannot login to this server.  It appears that the Server Authentication setting in SQL Server is set to Windows Authentication only.  It must be configured to use Mixed Mode Authentication.";
				}
			}

			ConnectedSuccessfully = success;
			return success;
		}

		/// <summary>
		/// Close the connection.
		/// </summary>
		public static void CloseConnection()
		{
			if (!ConnectedSuccessfully)
			{
				return;
			}

			// In Access modes the current provider is cast to AccessDataProvider so that its file
			// connection is closed. A SQL provider is only dropped.
			if (Common.EditionMode != EditionMode.Enterprise)
			{
				var adp = Common.CurrentDataProvider as AccessDataProvider;
				adp.CloseConnection();
			}

			// Clearing the flag lets the next Connect, ConnectToFile or ConnectToServer call open
			// a connection again.
			Common.CurrentDataProvider = null;
			ConnectedSuccessfully = false;
			AzureServer = false;
		}

		private static bool TestConnection(string connectionString, out string errorMessage)
		{
			bool connectionError;
			return TestConnection(connectionString, out errorMessage, out connectionError);
		}

		/// <summary>
		/// Creates a provider for the edition, then checks in order: the open test, Azure
		/// detection, the older-layout probe, reading and converting the version, the minimum
		/// program version, the trial and Essential markers, and any needed database update. Only
		/// failures of the first two open steps set isConnectionError. Later failures set
		/// errorMessage only, and the Access file is closed before returning false.
		/// </summary>
		private static bool TestConnection(string connectionString, out string errorMessage, out bool isConnectionError)
		{
			isConnectionError = false;

			DataProvider p = null;

			try
			{
				if (Common.EditionMode == EditionMode.Enterprise)
				{
					p = new SqlDataProvider(connectionString);
				}
				else
				{
					p = new AccessDataProvider(connectionString);
				}
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
				isConnectionError = true;
				return false;
			}

			if (!p.TestConnection(out errorMessage))
			{
				isConnectionError = true;
				if (Common.EditionMode != EditionMode.Enterprise)
				{
					var adp = p as AccessDataProvider;
					adp.CloseConnection();
				}
				logger.Info("TestConnection - Failed:  " + errorMessage);
				return false;
			}

			try
			{
				// AzureServer is reset first so a previously tested server's value does not carry
				// over. The query returns 1 when @@VERSION contains AZURE.
				AzureServer = false;
				if (Common.EditionMode == EditionMode.Enterprise)
				{
					string q = "select case when CHARINDEX('AZURE', @@VERSION) > 0 then 1 else 0 end as AzureServer";
					var x = p.ExecuteScalar(q, false);
					AzureServer =  Convert.ToBoolean(x);
				}
			}
			catch
			{

			}

			//see if we are connected to a TS4 database for some reason (users table was corrupted)
			try
			{
				// If this query on a Config table succeeds, the file has the older layout and is
				// rejected.
				p.ExecuteScalar("SELECT [ItemValue] FROM Config WHERE [Item] = 'AdminPwd'", "");
				errorMessage = _ts4ConnectError;
				if (Common.EditionMode != EditionMode.Enterprise)
				{
					(p as AccessDataProvider).CloseConnection();
				}
				return false;
			}
			catch
			{
				//good, not a TS4 database
			}
			 
			// Both fields are cleared first, so a failed read leaves null rather than values from
			// a previously tested file.
			_databaseVersion = null;
			_dbMinExeVersion = null;
			try
			{
				_databaseVersion = Convert.ToString(p.ExecuteScalar("SELECT [Value] FROM Setting WHERE [Section] = 'General' AND [Entry] = 'DBVersion'", ""));
				_dbMinExeVersion = Convert.ToString(p.ExecuteScalar("SELECT [Value] FROM Setting WHERE [Section] = 'General' AND [Entry] = 'MinimumEXEVersion'", "5.0.61031.0"));
			}
			catch
			{
				//db version will be null
			}
			//convert 61031 to 5.0.61031.0
			if (_databaseVersion == "61031")
			{
				_databaseVersion = "5.0.61031.0";
			}
			//convert 5.0.xxyyzz.1 to 2006.yy.zz.0
			_databaseVersion = DBVersionConvert(_databaseVersion);
			// Clears any message from the open test. From here on, a non-null message marks the
			// file as unusable.
			errorMessage = null;
			// After conversion the version must have exactly four dot-separated parts, such as
			// 2006.10.31.0. A missing version fails here.
			if (string.IsNullOrEmpty(_databaseVersion) || _databaseVersion.Split('.').Length != 4)
			{
				errorMessage = "This data file is not compatible with this version of Peldarix.  Please select a different data file.";
			}
			else if ((BLL.DatabaseConnect.CompareVersion(Application.ProductVersion, _dbMinExeVersion) == -1) && (_dbMinExeVersion != "2012.04.10.0"))
			{
				// Reached when CompareVersion finds the running program's version below the file's
				// minimum. A minimum of 2012.04.10.0 is exempt from this check.
				errorMessage = "This data file is not compatible with this version of Peldarix.  Please upgrade your version of PeldaRix.";
			}

			if (errorMessage == null && Common.EditionMode != EditionMode.Enterprise)
			{
				logger.Info("TestConnection - Trial check");

				//check for trial mdb in release mode (MDB)
				bool trial = (p.ExecuteScalar("SELECT [Value] FROM Setting WHERE [Section] = 'General' AND [Entry] = 'Region'", "").ToString() == "7a1");
				// Trial mode needs a file whose Region setting equals the fixed trial marker, and
				// the other non-Enterprise modes need one without it. The Essential check below
				// can overwrite this message, so the last failing check's message is the one
				// reported.
				if (Common.EditionMode == EditionMode.Trial && trial == false)
				{
					errorMessage = "You cannot connect to a non-trial mode database while in Trial mode.";
				}
				else if (Common.EditionMode != EditionMode.Trial && trial == true)
				{
					errorMessage = "You cannot connect to a trial mode database once you have registered.";
				}

				//check for small practice mdb (MDB)
				if (Common.EditionMode == EditionMode.Essential)
				{
					// Essential mode also needs the Mode value of Essential, which CreateNewFile
					// inserts into new Essential files.
					string mode = p.ExecuteScalar("SELECT [Value] FROM Setting WHERE [Section] = 'General' AND [Entry] = 'Mode'", "").ToString();
					logger.Info("TestConnection - Essential check: " + mode);
					if (mode != "Essential")
					{
						errorMessage = "It appears that you are opening a database created by the Small-Practice version of PeldaRix with the Essential version of the program, which is not allowed.  Open a database created by the Essential version.";
					}
				}
			}

			// A data file below this program's database version is updated as soon as it is open.
			if (errorMessage == null && (DatabaseUpdate.UpdateRequired || DatabaseUpdate.UpdateRecommended))
			{
				// UpdateDatabase takes no connection argument, so this provider is made current
				// before it runs.
				Common.CurrentDataProvider = p;
				DataProvider.CurrentDataProvider = p;
				try
				{
					DatabaseUpdate.UpdateDatabase();
				}
				catch (Exception ex)
				{
					errorMessage = "The data file could not be updated to this version of PeldaRix.\r\n" + ex.Message;
				}
			}

			if (errorMessage != null)
			{
				// On failure the Access file is closed before false is returned.
				if (Common.EditionMode != EditionMode.Enterprise)
				{
					var adp = p as AccessDataProvider;
					adp.CloseConnection();
				}
				DataProvider.CurrentDataProvider = null;
				return false;
			}
			else
			{
				Common.CurrentDataProvider = p;
				DataProvider.CurrentDataProvider = p;
			}
			return true;
		}

		/// <summary>
		/// Maps older version strings to the year.month.day.0 form. Two exact values have fixed
		/// results, and other values starting with 5.0. are converted from their third part.
		/// Everything else, including values already in the new form, is returned unchanged.
		/// </summary>
		private static string DBVersionConvert(string version)
		{
			if (version == null)
				return null;

			//convert 5.1.7031.0 to 2007.01.31.0
			if (version == "5.1.7031.0")
			{
				return "2007.01.31.0";
			}
			//convert 5.1.7103.0 to 2007.04.13.0
			else if (version == "5.1.7103.0")
			{
				return "2007.04.13.0";
			}
			//convert 5.0.xxyyzz.1 to 2006.yy.zz.0
			else if (version.StartsWith("5.0."))
			{
				string[] parts = version.Split('.');
				string s = parts[2];
				string yearMonth, dateVersion;
				// For 5.0.61031.0 the third part is 61031: characters 1-2 give month 10, so the
				// year is 2006, and characters 3-4 give day 31, producing 2006.10.31.0. A third
				// part of 71401 gives 14, which becomes month 02 of 2007. Months up to 12 are not
				// zero-padded, so 60515 gives 2006.5.15.0, and CompareVersion parses each part as
				// a number, so 5 compares like 05.
				int month = Convert.ToInt32(s.Substring(1, 2));
				if (month <= 12)
				{
					yearMonth = "2006." + month.ToString();
				}
				else
				{
					month = month - 12;
					yearMonth = "2007." + month.ToString("00");
				}
				dateVersion = yearMonth + "." + s.Substring(3, 2) + ".0";
				return dateVersion;
			}
			else
			{
				return version;
			}
		}

		/// <summary>
		/// A user named admin, in any letter case and outside Trial mode, is checked against the
		/// admin password and gets no provider. Other users go through Provider.LoginProvider.
		/// After any failed login in Access modes, the database file is closed.
		/// </summary>
		public static bool Login(string userName, string password, out Provider provider)
		{
			//login as admin login if EOP
			if (userName.ToLower() == "admin" && Common.EditionMode != EditionMode.Trial)
			{
				provider = null;
				Common.CurrentProvider = null;
				bool success = IsAdminPassword(password);
				if (!success && Common.EditionMode != EditionMode.Enterprise)
				{
					(Common.CurrentDataProvider as AccessDataProvider).CloseConnection();
				}
				return success;
			}

			//normal login
			provider = Provider.LoginProvider(userName, password);
			Common.CurrentProvider = provider;

			bool successStat = provider != null;
			if (!successStat && Common.EditionMode != EditionMode.Enterprise)
			{
				(Common.CurrentDataProvider as AccessDataProvider).CloseConnection();
			}
			return successStat;
		}

		/// <summary>
		/// Saved encrypted; AdminPassword decrypts it again.
		/// </summary>
		public static void ChangeAdminPassword(string password)
		{
			FENRERA.Configuration.Setting options = new Setting("Setting");

			options.SetValue("General", "AdminPassword", PeldaRix.BLL.Common.EncryptString(password));
		}

		/// <summary>
		/// Ordinal, case-sensitive comparison with the decrypted or default admin password.
		/// </summary>
		public static bool IsAdminPassword(string password)
		{
			return password == AdminPassword;
		}

		/// <summary>
		/// Tests if the given file name points to a local drive; drives mounted over a network or removable drives will return false.
		/// </summary>
		/// <param name="fileName">File name to test.</param>
		/// <returns>True if the file is on a local drive.</returns>
		private static bool IsLocalDrive(string fileName)
		{
			//get the first character which should be a drive letter
			char c = fileName[0];
			// A UNC path such as \\server\share starts with a backslash and so is treated as not
			// local.
			if (!char.IsLetter(c))
			{
				return false;
			}
			// DriveInfo is built from the letter alone. Any drive type other than the three
			// rejected below counts as local.
			DriveInfo info = new DriveInfo(c.ToString());
			if (info.DriveType == DriveType.Network ||
				info.DriveType == DriveType.CDRom ||
				info.DriveType == DriveType.Removable)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Create a new database file.
		/// </summary>
		/// <param name="fileName">File name to create.</param>
		/// <param name="errorMessage">Error message if the connection fails.</param>
		/// <returns></returns>
		public static bool CreateNewFile(string fileName, out string errorMessage)
		{
			// The current connection is closed first, since while ConnectedSuccessfully is set the
			// final ConnectToFile would return at once without opening the new file.
			CloseConnection();
			try
			{
				//if the file exists, delete it first
				if (File.Exists(fileName))
				{
					File.Delete(fileName);
				}
			}
			catch (Exception ex)
			{
				errorMessage = ex.Message;
				return false;
			}

			//copy the blank file
			if (PeldaRix.BLL.Common.EditionMode == EditionMode.Trial)
			{
				// Trial mode copies its own template file; other modes copy the regular one.
				File.Copy(Application.StartupPath + "\\content\\TSEmptyTrial.dat", fileName);
			}
			else
			{
				File.Copy(Application.StartupPath + "\\content\\TSEmpty.dat", fileName);
			}

			FileInfo fi = new FileInfo(fileName);
			// The copy may keep a read-only attribute from the template, and ConnectToFile refuses
			// read-only files, so the attribute is cleared.
			if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
			{
				fi.Attributes = fi.Attributes & ~FileAttributes.ReadOnly;
			}
			if (BLL.Common.EditionMode == EditionMode.Essential)
			{
				//insert the essential mode value into Setting
				try
				{
					// The template is opened with the default database password, the same one the
					// final ConnectToFile call uses.
					AccessDataProvider adp = new AccessDataProvider("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Persist Security Info=False;Jet OLEDB:Database Password=" + BLL.Common.DefaultDatabasePassword);
					adp.ExecuteCommand("INSERT INTO [Setting] ([Section], [Entry], [Value]) VALUES ('General', 'Mode', 'Essential')");
					adp.CloseConnection();
				}
				catch (Exception ex)
				{
					errorMessage = ex.Message;
					return false;
				}
			}

			return ConnectToFile(fileName, out errorMessage);
		}

		/// <summary>
		/// Change to the default password.
		/// </summary>
		public static void ChangeMDBPassword()
		{
			ChangeMDBPassword(PeldaRix.BLL.Common.DefaultDatabasePassword);
		}

		/// <summary>
		/// Change the password on the currently connected mdb file.
		/// </summary>
		/// <param name="password"></param>
		public static void ChangeMDBPassword(string password)
		{
			// Only valid for Access files. An inner exception from the provider is rethrown in
			// place of its wrapper.
			if (PeldaRix.BLL.Common.DatabaseType == DatabaseType.Access)
			{
				try
				{
					(PeldaRix.BLL.Common.CurrentDataProvider as AccessDataProvider).ChangePassword(password);
				}
				catch (Exception ex)
				{
					if (ex.InnerException != null)
						throw ex.InnerException;
					else
						throw;
				}
				// The default password is stored as null, which Connect turns back into the
				// default. Any other password is stored encrypted.
				if (password == PeldaRix.BLL.Common.DefaultDatabasePassword)
				{
					MDBPassword = null;
				}
				else
				{
					MDBPassword = password;
				}
			}
			else
			{
				throw new Exception("Cannot call ChangeMDBPassword in SQL mode.");
			}
		}

		/// <summary>
		/// In Trial and Essential modes, returns the single provider's UnencryptedPassword, or null
		/// when there is none. In other modes it connects if needed and returns the stored admin
		/// password as stored, falling back to "admin" encrypted.
		/// </summary>
		public static string GetEncryptedDefaultPassword()
		{
			string password;

			if (PeldaRix.BLL.Common.EditionMode == EditionMode.Trial || PeldaRix.BLL.Common.EditionMode == EditionMode.Essential)
			{
				Provider provider = Provider.GetSingleProvider();
				if (provider == null)
				{
					return null;
				}
				return provider.UnencryptedPassword;
			}
			else
			{
				string error;

				// A failed connection is shown in a message box and yields null.
				if (!ConnectedSuccessfully && !Connect(out error))
				{
					MessageBox.Show("Unable to connect to the database: " + error, Application.ProductName);
					return null;
				}

				FENRERA.Configuration.Setting options = new FENRERA.Configuration.Setting("Setting");
				return options.GetValue("General", "AdminPassword", PeldaRix.BLL.Common.EncryptString("admin"));
			}
		}

        /// <summary>
        /// Returns -1, 0 or 1 by comparing the dot-separated parts as integers from left to right,
        /// over as many parts as versionX has. For example, 2012.4.10.0 against 2012.04.9.0 ties on
        /// the first two parts and returns 1 on the third, since 10 &gt; 9.
        /// </summary>
        public static int CompareVersion(string versionX, string versionY)
        {
            if (versionX == versionY)
            {
                return 0;
            }
            for (int i = 0; i < versionX.Split(new Char[] { '.' }).Length; i++)
            {
                int partX = Convert.ToInt32(versionX.Split(new Char[] { '.' })[i]);
                int partY = Convert.ToInt32(versionY.Split(new Char[] { '.' })[i]);
                
                if (partX < partY)
                {
                    return -1;
                }
                if (partX > partY)
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the log written by LogDatabaseConnection. Lines that do not split into exactly
        /// three parts on " : " are skipped, and items come back in file order, duplicates
        /// included.
        /// </summary>
        public static List<DatabaseConnectionLogItem> GetDatabaseConnectionLogItems()
        {
            List<DatabaseConnectionLogItem> dcl = new List<DatabaseConnectionLogItem>();
            if (File.Exists(LogDatabaseConnectionPath))
            {
                using (StreamReader sr = File.OpenText(LogDatabaseConnectionPath))
                {
                    while (!sr.EndOfStream)
                    {
                        string line = sr.ReadLine();
                        string[] split = line.Split(new string[] { " : " }, StringSplitOptions.None);

                        if(split.Length == 3)
                        { 
                            FileInfo f = new FileInfo(split[0]);
                            DatabaseConnectionLogItem l = new DatabaseConnectionLogItem();
                            // Path is the containing folder and Filename the bare name, both taken
                            // from the logged full path.
                            l.Path = f.Directory.FullName;
                            l.Filename = f.Name;
                            l.FileSize = int.Parse(split[1]);
                            l.Opened = DateTime.Parse(split[2]);

                            dcl.Add(l);
                        }
                    }
                }
            }

            return dcl;
        }
	}
}
