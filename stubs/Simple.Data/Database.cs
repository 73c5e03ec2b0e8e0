// Stand-in for Simple.Data's Database (Simple.Data.Database, Database.Opener.OpenConnection): a
// dynamic database whose members are its tables, written from the project's callers. Commands
// run over ADO.NET; Jet files ("mdb") open through the Jet stand-in.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Dynamic;

namespace Simple.Data
{
    /// <summary>
    /// db.Problems, db.Problem: a table by its name or its plural.
    /// </summary>
    public class Database : DynamicObject
    {
        private static readonly DatabaseOpener _opener = new DatabaseOpener();

        private readonly Func<DbCommand> _newCommand;
        private readonly Dictionary<string, string> _tableNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// newCommand gives a command on an open connection (and in its transaction, if any).
        /// </summary>
        public Database(Func<DbCommand> newCommand)
        {
            _newCommand = newCommand;
        }

        public static DatabaseOpener Opener
        {
            get { return _opener; }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            result = new DynamicTable(this, binder.Name);
            return true;
        }

        /// <summary>
        /// The table a member name stands for: the name itself, or the name without its plural
        /// ending ("Problems" is table Problem). Throws when there is none.
        /// </summary>
        internal string ResolveTable(string name)
        {
            string table;
            if (_tableNames.TryGetValue(name, out table))
            {
                return table;
            }
            List<string> candidates = new List<string> { name };
            if (name.EndsWith("es", StringComparison.OrdinalIgnoreCase))
            {
                candidates.Add(name.Substring(0, name.Length - 2));
            }
            if (name.EndsWith("s", StringComparison.OrdinalIgnoreCase))
            {
                candidates.Add(name.Substring(0, name.Length - 1));
            }
            foreach (string candidate in candidates)
            {
                try
                {
                    Query("SELECT * FROM [" + candidate + "] WHERE 1 = 0", new object[0]);
                    _tableNames[name] = candidate;
                    return candidate;
                }
                catch (Exception)
                {
                }
            }
            throw new InvalidOperationException("Table '" + name + "' not found.");
        }

        internal DataTable Query(string sql, IList<object> values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            using (DbDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    table.Columns.Add(table.Columns.Contains(name) ? name + "_" + i : name, typeof(object));
                }
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    table.Rows.Add(row);
                }
                return table;
            }
        }

        internal int Execute(string sql, IList<object> values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Values are bound as @p0, @p1 ... in the order they appear in the text.
        /// </summary>
        private DbCommand CreateCommand(string sql, IList<object> values)
        {
            DbCommand command = _newCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Count; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }

    public class DatabaseOpener
    {
        /// <summary>
        /// Opens a database from a connection string; providerName "mdb" is a Jet (Access) file.
        /// </summary>
        public dynamic OpenConnection(string connectionString, string providerName)
        {
            if (!String.Equals(providerName, "mdb", StringComparison.OrdinalIgnoreCase))
            {
                throw new NotSupportedException("Provider '" + providerName + "' is not supported.");
            }
            Jet.OleDbConnection connection = new Jet.OleDbConnection(connectionString);
            return new Database(() =>
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                return connection.CreateCommand();
            });
        }
    }
}
