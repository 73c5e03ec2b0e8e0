/*
 * Backs up the Access database file by copying it, either on demand or on a schedule kept in
 * settings. Enabled flag, frequency in days, folder and the local last-backup date live in the
 * local settings profile under "Backup", while the manual and automatic last-backup dates also go
 * to a shared "Setting" store under "General". An automatic backup is due when
 * TimeForAutomaticBackup is true; DoAutomaticBackup then copies the file and records both
 * automatic dates. Each copy first closes the current data provider's connection.
 */
using System;
using System.IO;
using System.Data;

using FENRERA.Configuration;

namespace PeldaRix.BLL
{
    public static class DatabaseBackup
    {
        public static bool BackupEnabled
        {
            get { return ConfigurationManager.LocalSettingsProfile.GetValue("Backup", "Enabled", false); }
            set { ConfigurationManager.LocalSettingsProfile.SetValue("Backup", "Enabled", value); }
        }
        public static int BackupFrequency
        {
            // Defaults to 7, read as whole days between automatic backups.
            get { return ConfigurationManager.LocalSettingsProfile.GetValue("Backup", "Frequency", 7); }
            set { ConfigurationManager.LocalSettingsProfile.SetValue("Backup", "Frequency", value); }
        }
        public static string BackupFolder
        {
            get { return ConfigurationManager.LocalSettingsProfile.GetValue("Backup", "Directory", ""); }
            set { ConfigurationManager.LocalSettingsProfile.SetValue("Backup", "Directory", value); }
        }
        /// <summary>
        /// With no folder set, uses a "backup" folder beside the database, e.g. X:\Data\app.mdb
        /// gives X:\Data\backup\; the result always ends in a backslash and the folder is created
        /// if absent.
        /// </summary>
        public static string BackupPath(string mdbFile)
        {
            string path = BackupFolder;
            if (string.IsNullOrWhiteSpace(path))
            {
                string location = Path.GetDirectoryName(mdbFile);
                path=location+"\\backup";
            }
            if (!path.EndsWith("\\")) { path = path + "\\"; }
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            return path;
        }
        public static bool TimeForAutomaticBackup
        {
            get
            {
                if(!BackupEnabled) { return false; }
                DateTime? lastBackupDate = DatabaseBackup.LastLocalAutomaticBackupDate;
                if (lastBackupDate == null) return true;
                // Dates are stored without time, so this counts whole days; last backup on the 1st
                // with frequency 7 becomes due on the 8th. An unparseable stored date reads as
                // null and makes a backup due at once.
                return ((TimeSpan)(DateTime.Today - lastBackupDate)).TotalDays >= DatabaseBackup.BackupFrequency;
            }
        }
        public static DateTime? LastManualBackupDate
        {
            get
            {
                string lastBackup = new FENRERA.Configuration.Setting("Setting").GetValue("General", "LastBackup", "");

                if (lastBackup != "")
                {
                    DateTime date;

                    if (DateTime.TryParse(lastBackup, out date))
                        return date;
                }
                return null;
            }
            set
            {
                // Assigning null leaves the stored date as it was rather than clearing it.
                if (value != null)
                    new FENRERA.Configuration.Setting("Setting").SetValue("General", "LastBackup", ((DateTime)value).ToShortDateString());
            }
        }

        public static DateTime? LastAutomaticBackupDate
        {
            get
            {
                string lastBackup = new FENRERA.Configuration.Setting("Setting").GetValue("General", "LastAutomaticBackup", "");
                if (lastBackup != "")
                {
                    DateTime date;

                    if (DateTime.TryParse(lastBackup, out date))
                        return date;
                }
                return null;
            }
            set
            {
                if (value != null)
                    new FENRERA.Configuration.Setting("Setting").SetValue("General", "LastAutomaticBackup", ((DateTime)value).ToShortDateString());
            }
        }

        public static DateTime? LastLocalAutomaticBackupDate
        {
            get
            {
                // This local date, not the shared automatic date, is what TimeForAutomaticBackup
                // checks.
                string lastBackup = ConfigurationManager.LocalSettingsProfile.GetValue("Backup", "LastBackup", "");
                if (lastBackup != "")
                {
                    DateTime date;

                    if (DateTime.TryParse(lastBackup, out date))
                        return date;
                }
                return null;
            }
            set
            {
                if (value != null)
                    ConfigurationManager.LocalSettingsProfile.SetValue("Backup", "LastBackup", ((DateTime)value).ToShortDateString());
            }
        }

        public static string BackupFileName
        {
            get
            {
                string currentMDBFile = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");
                // Timestamped to the minute, e.g. PeldaRix_Backup_2020_03_05_1407.mdb, so two
                // runs within the same minute share a name.
                return "PeldaRix_Backup_" + DateTime.Now.ToString("yyyy_MM_dd_HHmm")+".mdb";
            }
        }

        public static void DoAutomaticBackup()
        {
            string currentMDBFile = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");
            string fileName = BackupPath(currentMDBFile) + DatabaseBackup.BackupFileName;
            if (Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                // A file with the same minute-stamped name is left alone, and no dates are
                // recorded for that run.
                if (!File.Exists(fileName))
                {
                    BackupDatabaseFile(fileName);
                    // Dates are written only after the copy returns, so a failed copy leaves the
                    // backup still due.
                    DatabaseBackup.LastAutomaticBackupDate = DateTime.Today;
                    DatabaseBackup.LastLocalAutomaticBackupDate = DateTime.Today;
                }
            }
        }

        public static void DoBackup(string fileName)
        {
            BackupDatabaseFile(fileName);
            // Only the manual date is recorded, so a manual backup does not postpone the automatic
            // schedule.
            DatabaseBackup.LastManualBackupDate = DateTime.Today;
        }

        private static void BackupDatabaseFile(string fileName)
        {
            ((FENRERA.Data.DataProviders.AccessDataProvider)PeldaRix.BLL.Common.CurrentDataProvider).CloseConnection();
            string currentMDBFile = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");

            // Overwrites an existing file of the same name.
            File.Copy(currentMDBFile, fileName, true);
        }
        
        public static string TurnOnDefaultBackup()
        {
            BackupEnabled = true;
            BackupFrequency = 7;
            string currentMDBFile = ConfigurationManager.LocalSettingsProfile.GetValue("Database", "MDBLocation", "");

            string backupDirectory = Path.GetDirectoryName(currentMDBFile);
            // Sets the folder to the database's own directory, so backups go beside the database
            // rather than into the "backup" subfolder that BackupPath uses when no folder is set.
            BackupFolder = backupDirectory;
            return backupDirectory;
        }
    }
}
