/*
 * Stores profile values as rows of one database table keyed by section and entry, running one or
 * two SQL statements per call through the current data provider. GetValue and GetValues read
 * through a data reader that a finally block always closes, even when reading throws. SetValue
 * tries an UPDATE first and runs an INSERT only when no row changed; a null value turns into
 * RemoveEntry instead. Apart from the table name nothing is cached, so every read sees the table
 * as it stands at that moment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FENRERA.Data.DataProviders;

namespace FENRERA.Configuration
{
    /// <summary>
    /// A profile kept in a database table with the columns Section, Entry and Value, read and
    /// written through DataProvider.CurrentDataProvider. Every call goes to the database.
    /// </summary>
    public class Setting : Profile
    {
        /// <summary>
        /// Placed between square brackets in every statement; only section, entry and value travel
        /// as parameters.
        /// </summary>
        private string _tableName;

        public Setting(string tableName)
        {
            _tableName = tableName;
        }

        /// <summary>
        /// Read again on each use, so a different DataProvider.CurrentDataProvider takes effect on
        /// the very next call.
        /// </summary>
        private static DataProvider Provider
        {
            get { return DataProvider.CurrentDataProvider; }
        }

        public override object GetValue(string section, string entry)
        {
            string sql = "SELECT [Value] FROM [" + _tableName + "] WHERE [Section] = @Section AND [Entry] = @Entry";
            IDataReader reader = Provider.ExecuteReader(CommandType.Text, sql, new DbParameter[] {
                Provider.CreateParameter("@Section", section),
                Provider.CreateParameter("@Entry", entry) });
            try
            {
                // A missing row and a row whose Value is NULL both end in null, so a caller cannot
                // tell them apart.
                if (reader.Read() && !reader.IsDBNull(0))
                {
                    // Whatever type the column holds comes back as its Convert.ToString text.
                    return Convert.ToString(reader.GetValue(0));
                }
                return null;
            }
            finally
            {
                reader.Close();
            }
        }

        /// <summary>
        /// Updates the row, or inserts it when there is none.
        /// </summary>
        public override void SetValue(string section, string entry, object value)
        {
            // A null value deletes the row, so this method never stores NULL in Value.
            if (value == null)
            {
                this.RemoveEntry(section, entry);
                return;
            }
            string text = ToText(value);
            string sql = "UPDATE [" + _tableName + "] SET [Value] = @Value WHERE [Section] = @Section AND [Entry] = @Entry";
            int rows = Provider.ExecuteCommand(sql, new DbParameter[] {
                Provider.CreateParameter("@Value", text),
                Provider.CreateParameter("@Section", section),
                Provider.CreateParameter("@Entry", entry) });
            // Zero updated rows means the pair has no row yet. For example, the first
            // SetValue("Main", "Width", 640) updates 0 rows and then inserts one; a second call
            // updates 1 row and skips the insert.
            if (rows == 0)
            {
                sql = "INSERT INTO [" + _tableName + "] ([Section], [Entry], [Value]) VALUES (@Section, @Entry, @Value)";
                Provider.ExecuteCommand(sql, new DbParameter[] {
                    Provider.CreateParameter("@Section", section),
                    Provider.CreateParameter("@Entry", entry),
                    Provider.CreateParameter("@Value", text) });
            }
        }

        public override void RemoveEntry(string section, string entry)
        {
            string sql = "DELETE FROM [" + _tableName + "] WHERE [Section] = @Section AND [Entry] = @Entry";
            Provider.ExecuteCommand(sql, new DbParameter[] {
                Provider.CreateParameter("@Section", section),
                Provider.CreateParameter("@Entry", entry) });
        }

        public override IEnumerable<string[]> GetValues(string section)
        {
            List<string[]> values = new List<string[]>();
            // Entries come back sorted by Entry. Each item is a two-element array of entry and
            // value, with the value null where the column is NULL.
            string sql = "SELECT [Entry], [Value] FROM [" + _tableName + "] WHERE [Section] = @Section ORDER BY [Entry]";
            IDataReader reader = Provider.ExecuteReader(CommandType.Text, sql, new DbParameter[] {
                Provider.CreateParameter("@Section", section) });
            try
            {
                while (reader.Read())
                {
                    values.Add(new string[] { Convert.ToString(reader.GetValue(0)), reader.IsDBNull(1) ? null : Convert.ToString(reader.GetValue(1)) });
                }
            }
            finally
            {
                reader.Close();
            }
            // An unknown section gives an empty list, never null.
            return values;
        }
    }
}
