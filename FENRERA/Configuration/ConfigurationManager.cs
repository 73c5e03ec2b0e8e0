using System;
using System.IO;
using System.Reflection;

namespace FENRERA.Configuration
{
    /// <summary>
    /// Where the application keeps its per-user files: a folder named after AppName under the
    /// user's local (or, with UseRoamingFolder, roaming) application data folder, holding the
    /// settings file Settings.xml that LocalSettingsProfile reads and writes.
    /// </summary>
    public static class ConfigurationManager
    {
        private static string _appName;
        private static bool _useRoamingFolder = false;
        private static XmlProfile _localSettingsProfile;

        /// <summary>
        /// Names the per-user folder. Defaults to the name of the program's assembly.
        /// </summary>
        public static string AppName
        {
            get
            {
                if (_appName == null)
                {
                    Assembly entry = Assembly.GetEntryAssembly();
                    _appName = entry != null ? entry.GetName().Name : AppDomain.CurrentDomain.FriendlyName;
                }
                return _appName;
            }
            set { _appName = value; }
        }

        public static bool UseRoamingFolder
        {
            get { return _useRoamingFolder; }
            set { _useRoamingFolder = value; }
        }

        /// <summary>
        /// The per-user folder, created when missing.
        /// </summary>
        public static string LocalDataPath
        {
            get
            {
                Environment.SpecialFolder root = _useRoamingFolder ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.LocalApplicationData;
                string path = Path.Combine(Environment.GetFolderPath(root), AppName);
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>
        /// The settings file of the current LocalDataPath; a new profile is made when AppName or
        /// UseRoamingFolder has moved it.
        /// </summary>
        public static Profile LocalSettingsProfile
        {
            get
            {
                string fileName = Path.Combine(LocalDataPath, "Settings.xml");
                XmlProfile profile = _localSettingsProfile;
                if (profile == null || profile.FileName != fileName)
                {
                    profile = new XmlProfile(fileName);
                    _localSettingsProfile = profile;
                }
                return profile;
            }
        }
    }
}
