/*
 * Tests the licence, edition and permission state kept in Common, and how DatabaseConnect opens
 * data files. The constructor points the licence file into a fresh temporary folder and recomputes
 * the edition, so every test starts as a trial. Dispose clears the provider, the override and the
 * licence, closes any connection and deletes the folder. The data-file tests build a Jet database
 * with a given password and setting rows, then try to connect to it.
 */
using System;
using System.IO;
using FENRERA.Configuration;
using FENRERA.Data.DataProviders;
using PeldaRix.Licensing;
using PeldaRix.Tests.Jet;
using Xunit;

namespace PeldaRix.Tests.BLL
{
    using Common = PeldaRix.BLL.Common;
    using DatabaseConnect = PeldaRix.BLL.DatabaseConnect;
    using DatabaseType = PeldaRix.BLL.DatabaseType;
    using EditionMode = PeldaRix.BLL.EditionMode;
    using Permission = PeldaRix.BLL.Security.Permission;
    using Provider = PeldaRix.BLL.Provider;
    using SecurityLevel = PeldaRix.BLL.Security.SecurityLevel;

    /// <summary>
    /// The edition without a licence, the permissions per security level, and the passwords and
    /// database type that DatabaseConnect opens a data file with.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class EditionAndSecurityTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and licence
        /// path.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "peldarix-bll-" + Guid.NewGuid().ToString("N"));

        public EditionAndSecurityTests()
        {
            Directory.CreateDirectory(_folder);
            ConfigurationManager.AppName = "PeldaRix.Tests";
            // The licence path is set before ResetLicense and SetEditionMode. The edition is
            // therefore computed from a file that does not exist, which the first test expects to
            // give Trial.
            RegistrationHelper.LicensePath = Path.Combine(_folder, "Peldarix.lic");
            // Common's members are static and live on between tests, so an override left by an
            // earlier test is cleared before the edition is computed.
            Common.OverrideEditionCode = null;
            Common.ResetLicense();
            Common.SetEditionMode();
        }

        public void Dispose()
        {
            // The state is put back after each test as well, so that the next class in the
            // collection does not inherit a provider or a licence.
            Common.CurrentProvider = null;
            Common.OverrideEditionCode = null;
            Common.ResetLicense();
            DatabaseConnect.CloseConnection();
            // The recursive delete removes the licence file that a test may have written into the
            // folder.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void FreshInstallWithoutLicenceIsTrial()
        {
            Assert.Equal(EditionMode.Trial, Common.EditionMode);
            Assert.Equal("T", Common.EditionCode);
            // A trial has an empty activation code rather than null, and no expiration date at
            // all.
            Assert.Equal("", Common.ActivationCode);
            Assert.Null(Common.ExpirationDate);
            Assert.Equal(DatabaseType.Access, Common.DatabaseType);
        }

        [Fact]
        public void RefusedLicenceFileLeavesTrialWhateverTheOverride()
        {
            File.WriteAllText(RegistrationHelper.LicensePath, "N1234-56789-ABCDE-FGHIJ");
            Common.OverrideEditionCode = "N";
            // The licence is read again after the file is written and the override set. Because
            // the file is refused, neither the file nor the "N" override lifts the edition out of
            // Trial.
            Common.ResetLicense();
            Common.SetEditionMode();

            Assert.Equal(EditionMode.Trial, Common.EditionMode);
            Assert.Equal("", Common.ActivationCode);
        }

        [Fact]
        public void PermissionsFollowTheProvidersSecurityLevel()
        {
            // No provider has been assigned yet in this test, and in that state the check grants
            // Administrator.
            Assert.True(Common.HasPermission(Permission.Administrator));

            // Basic grants session access and basic tools but not viewing all episodes.
            // Maintenance, below, grants viewing all episodes but not session access, so neither
            // level contains the other.
            Common.CurrentProvider = new Provider { SecurityLevelID = SecurityLevel.Basic.Code };
            Assert.True(Common.HasPermission(Permission.SessionAccess));
            Assert.True(Common.HasPermission(Permission.BasicTools));
            Assert.False(Common.HasPermission(Permission.EpisodesViewAll));
            Assert.False(Common.HasPermission(Permission.Administrator));

            Common.CurrentProvider = new Provider { SecurityLevelID = SecurityLevel.Maintenance.Code };
            Assert.True(Common.HasPermission(Permission.EpisodesViewAll));
            Assert.False(Common.HasPermission(Permission.SessionAccess));
        }

        [Fact]
        public void TrialDataFileOpensWithTheBuiltInPassword()
        {
            string error;
            // This file has the trial password and a Region row, so it opens, and
            // Common.CurrentDataProvider becomes an AccessDataProvider. The connection is closed
            // before the test database is disposed.
            using (JetTestDatabase db = DataFile(Common.DefaultDatabasePassword, "7a1"))
            {
                // The error text is passed as the assertion message, so a failed connect shows its
                // reason.
                Assert.True(DatabaseConnect.ConnectToFile(db.FileName, null, out error), error);
                Assert.IsType<AccessDataProvider>(Common.CurrentDataProvider);
                DatabaseConnect.CloseConnection();
            }
        }

        [Fact]
        public void RegisteredDataFileIsRefusedInTrial()
        {
            string error;
            using (JetTestDatabase db = DataFile(Common.OtherTypeDatabasePassword, null))
            {
                // This file has the other password and no Region row, so in Trial mode
                // ConnectToFile returns false with exactly this message.
                Assert.False(DatabaseConnect.ConnectToFile(db.FileName, null, out error));
                Assert.Equal("You cannot connect to a non-trial mode database while in Trial mode.", error);
            }
        }

        /// <summary>
        /// A data file at the database version with the given password and, for a trial file,
        /// the Region mark.
        /// </summary>
        private static JetTestDatabase DataFile(string password, string region)
        {
            JetTestDatabase db = new JetTestDatabase(password);
            // Both version rows go into every file, so the two connect tests differ only in
            // password and Region.
            db.Execute("INSERT INTO Setting ([Section], [Entry], [Value]) VALUES ('General', 'DBVersion', '2021.04.29.0')");
            db.Execute("INSERT INTO Setting ([Section], [Entry], [Value]) VALUES ('General', 'MinimumEXEVersion', '2012.04.10.0')");
            if (region != null)
            {
                // A null region leaves this row out, as the refused-file test does; the value is
                // bound as a parameter from the extra argument.
                db.Execute("INSERT INTO Setting ([Section], [Entry], [Value]) VALUES ('General', 'Region', @value0)", region);
            }
            return db;
        }
    }
}
