/*
 * Runs one shared set of profile operations against two stores: a Setting table in a new Jet
 * database file, and an XML file. Both stores must therefore behave the same way. Each test makes
 * its own uniquely named temporary file and deletes it in a finally block. The Setting test also
 * points the process-wide DataProvider.CurrentDataProvider at its database and clears it again
 * afterwards. The collection attribute keeps these tests from running in parallel with other tests
 * that use that shared provider.
 */
using System;
using System.IO;
using System.Linq;
using FENRERA.Configuration;
using FENRERA.Data.DataProviders;
using Xunit;

namespace PeldaRix.Tests.FENRERA
{
    [Collection("CurrentDataProvider")]
    public class ProfileTests
    {
        /// <summary>
        /// Both tests call this, so every Profile implementation has to pass the same checks:
        /// overwriting a value, defaults for missing or empty values, listing a section, and
        /// removing an entry.
        /// </summary>
        private static void Exercise(Profile profile)
        {
            profile.SetValue("Backup", "Enabled", true);
            profile.SetValue("Backup", "Days", 7);
            // Writing Days a second time should replace the entry rather than add another, because
            // the checks below expect 9 and only three entries.
            profile.SetValue("Backup", "Days", 9);
            // The empty string is kept as an entry, since it is listed as Folder=. Reading it as
            // an int gives back the default, 3.
            profile.SetValue("Backup", "Folder", "");

            Assert.True(profile.GetValue("Backup", "Enabled", false));
            Assert.Equal(9, profile.GetValue("Backup", "Days", 0));
            Assert.Equal(3, profile.GetValue("Backup", "Folder", 3));
            Assert.Equal("fallback", profile.GetValue("Backup", "Missing", "fallback"));
            // Sorting the Entry=Value pairs makes the check independent of the order GetValues
            // returns them in. The bool is listed in its string form, True.
            Assert.Equal(new[] { "Days=9", "Enabled=True", "Folder=" },
                profile.GetValues("Backup").Select(v => v[0] + "=" + v[1]).OrderBy(v => v).ToArray());

            profile.RemoveEntry("Backup", "Days");
            // For a removed entry, the overload without a default is expected to give null rather
            // than an empty string.
            Assert.Null(profile.GetValue("Backup", "Days"));
        }

        [Fact]
        public void SettingKeepsValuesInTheSettingTable()
        {
            string file = Path.Combine(Path.GetTempPath(), "fenrera-setting-" + Guid.NewGuid().ToString("N") + ".dat");
            global::Jet.OleDbConnection.CreateDatabase(file, null);
            AccessDataProvider provider = new AccessDataProvider("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
            DataProvider.CurrentDataProvider = provider;
            try
            {
                // Setting needs its table to exist before Exercise runs. The columns are created
                // by hand to match the ones it reads and writes.
                provider.ExecuteCommand("CREATE TABLE Setting (SettingID COUNTER PRIMARY KEY, [Section] TEXT(50), Entry TEXT(50), [Value] MEMO, ImageValue IMAGE)");

                Exercise(new Setting("Setting"));

                // Enabled and Folder remain after Days is removed, so exactly two rows are
                // expected.
                Assert.Equal(2, provider.ExecuteScalar("SELECT COUNT(*) FROM Setting"));
            }
            finally
            {
                // The shared provider is cleared before its connection closes, so later tests in
                // the collection never reach a closed connection through it.
                DataProvider.CurrentDataProvider = null;
                provider.CloseConnection();
                File.Delete(file);
            }
        }

        [Fact]
        public void XmlProfileKeepsValuesInItsFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "fenrera-profile-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Exercise(new XmlProfile(file));

                // A second XmlProfile on the same path reads back the string True, which shows the
                // first instance wrote the value to the file.
                Assert.Equal("True", new XmlProfile(file).GetValue("Backup", "Enabled"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
