// Stand-in for the Jet OLE DB engine (Microsoft.Jet.OLEDB.4.0) reached through System.Data.OleDb,
// which cannot run under Mono. The types mirror the OleDb names (OleDbConnection, OleDbCommand,
// OleDbParameter, OleDbType, OleDbFactory ...) in namespace Jet, so a caller swaps
// "using System.Data.OleDb;" for "using Jet;".
//
// Decisions the schema and seed script (PeldaRix.BLL/content/TSEmpty.sql) can rely on:
// - One database = one SQLite 3 file (Mono.Data.Sqlite over Debian's libsqlite3), named by the
//   "Data Source" of the Jet connection string, whatever its extension (.dat, .mdb).
// - Every command text is Jet SQL and is translated at run time by JetSql (see JetSql.cs):
//   [names], TOP n, IIf, IsNull, string '+', #m/d/yyyy# literals, DateDiff, DateAdd, Date(),
//   CStr, CDate, Len, Left, @@IDENTITY, @name/? parameters bound by position of first
//   appearance, and Jet DDL (CREATE TABLE, ALTER TABLE ADD/ALTER/DROP COLUMN, ADD/DROP
//   CONSTRAINT, CREATE/DROP INDEX, CREATE/DROP VIEW, SELECT ... INTO).
// - Jet column types become SQLite declared types that Mono.Data.Sqlite reads back as Jet's CLR
//   types: COUNTER/AUTOINCREMENT/IDENTITY -> INTEGER PRIMARY KEY AUTOINCREMENT (read as Int32);
//   LONG/INT/INTEGER -> int (Int32); SHORT/SMALLINT -> smallint (Int16); BYTE -> tinyint (Byte);
//   TEXT(n)/VARCHAR/CHAR -> text(n) and MEMO/LONGTEXT -> longtext (text affinity), both COLLATE NOCASE (String,
//   compared case-insensitively as Jet does); DATETIME -> datetime (DateTime); YESNO/BIT -> bit
//   (Boolean, NOT NULL, a NULL becomes 0 as in Jet); DOUBLE/FLOAT -> double; SINGLE/REAL -> real;
//   CURRENCY/MONEY -> currency and DECIMAL/NUMERIC -> decimal (Decimal); GUID -> guid (Guid);
//   LONGBINARY/OLEOBJECT/IMAGE -> image (Byte[]).
// - Values: dates are stored as text 'yyyy-MM-dd HH:mm:ss' (parameters and #date# literals are
//   written that way, so dates compare as text); Yes/No is stored 0/1 (True = 1, not Jet's -1);
//   GUIDs as 16-byte blobs (a {guid {...}} literal gives the same bytes). Every integer comes
//   back as Int32 (Jet has no 64-bit integer).
// - The database password is kept in the file, in table MSysPassword (one row, SHA-256 hex);
//   a file without a row has no password and opens with any password, as Jet does. A wrong
//   password gives "Not a valid password."; a file that is not SQLite gives
//   "Unrecognized database format '<file>'.".
// - A new database from a script: mono Jet.exe <script.sql> <new-file.dat> [password] runs the
//   ';'-separated Jet statements of the script through the same translator into a new file
//   (see Program.cs). JetEngine.CompactDatabase stands in for JRO's compact and password change.
// - Nested BeginTransaction calls on one connection become SAVEPOINTs.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;

namespace Jet
{
    public sealed class OleDbConnection : DbConnection
    {
        private const string PasswordKey = "Jet OLEDB:Database Password";

        private string _connectionString = "";
        private SqliteConnection _inner;
        private int _transactionDepth;

