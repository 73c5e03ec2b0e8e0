// Stand-in for System.Data.OleDb.OleDbFactory and OleDbDataAdapter: the provider factory of the
// Jet stand-in (see OleDbConnection.cs).
using System.Data.Common;

namespace Jet
{
    public sealed class OleDbFactory : DbProviderFactory
    {
        public static readonly OleDbFactory Instance = new OleDbFactory();

        private OleDbFactory()
        {
        }

        public override DbConnection CreateConnection()
        {
            return new OleDbConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new OleDbCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        public override DbDataAdapter CreateDataAdapter()
        {
            return new OleDbDataAdapter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            // This gives a plain DbConnectionStringBuilder, where OleDb gives an
            // OleDbConnectionStringBuilder.
            return new DbConnectionStringBuilder();
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.SelectCommand = selectCommand;
        }
    }
}
