/*
 * Creates a uniquely named database file in the temp folder, builds a fixed set of tables and one
 * view on it, and keeps one open connection to it for the object's whole life. The constructor has
 * a fixed order: name the file, build the connection string, create the file, open the connection,
 * then run every schema statement. Execute, Scalar and Query all build their command through
 * Command, which binds the given values in order as parameters, and each disposes its command when
 * done. Dispose closes the connection first and then deletes the file.
 */
using System;
using System.Data;
using System.IO;
using Jet;

namespace PeldaRix.Tests.Jet
{
    /// <summary>
    /// A new database file on the Jet stand-in with a few of the project's tables, made with Jet
    /// DDL, deleted again on Dispose.
    /// </summary>
    internal sealed class JetTestDatabase : IDisposable
    {
        /// <summary>
        /// The statements run in array order, so the view must stay after the Provider table it
        /// selects from. Names in square brackets are quoted identifiers, and later SQL against
        /// those tables uses the same brackets.
        /// </summary>
        private static readonly string[] Schema =
        {
            "CREATE TABLE Provider (ProviderID COUNTER PRIMARY KEY, FirstName TEXT(50), LastName TEXT(50), MiddleInitial TEXT(5), Degree TEXT(20), Title TEXT(50), License TEXT(50), SignatureImage LONGBINARY, UserID TEXT(50), IsActive YESNO, ProviderGUID GUID, HourlyRate CURRENCY)",
            "CREATE TABLE Patient (PatientID COUNTER PRIMARY KEY, IsActive YESNO, IsTemplate YESNO)",
            "CREATE TABLE Episode (EpisodeID COUNTER PRIMARY KEY, PatientID LONG, ProviderID LONG, SupervisorID LONG, TeamID LONG, FirstName TEXT(50), LastName TEXT(50), MiddleInitial TEXT(5), TreatmentStartDate DATETIME, TreatmentEndDate DATETIME, LastReviewDate DATETIME, StressSeverityID LONG, EpisodeGUID GUID, Deleted YESNO, ProjectedSessions SHORT)",
            "CREATE TABLE [Session] (SessionID COUNTER PRIMARY KEY, EpisodeID LONG, GroupSessionID LONG, StartDateTime DATETIME, Modality TEXT(50), CPTCode TEXT(10), CountAsAuthorized YESNO)",
            "CREATE TABLE PlanProblem (PlanProblemID COUNTER PRIMARY KEY, EpisodeID LONG, GroupID SHORT, ProblemNumber SHORT, ProblemTypeID LONG, ProblemDescription MEMO)",
            "CREATE TABLE PickListValue (PickListID LONG, ValueID LONG, DisplayText TEXT(255), DisplayOrder SHORT)",
            "CREATE TABLE Modality (ModalityID COUNTER PRIMARY KEY, Description TEXT(100), CPTCode TEXT(10))",
            "CREATE TABLE Setting ([Section] TEXT(50), [Entry] TEXT(50), [Value] MEMO, ImageValue LONGBINARY)",
            "CREATE TABLE Team (TeamID COUNTER PRIMARY KEY, Description TEXT(50), TeamGUID GUID)",
            "CREATE TABLE ProviderTeam (ProviderID LONG, TeamID LONG)",
            "CREATE VIEW qryProviderName AS SELECT ProviderID, FirstName AS ProviderName FROM Provider"
        };

        public JetTestDatabase(string password = null)
        {
            // The "N" format gives 32 hex digits with no dashes, so every instance gets its own
            // file and tests that run side by side never share one.
            FileName = Path.Combine(Path.GetTempPath(), "jet-test-" + Guid.NewGuid().ToString("N") + ".dat");
            ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FileName + ";Persist Security Info=False";
            // The password part is added only when a password is given, and the same value goes to
            // CreateDatabase, so the file and the connection string always agree.
            if (password != null)
            {
                ConnectionString += ";Jet OLEDB:Database Password=" + password;
            }
            OleDbConnection.CreateDatabase(FileName, password);
            // This one connection stays open until Dispose, and every command built by Command
            // runs on it.
            Connection = new OleDbConnection(ConnectionString);
            Connection.Open();
            foreach (string statement in Schema)
            {
                Execute(statement);
            }
        }

        public string FileName { get; }

        public string ConnectionString { get; }

        public OleDbConnection Connection { get; }

        /// <summary>
        /// Returns the count that ExecuteNonQuery reports. The constructor also uses it to run each
        /// schema statement with no values.
        /// </summary>
        public int Execute(string sql, params object[] values)
        {
            using (OleDbCommand command = Command(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, params object[] values)
        {
            using (OleDbCommand command = Command(sql, values))
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// DataTable.Load reads the reader to its end. The table is then returned after both the
        /// reader and the command have been disposed.
        /// </summary>
        public DataTable Query(string sql, params object[] values)
        {
            using (OleDbCommand command = Command(sql, values))
            using (IDataReader reader = command.ExecuteReader())
            {
                DataTable table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        public void Dispose()
        {
            // The connection is closed before the delete, so the file is no longer held open when
            // it is removed.
            Connection.Dispose();
            File.Delete(FileName);
        }

        private OleDbCommand Command(string sql, object[] values)
        {
            OleDbCommand command = new OleDbCommand(sql, Connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.Add(new OleDbParameter("@value" + i, values[i]));
            }
            return command;
        }
    }
}
