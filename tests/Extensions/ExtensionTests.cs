/*
 * Compiles a small extension assembly from Source at run time with CSharpCodeProvider into a temp
 * folder. It points ExtensionImporter._extensionsFolder at that folder for the test's life and
 * puts the old value back in Dispose. The compiled classes export one type per hook, and each
 * appends a word to an AppDomain data slot. Calling the hooks therefore leaves a string that shows
 * which ones ran and in what order. The second test stores the required extensions in a new
 * database and checks that an importer without them is refused it.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using FENRERA.Windows.Navigation;
using Microsoft.CSharp;
using PeldaRix.Extensions;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Extensions
{
    /// <summary>
    /// An extension assembly, compiled into a folder of its own, found there by the program's
    /// ExtensionImporter and run through its hooks.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class ExtensionTests : IDisposable
    {
        /// <summary>
        /// Initialize sets the SampleExtension slot and the other two hooks append to it, so the
        /// final string follows the order in which the hooks were called.
        /// </summary>
        private const string Source = @"
using System;
using System.ComponentModel.Composition;
using PeldaRix.Extensions;

[Export(typeof(InitializationExtensionBase))]
public class SampleInitialization : InitializationExtensionBase
{
    public override void Initialize() { AppDomain.CurrentDomain.SetData(""SampleExtension"", ""initialized""); }
}

[Export(typeof(SecurityExtensionBase))]
public class SampleSecurity : SecurityExtensionBase
{
    public override void Update() { AppDomain.CurrentDomain.SetData(""SampleExtension"", AppDomain.CurrentDomain.GetData(""SampleExtension"") + "", secured""); }
}

[Export(typeof(NavigationMenuExtensionBase))]
public class SampleNavigation : NavigationMenuExtensionBase
{
    public override void UpdateMenu(FENRERA.Windows.Navigation.MenuGroupCollection menuGroups, FENRERA.Windows.Navigation.NavigationItemCollection navigationItems)
    {
        AppDomain.CurrentDomain.SetData(""SampleExtension"", AppDomain.CurrentDomain.GetData(""SampleExtension"") + "", menu"");
    }
}";

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "peldarix-extensions-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The folder is static state, so its old value is kept here for Dispose. Tests in the same
        /// xUnit collection don't run at the same time.
        /// </summary>
        private readonly string _oldFolder = ExtensionImporter._extensionsFolder;

        public ExtensionTests()
        {
            Directory.CreateDirectory(_folder);
            // References the MEF attribute assembly and the assemblies holding the extension base
            // classes and the menu collections that UpdateMenu takes.
            CompilerParameters parameters = new CompilerParameters(new[] { "System.dll", "System.ComponentModel.Composition.dll", typeof(ExtensionImporter).Assembly.Location, typeof(MenuGroupCollection).Assembly.Location });
            parameters.OutputAssembly = Path.Combine(_folder, "SampleExtension.dll");
            CompilerResults results = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, Source);
            // Compile errors fail the test here, before any hook is tried.
            Assert.Empty(results.Errors);
            ExtensionImporter._extensionsFolder = _folder;
        }

        public void Dispose()
        {
            ExtensionImporter._extensionsFolder = _oldFolder;
            // Clears the slot so a value left by one test cannot satisfy another test's assert.
            AppDomain.CurrentDomain.SetData("SampleExtension", null);
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ExtensionInItsFolderIsFoundAndRun()
        {
            ExtensionImporter importer = ExtensionImporter.GetExtensionImporter(new object());

            Assert.True(importer.CheckExeVersion());
            Assert.Contains("SampleExtension", importer.GetRequiredExtensions());
            importer.ExecuteInitialize();
            importer.UpdateSecurity();
            importer.UpdateNavigationMenu(new MenuGroupCollection(), new NavigationItemCollection());
            // The words appear in the same order as the calls above.
            Assert.Equal("initialized, secured, menu", AppDomain.CurrentDomain.GetData("SampleExtension"));
        }

        [Fact]
        public void NewDatabaseRequiresTheExtensionsItWasMadeWith()
        {
            PeldaRixApplication oldInstance = PeldaRixApplication.Instance;
            // Instance is static and shared, so it is replaced for this test and restored in
            // finally.
            PeldaRixApplication.Instance = new PeldaRixApplication();
            try
            {
                using (new NewDatabase())
                {
                    string error;
                    PeldaRixApplication.Instance.Extensions = ExtensionImporter.GetExtensionImporter(new object());
                    // What is stored here is what CheckRequiredExtensions checks against
                    // Instance.Extensions. The importer that found the extension passes, while a
                    // bare ExtensionImporter fails and names the missing extension in error.
                    PeldaRixApplication.Instance.Extensions.StoreRequiredExensions();
                    Assert.True(PeldaRixApplication.Instance.Extensions.CheckRequiredExtensions(out error));

                    // A program without the extension is refused the database.
                    PeldaRixApplication.Instance.Extensions = new ExtensionImporter();
                    Assert.False(PeldaRixApplication.Instance.Extensions.CheckRequiredExtensions(out error));
                    Assert.Contains("SampleExtension", error);
                }
            }
            finally
            {
                PeldaRixApplication.Instance = oldInstance;
            }
        }
    }
}
