using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using FENRERA.Configuration;
using FENRERA.Data.DataProviders;
using PeldaRix.BLL.Security;
using PeldaRix.Licensing;

namespace PeldaRix.BLL
{
    /// <summary>
    /// Application-wide state of the business layer: the open database, the logged-in provider,
    /// the licensed edition and the settings the layers share.
    /// </summary>
    public static partial class Common
    {
        public enum CheckFrequency
        {
            Never = 0,
            Daily = 1,
            Weekly = 2,
            Monthly = 3
        }

        /// <summary>
        /// Built-in passwords of the blank data files: the trial template (content\TSEmptyTrial.dat)
        /// and the registered one (content\TSEmpty.dat).
        /// </summary>
        private const string TrialDatabasePassword = "PeldaRixTrial";
        private const string RegisteredDatabasePassword = "PeldaRixData";

        /// <summary>
        /// An Access file cannot grow past 2 GB; the home pane warns from this size on.
        /// </summary>
        private const long DatabaseSizeWarning = 1800L * 1024 * 1024;

        /// <summary>
        /// Key of the reversible encryption of stored passwords.
        /// </summary>
        private const string EncryptionKey = "PeldaRix.BLL.Common";

        private static EncryptedLicense _license;
        private static bool _licenseRead;

        static Common()
        {
            SetEdition(EditionMode.Trial, "T", "Trial Edition", string.Empty, null);
        }

        #region Licence and edition

        /// <summary>
        /// Release date of this build. A registered edition whose maintenance plan ended before it
        /// may not run.
        /// </summary>
        public static DateTime ReleaseDate { get; set; }

        /// <summary>
        /// Edition letter from app.config. It chooses the edition only under a valid licence.
        /// </summary>
        public static string OverrideEditionCode { get; set; }

        /// <summary>
        /// From app.config: every provider then counts as activated.
        /// </summary>
        public static bool OverrideProviderActivation { get; set; }

        public static EditionMode EditionMode { get; private set; }

        /// <summary>
        /// Edition letter sent to the update server: T for Trial.
        /// </summary>
        public static string EditionCode { get; private set; }

        public static string EditionDescription { get; private set; }

        /// <summary>
        /// The installed activation code; empty in Trial.
        /// </summary>
        public static string ActivationCode { get; private set; }

        /// <summary>
        /// End of the maintenance plan, from the licence; null in Trial.
        /// </summary>
        public static DateTime? ExpirationDate { get; private set; }

        /// <summary>
        /// Sets the edition from the licence file at RegistrationHelper.LicensePath. Without a
        /// licence that validates and names this computer the edition is Trial, whatever the
        /// overrides say; with one, OverrideEditionCode may choose another edition letter.
        /// </summary>
        public static void SetEditionMode()
        {
            EncryptedLicense license = GetLicense();
            if (license == null || string.IsNullOrEmpty(license.ProductInfo) || !license.ProductInfo.EndsWith(EncryptedLicense.GetComputerKey()))
            {
                SetEdition(EditionMode.Trial, "T", "Trial Edition", string.Empty, null);
                return;
            }

            string code = string.IsNullOrEmpty(OverrideEditionCode) ? license.ProductInfo.Substring(0, 1) : OverrideEditionCode.Substring(0, 1);
            // The registration codes carry E, N or S (ActivationWizard); which letter names which
            // edition is not in the tree: E Essential, S Small Practice, N the network server.
            switch (code)
            {
                case "E":
                    SetEdition(EditionMode.Essential, code, "Essential Edition", license.LicenseKey, license.ExpirationDate);
                    break;
                case "S":
                    SetEdition(EditionMode.SmallPractice, code, "Small Practice Edition", license.LicenseKey, license.ExpirationDate);
                    break;
                case "N":
                    SetEdition(EditionMode.Enterprise, code, "Enterprise Edition", license.LicenseKey, license.ExpirationDate);
                    break;
                default:
                    SetEdition(EditionMode.Trial, "T", "Trial Edition", string.Empty, null);
                    break;
            }
        }

