// Stand-in for System.Data.OleDb.OleDbCommand on the Jet engine: the command text is Jet SQL,
// translated by JetSql, and the parameters are bound by position (the n-th distinct @name, or the
// n-th ?, takes the n-th parameter of the collection whatever its name), as Jet does.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Jet
{
    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();
        private string _commandText = "";
        private OleDbConnection _connection;
        private DbTransaction _transaction;

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText)
        {
            this.CommandText = commandText;
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            this.CommandText = commandText;
            _connection = connection;
        }

        public override string CommandText
        {
            get { return _commandText; }
            set { _commandText = value ?? ""; }
        }

        /// <summary>
        /// There is no range check, so a negative timeout is kept and passed to each SQLite
        /// command, where OleDbCommand throws ArgumentException.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;

        /// <summary>
        /// CommandType is stored but never read: the text is always translated as SQL, even for
        /// StoredProcedure or TableDirect, which OleDb handles otherwise.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        /// <summary>
        /// This starts as false here, where OleDbCommand starts as true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        /// <summary>
        /// This starts as None here, where OleDbCommand starts with Both.
        /// </summary>
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return _parameters; }
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        public override void Cancel()
        {
        }

        /// <summary>
        /// This does nothing here, with none of the open-connection check that OleDbCommand.Prepare
        /// makes.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public override int ExecuteNonQuery()
        {
            JetSql.Statement[] statements = JetSql.Translate(_commandText);
            int total = 0;
            foreach (JetSql.Statement statement in statements)
            {
                using (SqliteCommand cmd = CreateInner(statement))
                {
                    total += Run(() => cmd.ExecuteNonQuery());
                }
            }
            return total;
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return reader.Read() ? reader.GetValue(0) : null;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            JetSql.Statement[] statements = JetSql.Translate(_commandText);
            for (int i = 0; i < statements.Length - 1; i++)
            {
                using (SqliteCommand cmd = CreateInner(statements[i]))
                {
                    Run(() => cmd.ExecuteNonQuery());
                }
            }
            SqliteCommand last = CreateInner(statements[statements.Length - 1]);
            SqliteDataReader reader = Run(() => last.ExecuteReader());
            // Of the behavior flags, only CloseConnection is used; SingleRow, SchemaOnly and the
            // others are ignored, unlike OleDb.
            return new OleDbDataReader(last, reader, (behavior & CommandBehavior.CloseConnection) != 0 ? ResolveConnection() : null);
        }

        private SqliteCommand CreateInner(JetSql.Statement statement)
        {
            SqliteCommand cmd = ResolveConnection().Inner.CreateCommand();
            cmd.CommandText = statement.Sql;
            cmd.CommandTimeout = this.CommandTimeout;
            foreach (int index in statement.Parameters)
            {
                if (index >= _parameters.Count)
                {
                    cmd.Dispose();
                    throw new OleDbException("No value given for one or more required parameters.");
                }
                cmd.Parameters.Add(new SqliteParameter("@p" + (index + 1), ToSqlite(_parameters[index])));
            }
            return cmd;
        }

        private OleDbConnection ResolveConnection()
        {
            OleDbConnection connection = _connection ?? (_transaction != null ? (OleDbConnection)_transaction.Connection : null);
            if (connection == null)
            {
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            }
            return connection;
        }

        private static T Run<T>(Func<T> action)
        {
            try
            {
                return action();
            }
            catch (SqliteException ex)
            {
                throw new OleDbException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Values are stored the way the translated SQL compares them: dates as
        /// 'yyyy-MM-dd HH:mm:ss' text, Yes/No as 0/1, Currency as a double.
        /// </summary>
        private static object ToSqlite(OleDbParameter parameter)
        {
            object value = parameter.Value;
            if (value == null || value == DBNull.Value)
            {
                return DBNull.Value;
            }
            if (value is DateTime)
            {
                return JetFunctions.FormatDate((DateTime)value);
            }
            if (value is bool)
            {
                return (bool)value ? 1L : 0L;
            }
            if (value is decimal)
            {
                return (double)(decimal)value;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            }
            if (parameter.DbType == DbType.Boolean && !(value is string))
            {
                return Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? 1L : 0L;
            }
            return value;
        }
    }
}
