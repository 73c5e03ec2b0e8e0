/*
 * Loads plug-in extensions through MEF and runs them at set points in the application's life.
 * Extension types derive from one of three abstract bases (initialization, navigation menu,
 * security) and override only the hooks they need, since every hook has a no-op or passing
 * default. GetExtensionImporter builds the catalog and fills the three import lists; the instance
 * methods then run each list in ascending Priority order. Initialization extensions also declare
 * executable versions and extension names they need, and those names are stored in database
 * settings and compared against the loaded extensions when connecting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using PeldaRix;
using FENRERA.Windows.Navigation;
using PeldaRix.BLL;
using NLog;
using System.Configuration;
using System.IO;
using System.Linq;

namespace PeldaRix.Extensions
{
	/// <summary>
	/// With the defaults an extension passes every check: required and minimum versions equal the
	/// running version, UpdateDatabase reports success, and it requires only its own assembly name.
	/// </summary>
	public abstract class InitializationExtensionBase
    {
        public virtual int Priority => 1;
        public virtual bool UpdateDatabase() { return true; }
        public virtual void Initialize() { }
        public virtual string RequiredExeVersion => Application.ProductVersion;
        /// <summary>
        /// A new list is built on each read; two extensions from an assembly named Foo yield "Foo"
        /// twice in GetRequiredExtensions.
        /// </summary>
        public virtual List<string> RequiredExtensionNames => new List<string> { GetType().Assembly.GetName().Name };
        public virtual string MinExeVersion => Application.ProductVersion;
    }

    /// <summary>
    /// UpdateMenu and UpdateMenuAfter are two separate passes over the same tab and button
    /// collections, run by the importer's matching methods.
    /// </summary>
    public abstract class NavigationMenuExtensionBase
    {
        public virtual int Priority => 1;
        public virtual void UpdateMenu(MenuGroupCollection menuGroups, NavigationItemCollection navigationItems) { }
        public virtual void UpdateMenuAfter(MenuGroupCollection menuGroups, NavigationItemCollection navigationItems) { }
    }
    public abstract class SecurityExtensionBase
    {
        public virtual int Priority => 1;
        public virtual void Update() { }
    }

    public class ExtensionImporter
    {
        static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static and public, so an override from app settings replaces it for every later caller.
        /// </summary>
        public static string _extensionsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\FENRERA Technologies\\PeldaRix\\Extensions";

        /// <summary>
        /// Filled by composition; they stay null if composition fails, which is why every method
        /// below checks for null.
        /// </summary>
        [ImportMany]
        private IEnumerable<InitializationExtensionBase> _initializationExtensions;

        [ImportMany]
        private IEnumerable<NavigationMenuExtensionBase> _navMenuExtensions;

        [ImportMany]
        private IEnumerable<SecurityExtensionBase> _securityExtensions;

		/// <summary>
		/// Gets an extension import for us in the current context (passed by calling object)
		/// </summary>
		/// <param name="callingObject">The calling object (i.e., don't need to pass for commands, but do for dialogs, etc.)</param>
		/// <returns>An extension import.</returns>
		public static ExtensionImporter GetExtensionImporter(object callingObject)
		{
            // Read on each call; a blank or missing setting keeps the current folder.
            var overridePath = ConfigurationManager.AppSettings["OverrideExtensionsFolder"];
            if (!string.IsNullOrWhiteSpace(overridePath))
            {
                _extensionsFolder = overridePath;
            }
			ExtensionImporter extensions = new ExtensionImporter();
			try
			{
				// create a aggregate catalog of the default and extension directories; search among them
				AggregateCatalog catalog = new AggregateCatalog();
				// The main program assembly is always cataloged, so parts built into it load even
				// when the extensions folder does not exist.
				catalog.Catalogs.Add(new AssemblyCatalog(typeof(Program).Assembly));
                if (Directory.Exists(_extensionsFolder))
				    catalog.Catalogs.Add(new DirectoryCatalog(_extensionsFolder));

				var container = new CompositionContainer(catalog);
				// The caller's own imports are satisfied first from the same container, then this
				// importer's three lists.
				container.ComposeParts(callingObject);
				container.ComposeParts(extensions);
			}
			catch (Exception ex)
			{
				// Failures are only logged; the importer is still returned, possibly uncomposed,
				// and callers go on without extensions.
				logger.Error("Error loading extensions: " + ex.Message);
			}
            return extensions;
        }

        /// <summary>
        /// Checks the current TS.exe version against the required extension versions
        /// </summary>
        /// <returns>A value indicating whether all extension versions are within the acceptable range</returns>
		public bool CheckExeVersion()
        {
            // Every extension is checked and every mismatch shown, rather than stopping at the
            // first.
            var areVersionsOk = true;
            if (_initializationExtensions != null)
            {
                foreach (var extension in _initializationExtensions)
                {
                    //Compare to required version first
                    var requiredVersion = extension.RequiredExeVersion;
                    // Any non-zero result fails, so an exact match is needed; the default
                    // RequiredExeVersion is the running version and passes.
                    if (DatabaseConnect.CompareVersion(Application.ProductVersion, requiredVersion) != 0)
                    {
                        MessageBox.Show(
                            $"Extension '{extension.GetType()}' expected version {requiredVersion} of Peldarix.  Current version of PeldaRix is {Application.ProductVersion}.",
                            "PeldaRix Extension Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        areVersionsOk = false;
                    }

                    //Compre to mininmum version
                    var minVersion = extension.MinExeVersion;
                    // Only -1, read as the running version being older than MinExeVersion, fails
                    // this check.
                    if (DatabaseConnect.CompareVersion(Application.ProductVersion, minVersion) == -1)
                    {
                        MessageBox.Show(
                            $"Extension '{extension.GetType()}' expected version {minVersion} of Peldarix or newer.  Current version of PeldaRix is {Application.ProductVersion}.",
                            "PeldaRix Extension Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        areVersionsOk = false;
                    }
                }
            }

            return areVersionsOk;
        }

        /// <summary>
        /// Executes the Initialize function of any extensions.
        /// </summary>
        public void ExecuteInitialize()
        {
            if (_initializationExtensions != null)
                foreach (var extension in _initializationExtensions.OrderBy(x => x.Priority))
                {
                    extension.Initialize();
                }
        }

        /// <summary>
        /// Executes the UpdateDatabase function of any extensions.
        /// </summary>
        public bool ExecuteDatabaseUpdates()
        {
            var allExecutedSuccessfully = true;
            if (_initializationExtensions != null)
                foreach (var extension in _initializationExtensions.OrderBy(x => x.Priority))
                {
                    // Once one extension returns false, && skips UpdateDatabase on the remaining
                    // ones and the result stays false.
                    allExecutedSuccessfully = allExecutedSuccessfully && extension.UpdateDatabase();
                }

            return allExecutedSuccessfully;
        }

        /// <summary>
        /// Executes the Update funciton on any navigation menu extensions.
        /// </summary>
        /// <param name="menuGroups">Menu group collection (tabs).</param>
        /// <param name="navigationItems">Menu items (buttons).</param>
        public void UpdateNavigationMenu(MenuGroupCollection menuGroups, NavigationItemCollection navigationItems)
        {
            // Extensions receive the same collections in turn, lowest Priority first; OrderBy is
            // stable, so equal priorities keep import order.
            if (_navMenuExtensions != null)
                foreach (var extension in _navMenuExtensions.OrderBy(x => x.Priority))
                {
                    extension.UpdateMenu(menuGroups, navigationItems);
                }
        }

        public void UpdateNavigationMenuAfter(MenuGroupCollection menuGroups, NavigationItemCollection navigationItems)
        {
            if (_navMenuExtensions != null)
                foreach (var extension in _navMenuExtensions.OrderBy(x => x.Priority))
                {
                    extension.UpdateMenuAfter(menuGroups, navigationItems);
                }
        }

        public void UpdateSecurity()
        {
            if (_securityExtensions != null)
                foreach (var extension in _securityExtensions.OrderBy(x => x.Priority))
                {
                    extension.Update();
                }
        }

        /// <summary>
        /// Names come from initialization extensions only, in import order; duplicates are kept and
        /// null lists skipped.
        /// </summary>
        public List<string> GetRequiredExtensions()
        {
            var requiredExtensions = new List<string>();

            if (_initializationExtensions != null)
            {
                foreach (var extension in _initializationExtensions.Where(module => module.RequiredExtensionNames != null))
                {
                    requiredExtensions.AddRange(extension.RequiredExtensionNames);
                }
            }

            return requiredExtensions;
        }

        public string GetRequiredExtensionsCsv()
        {
            var requiredExtensions = string.Empty;
            foreach (var ext in GetRequiredExtensions())
            {
                // A comma precedes each name after the first, e.g. ["A","B"] gives "A,B"; no
                // extensions give an empty string.
                if (!string.IsNullOrWhiteSpace(requiredExtensions)) { requiredExtensions += ","; }
                requiredExtensions += ext;
            }

            return requiredExtensions;
        }

        public bool CheckRequiredExtensions(out string error)
        {
            error = null;
            // The stored list is semicolon-separated, as written by StoreRequiredExensions; no
            // setting means the database demands nothing.
            var dbExtensions = new FENRERA.Configuration.Setting("Setting").GetValue("General", "RequiredExtensions", (string)null);
            if (dbExtensions == null) { return true; }
            var requiredExtensions = dbExtensions.Split(';');
            var extensions = PeldaRixApplication.Instance.Extensions.GetRequiredExtensions();
            // Uses the application-wide importer; each stored name is trimmed and must match a
            // loaded name exactly, e.g. stored "A;B" with loaded ["A"] fails with "A, B" in the
            // error.
            var matches = requiredExtensions.All(dbExtention => extensions.Contains(dbExtention.Trim()));
            if (!matches)
            {
                error = "This database requires that the follow extensions be installed: " + string.Join(", ", requiredExtensions);
            }

            return matches;
        }

        public void StoreRequiredExensions()
        {
            var requiredExtensions = PeldaRixApplication.Instance.Extensions.GetRequiredExtensions();
            // Nothing is written when no names are loaded, so an existing stored list stays.
            if (requiredExtensions.Count > 0)
            {
                new FENRERA.Configuration.Setting("Setting").SetValue("General", "RequiredExtensions", string.Join(";", requiredExtensions));
            }
        }
    }
}