        /// <summary>
        /// Forgets the licence read so far, so the next SetEditionMode reads the file again.
        /// </summary>
        public static void ResetLicense()
        {
            _license = null;
            _licenseRead = false;
        }

        private static EncryptedLicense GetLicense()
        {
            if (!_licenseRead)
            {
                _licenseRead = true;
                _license = null;
                if (File.Exists(RegistrationHelper.LicensePath))
                {
                    EncryptedLicenseProvider.SetParameters(RegistrationHelper.LicenceParameters);
                    _license = new EncryptedLicenseProvider().ValidateLicenseKey(File.ReadAllText(RegistrationHelper.LicensePath).Trim());
                }
            }
            return _license;
        }

        private static void SetEdition(EditionMode mode, string code, string description, string activationCode, DateTime? expirationDate)
        {
            EditionMode = mode;
            EditionCode = code;
            EditionDescription = description;
            ActivationCode = activationCode;
            ExpirationDate = expirationDate;
        }

        #endregion

        #region Database

        public static DataProvider CurrentDataProvider { get; set; }

        /// <summary>
        /// Enterprise works on SQL Server; every other edition on an Access file.
        /// </summary>
        public static DatabaseType DatabaseType
        {
            get
            {
                return EditionMode == EditionMode.Enterprise ? DatabaseType.SqlServer : DatabaseType.Access;
            }
        }

        /// <summary>
        /// True when the open Access file nears its 2 GB limit.
        /// </summary>
        public static bool DatabaseApproachingSizeLimit
        {
            get
            {
                AccessDataProvider adp = CurrentDataProvider as AccessDataProvider;
                if (adp == null || !File.Exists(adp.DatabaseFile))
                {
                    return false;
                }
                return new FileInfo(adp.DatabaseFile).Length >= DatabaseSizeWarning;
            }
        }

        /// <summary>
        /// Jet password of the blank data file of this edition.
        /// </summary>
        public static string DefaultDatabasePassword
        {
            get
            {
                return EditionMode == EditionMode.Trial ? TrialDatabasePassword : RegisteredDatabasePassword;
            }
        }

        /// <summary>
        /// Password of the other kind of data file (registered under Trial, trial otherwise), so
        /// that such a file opens far enough to be refused with the right message.
        /// </summary>
        public static string OtherTypeDatabasePassword
        {
            get
            {
                return EditionMode == EditionMode.Trial ? RegisteredDatabasePassword : TrialDatabasePassword;
            }
        }

        /// <summary>
        /// A Simple.Data database on the current connection, inside its open transaction if any.
        /// </summary>
        public static dynamic GetSimpleData()
        {
            DataProvider provider = CurrentDataProvider;
            return new Simple.Data.Database(() =>
            {
                DbCommand command = provider.GetConnection().CreateCommand();
                command.Transaction = provider.CurrentTransaction;
                return command;
            });
        }

        public static DataSet ExecuteDataset(string sql, int timeout)
        {
            return CurrentDataProvider.ExecuteDataSet(sql, new DbParameter[0], timeout);
        }

        /// <summary>
        /// Identity of the row last inserted into the table, on the current connection.
        /// </summary>
        public static int GetLastAutoincrementInserted(string table)
        {
            if (DatabaseType == DatabaseType.SqlServer)
            {
                DbParameter[] parameters = { CurrentDataProvider.CreateParameter("@Table", table) };
                DataSet ds = CurrentDataProvider.ExecuteDataSet("SELECT IDENT_CURRENT(@Table)", parameters);
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            }
            return Convert.ToInt32(CurrentDataProvider.ExecuteScalar("SELECT @@IDENTITY"));
        }

        #endregion

        #region Security

        /// <summary>
        /// The logged-in provider; null in the administrative account.
        /// </summary>
        public static Provider CurrentProvider { get; set; }

