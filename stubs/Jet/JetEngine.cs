// Stand-in for JRO.JetEngine (Jet and Replication Objects), which AccessDataProvider late-binds
// through COM for compacting a database and changing its password. Only CompactDatabase is used.
namespace Jet
{
    public class JetEngine
    {
        /// <summary>
        /// Both arguments are Jet connection strings; the destination's password (if any) becomes
        /// the password of the new file.
        /// </summary>
        public void CompactDatabase(string sourceConnection, string destConnection)
        {
            OleDbConnection.CompactDatabase(sourceConnection, destConnection);
        }
    }
}