        static OleDbConnection()
        {
            JetFunctions.Register();
        }

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? ""; }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get { return FileName; }
        }

        public override string ServerVersion
        {
            get { return "04.00.0000"; }
        }

        public override ConnectionState State
        {
            get { return _inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        internal SqliteConnection Inner
        {
            get
            {
                if (_inner == null)
                {
                    throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
                }
                return _inner;
            }
        }

        private string FileName
        {
            get { return GetPart(_connectionString, "Data Source"); }
        }

        public override void Open()
        {
            if (_inner != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            _inner = OpenFile(FileName, GetPart(_connectionString, PasswordKey));
            _transactionDepth = 0;
        }

        public override void Close()
        {
            if (_inner != null)
            {
                _inner.Close();
                _inner.Dispose();
                _inner = null;
                _transactionDepth = 0;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            _transactionDepth++;
            Execute(_transactionDepth == 1 ? "BEGIN" : "SAVEPOINT jet_" + _transactionDepth);
            return new OleDbTransaction(this, _transactionDepth);
        }

        internal void EndTransaction(int depth, bool commit)
        {
            if (depth != _transactionDepth)
            {
                throw new InvalidOperationException("The transaction is not the innermost open transaction.");
            }
            if (depth == 1)
            {
                Execute(commit ? "COMMIT" : "ROLLBACK");
            }
            else
            {
                if (!commit)
                {
                    Execute("ROLLBACK TO jet_" + depth);
                }
                Execute("RELEASE jet_" + depth);
            }
            _transactionDepth--;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }

        private void Execute(string sql)
        {
            using (SqliteCommand cmd = Inner.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies the database into a new file with the given password (null or empty: none), as
        /// JRO's CompactDatabase does for Jet. Both arguments are Jet connection strings.
        /// </summary>
        public static void CompactDatabase(string sourceConnectionString, string destinationConnectionString)
        {
            string destination = NormalizePath(GetPart(destinationConnectionString, "Data Source"));
            if (File.Exists(destination))
            {
                throw new OleDbException("Database '" + destination + "' already exists.");
            }
            using (SqliteConnection source = OpenFile(GetPart(sourceConnectionString, "Data Source"), GetPart(sourceConnectionString, PasswordKey)))
            {
                using (SqliteCommand cmd = source.CreateCommand())
                {
                    cmd.CommandText = "VACUUM INTO @file";
                    cmd.Parameters.Add(new SqliteParameter("@file", destination));
                    cmd.ExecuteNonQuery();
                }
            }
            using (SqliteConnection target = OpenSqlite(destination))
            {
                SetPassword(target, GetPart(destinationConnectionString, PasswordKey));
            }
        }

        /// <summary>
        /// Creates an empty database file, which CreateDatabase's callers then fill with Jet DDL.
        /// </summary>
        public static void CreateDatabase(string fileName, string password)
        {
            fileName = NormalizePath(fileName);
            if (File.Exists(fileName))
            {
                throw new OleDbException("Database '" + fileName + "' already exists.");
            }
            using (SqliteConnection target = OpenSqlite(fileName))
            {
                SetPassword(target, password);
            }
        }

        private static SqliteConnection OpenFile(string fileName, string password)
        {
            fileName = NormalizePath(fileName);
            if (String.IsNullOrEmpty(fileName))
            {
                throw new OleDbException("Could not find file ''.");
            }
            if (!File.Exists(fileName))
            {
                throw new OleDbException("Could not find file '" + fileName + "'.");
            }
            byte[] header = new byte[16];
            int read;
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                read = fs.Read(header, 0, header.Length);
            }
            if (read < 16 || Encoding.ASCII.GetString(header, 0, 15) != "SQLite format 3")
            {
                throw new OleDbException("Unrecognized database format '" + fileName + "'.");
            }
            SqliteConnection connection = OpenSqlite(fileName);
            try
            {
                string stored = null;
                using (SqliteCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT Password FROM MSysPassword";
                    try
                    {
                        stored = cmd.ExecuteScalar() as string;
                    }
                    catch (SqliteException ex)
                    {
                        if (ex.Message.Contains("file is not a database") || ex.Message.Contains("malformed"))
                        {
                            throw new OleDbException("Unrecognized database format '" + fileName + "'.");
                        }
                        // No password table: the file has no password.
                    }
                }
                if (!String.IsNullOrEmpty(stored) && stored != Hash(password))
                {
                    throw new OleDbException("Not a valid password.");
                }
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            return connection;
        }

        private static SqliteConnection OpenSqlite(string fileName)
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + fileName + ";Version=3;Pooling=False");
            connection.Open();
            return connection;
        }

        private static void SetPassword(SqliteConnection connection, string password)
        {
            using (SqliteCommand cmd = connection.CreateCommand())
            {
                cmd.CommandText = "CREATE TABLE IF NOT EXISTS MSysPassword (Password text); DELETE FROM MSysPassword;";
                cmd.ExecuteNonQuery();
                if (!String.IsNullOrEmpty(password))
                {
                    cmd.CommandText = "INSERT INTO MSysPassword (Password) VALUES (@p)";
                    cmd.Parameters.Add(new SqliteParameter("@p", Hash(password)));
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static string Hash(string password)
        {
            if (String.IsNullOrEmpty(password))
            {
                return "";
            }
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        private static string GetPart(string connectionString, string key)
        {
            DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
            csb.ConnectionString = connectionString ?? "";
            object value;
            return csb.TryGetValue(key, out value) ? Convert.ToString(value) : null;
        }

        // The project builds Windows paths ("dir\name.compact.bak"); the native SQLite open does not
        // map them the way MONO_IOMAP does for managed file calls.
        private static string NormalizePath(string fileName)
        {
            if (fileName != null && Path.DirectorySeparatorChar == '/')
            {
                fileName = fileName.Replace('\\', '/');
            }
            return fileName;
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private OleDbConnection _connection;
        private readonly int _depth;

        internal OleDbTransaction(OleDbConnection connection, int depth)
        {
            _connection = connection;
            _depth = depth;
        }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return IsolationLevel.ReadCommitted; }
        }

        public override void Commit()
        {
            End(true);
        }

        public override void Rollback()
        {
            End(false);
        }

        protected override void Dispose(bool disposing)
        {
            // An open transaction that is disposed without Commit is rolled back.
            if (disposing && _connection != null && _connection.State == ConnectionState.Open)
            {
                End(false);
            }
            base.Dispose(disposing);
        }

        private void End(bool commit)
        {
            if (_connection == null)
            {
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
            }
            _connection.EndTransaction(_depth, commit);
            _connection = null;
        }
    }

    public sealed class OleDbException : DbException
    {
        public OleDbException(string message)
            : base(message)
        {
        }

        public OleDbException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