        /// <summary>
        /// Whether the current provider's security level grants the permission. The
        /// administrative account has the Administrator level.
        /// </summary>
        public static bool HasPermission(Permission permission)
        {
            SecurityLevel level = CurrentProvider == null ? SecurityLevel.Administrator : CurrentProvider.SecurityLevel;
            return level.HasPermission(permission);
        }

        public static string EncryptString(string value)
        {
            return FENRERA.Security.Encryption.EncryptTripleDES(value, EncryptionKey);
        }

        public static string DecryptString(string value)
        {
            return FENRERA.Security.Encryption.DecryptTripleDES(value, EncryptionKey);
        }

        #endregion

        #region Settings

        /// <summary>
        /// How often to look for a new version, kept on this computer.
        /// </summary>
        public static CheckFrequency UpdateCheckFrequency
        {
            get
            {
                return (CheckFrequency)ConfigurationManager.LocalSettingsProfile.GetValue("General", "UpdateCheckFrequency", (int)CheckFrequency.Weekly);
            }
            set
            {
                ConfigurationManager.LocalSettingsProfile.SetValue("General", "UpdateCheckFrequency", (int)value);
            }
        }

        public static DateTime? LastUpdateCheck
        {
            get
            {
                return GetLocalDate("General", "LastUpdateCheck");
            }
            set
            {
                SetLocalDate("General", "LastUpdateCheck", value);
            }
        }

        /// <summary>
        /// Export patients to the Outlook contacts of this computer.
        /// </summary>
        public static bool AutoExportEpisodes
        {
            get
            {
                return ConfigurationManager.LocalSettingsProfile.GetValue("Outlook", "AutoExportEpisodes", false);
            }
            set
            {
                ConfigurationManager.LocalSettingsProfile.SetValue("Outlook", "AutoExportEpisodes", value);
            }
        }

        /// <summary>
        /// Export sessions and events to the Outlook calendar of this computer.
        /// </summary>
        public static bool AutoExportEvents
        {
            get
            {
                return ConfigurationManager.LocalSettingsProfile.GetValue("Outlook", "AutoExportEvents", false);
            }
            set
            {
                ConfigurationManager.LocalSettingsProfile.SetValue("Outlook", "AutoExportEvents", value);
            }
        }

        /// <summary>
        /// Time of the previous contact export, null before the first one. Reading it starts a new
        /// export: the current time is kept as the time the next export asks about.
        /// </summary>
        public static DateTime? LastOutlookChangeCheck
        {
            get
            {
                DateTime? last = GetLocalDate("Outlook", "LastChangeCheck");
                SetLocalDate("Outlook", "LastChangeCheck", DateTime.Now);
                return last;
            }
        }

        /// <summary>
        /// New sessions count against the insurance authorization; kept in the database.
        /// </summary>
        public static bool DefaultSessionsAsAuthorized
        {
            get
            {
                return new Setting("Setting").GetValue("Default", "Sessions As Authorized", false);
            }
            set
            {
                new Setting("Setting").SetValue("Default", "Sessions As Authorized", value);
            }
        }

        /// <summary>
        /// Turns a field name into a caption: "FirstName" gives "First Name", "IDNumber" gives
        /// "ID Number".
        /// </summary>
        public static string ConvertToFriendlyName(string name)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                if (i > 0 && char.IsUpper(c)
                    && (char.IsLower(name[i - 1]) || char.IsDigit(name[i - 1])
                        || (i + 1 < name.Length && char.IsUpper(name[i - 1]) && char.IsLower(name[i + 1]))))
                {
                    sb.Append(' ');
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        private static DateTime? GetLocalDate(string section, string entry)
        {
            string s = ConfigurationManager.LocalSettingsProfile.GetValue(section, entry, (string)null);
            if (string.IsNullOrEmpty(s))
            {
                return null;
            }
            return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        private static void SetLocalDate(string section, string entry, DateTime? value)
        {
            ConfigurationManager.LocalSettingsProfile.SetValue(section, entry, value.HasValue ? value.Value.ToString("o", CultureInfo.InvariantCulture) : null);
        }

        #endregion
    }
}
