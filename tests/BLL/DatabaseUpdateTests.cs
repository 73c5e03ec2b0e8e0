using Xunit;

namespace PeldaRix.Tests.BLL
{
    using Common = PeldaRix.BLL.Common;
    using DatabaseConnect = PeldaRix.BLL.DatabaseConnect;
    using DatabaseUpdate = PeldaRix.BLL.DatabaseUpdate;

    [Collection("CurrentDataProvider")]
    public class DatabaseUpdateTests
    {
        /// <summary>
        /// Opening a data file one version behind runs the last update step: the file is at the
        /// program's database version and has the update-check setting again.
        /// </summary>
        [Fact]
        public void OpeningAnOlderDataFileUpdatesIt()
        {
            using (new NewDatabase(file =>
            {
                file.ExecuteCommand("UPDATE Setting SET [Value] = '2020.12.10.1' WHERE [Section] = 'General' AND [Entry] = 'DBVersion'");
                file.ExecuteCommand("DELETE FROM Setting WHERE [Section] = 'General' AND [Entry] = 'Check for Application Updates Enabled'");
            }))
            {
                Assert.Equal(DatabaseUpdate.DBUpgradeVersion, DatabaseConnect.DatabaseVersion);
                Assert.Equal("True", Common.CurrentDataProvider.ExecuteScalar("SELECT [Value] FROM Setting WHERE [Section] = 'General' AND [Entry] = 'Check for Application Updates Enabled'"));
            }
        }
    }
}
