/*
 * Upgrades an existing application database one dated version at a time, changing tables, views,
 * triggers, seed rows and stored report definitions until its recorded version reaches the newest
 * step. UpdateDatabaseLegacy is one long chain of guarded blocks. Each block compares
 * DatabaseConnect.DatabaseVersion with its own version string, runs its statements through
 * Common.CurrentDataProvider, then writes that string back so the next block sees it. Most blocks
 * wrap their work in BeginTransaction and CommitTransaction, while a few run statements outside
 * any transaction. Branches on Common.DatabaseType pick Access or SQL Server syntax, and
 * FieldExists, TableExists and other helpers of the partial class let some steps skip work already
 * present.
 */
namespace PeldaRix.BLL
{
	using System;
	using System.Data;
	using System.Data.Common;
    using PeldaRix.Common;

	/// <summary>
	/// Contains logic to update all the different versions of the database
	/// </summary>
	public static partial class DatabaseUpdate
	{
        /// <summary>
        /// Runs every pending upgrade block in ascending version order and returns true at the end.
        /// prefix is joined directly in front of table or view names in some statements only; many
        /// statements name their tables with no prefix, so a non-empty prefix is applied unevenly.
        /// The blocks must stay in ascending order, because each block raises DatabaseVersion and
        /// every later test reads the raised value.
        /// </summary>
        public static bool UpdateDatabaseLegacy(string prefix)
        {
            // Shared scratch for each statement's text. Every block assigns it before executing,
            // and the helper calls that take it by ref may leave it holding other text.
            string sql = null;

            // A block runs only when CompareVersion returns a value below zero; an equal or
            // greater result skips it. Example: a database recorded as "2011.12.06.0" skips every
            // block through 2011.12.06. It then runs the 2011.12.09 block and every later block
            // whose own conditions hold.
            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2007.01.23.0") < 0)
            {
                // Deletes every ObjectiveRating row for which another row with the same SessionID
                // and PlanObjectiveID has a larger ObjectiveRatingID, so only the highest ID per
                // pair survives. Example: rows 5, 8 and 12 for one session and objective lose 5
                // and 8 and keep 12. This must run first, because the unique index created below
                // cannot be built while duplicate pairs exist.
                sql = "DELETE FROM ObjectiveRating\r\n          WHERE (SELECT TOP 1 ObjectiveRatingID FROM ObjectiveRating as qrySub WHERE ObjectiveRating.SessionID = qrySub.SessionID AND ObjectiveRating.PlanObjectiveID = qrySub.PlanObjectiveID AND ObjectiveRating.ObjectiveRatingID < qrySub.ObjectiveRatingID) Is Not Null";
                // Runs before BeginTransaction, so these deletions are not part of the transaction
                // that creates the index.
                Common.CurrentDataProvider.ExecuteCommand(sql);
                Common.CurrentDataProvider.BeginTransaction();
                // From here on, each session can hold at most one rating per plan objective. The
                // prefix goes in front of the bracketed table name.
                sql = "CREATE UNIQUE INDEX [IX_SessionObjective] ON " + prefix + "[ObjectiveRating] \r\n        (\r\n\t        [SessionID] ASC,\r\n\t        [PlanObjectiveID] ASC\r\n        )";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                DatabaseConnect.DatabaseVersion = "2007.01.23.0";
                // Note, as of Build 23, the first MinEXEVersion is used because existing RatingSheets need to be removed
                DatabaseConnect.DbMinEXEVersion = "5.0.61323.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2007.02.19.0") < 0)
            {
                // Only SQL Server receives the statement stored in the GetConcatenatedItemsUpdate
                // resource; Access databases go straight to the text corrections below.
                if (Common.DatabaseType == DatabaseType.SQLServer)
                {
                    sql = PeldaRix.BLL.Properties.Resource.GetConcatenatedItemsUpdate;
                    // Executes outside any transaction, like every statement in this block.
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                // Both corrections match the misspelled text exactly. Rows that already hold the
                // corrected wording, or any other wording, are untouched, so running the
                // statements again changes nothing.
                sql = "UPDATE PickListValue SET DisplayText = 'Domiciliary/Boarding Home' WHERE DisplayText = 'Domicilary/Boarding Home'";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "UPDATE PickListValue SET DisplayText = 'Poor Judgment' WHERE DisplayText = 'Poor Judgement'";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                // This block never calls BeginTransaction, so the version is raised after
                // statements that each stand on their own.
                DatabaseConnect.DatabaseVersion = "2007.02.19.0";
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2007.04.05.0") < 0)
            {
                DbParameter[] p;

                // Collects episodes that still lack a GUID. The reader is opened before the
                // transaction begins and stays open while the loop issues updates.
                IDataReader r = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT EpisodeID FROM Episode WHERE EpisodeGUID Is Null");

                Common.CurrentDataProvider.BeginTransaction();

                // Each row gets its own Guid.NewGuid value, so no two back-filled episodes share a
                // GUID. If no rows match, the loop does nothing and the version still advances.
                while (r.Read())
                {
                    // The same statement text is rebuilt on every pass with fresh parameters; only
                    // the parameter values differ from row to row.
                    sql = "UPDATE Episode SET EpisodeGUID = @EpisodeGUID WHERE EpisodeID = @EpisodeID";
                    p = new DbParameter[2];
                    p[0] = Common.CurrentDataProvider.CreateParameter("@EpisodeGUID", Guid.NewGuid());
                    p[1] = Common.CurrentDataProvider.CreateParameter("@EpisodeID", r.GetInt32(0));

                    Common.CurrentDataProvider.ExecuteCommand(sql, p);
                }

                DatabaseConnect.DatabaseVersion = "2007.04.05.0";

                // The reader is closed only after the commit, so it stays open for the whole
                // transaction.
                Common.CurrentDataProvider.CommitTransaction();
                r.Close();
            }

            // Replaces the stored query text of the built-in clinical reports (ReportTypeID 1,
            // IsCustom 0). Custom reports keep their own DataSource.
            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2007.07.02.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name <> 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                // Access databases get the Access variant of the clinical query, and every other
                // database type gets the standard one. This update covers every built-in type 1
                // report except 'Session Data', which the next statement handles separately.
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                // Session Data gets its own query text, again chosen by database type, so the two
                // updates together cover all built-in type 1 reports.
                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.SessionReportDataSourceAccessUpdate : PeldaRix.BLL.Properties.Resource.SessionReportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p2);
                DatabaseConnect.DatabaseVersion = "2007.07.02.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2007.09.21.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Replaces the stored layout object of the built-in Session Data report with the
                // SessionData resource. Its DataSource stays as the previous block left it.
                sql = "UPDATE Report SET ReportObject = @ReportObject WHERE Report.Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@ReportObject", PeldaRix.BLL.Properties.Resource.SessionData) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);
                DatabaseConnect.DatabaseVersion = "2007.09.21.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2007.10.04.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Creates the DeletedEvent table with an identity column. The primary key is added
                // by a second statement, and that ALTER names the table without the prefix.
                sql = "CREATE TABLE " + prefix + "DeletedEvent (DeletedEventID int NOT NULL IDENTITY (1, 1), ProviderID int NOT NULL, OutlookLinkID varchar(255) NULL)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE DeletedEvent ADD CONSTRAINT PK_DeletedEvent PRIMARY KEY CLUSTERED (DeletedEventID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                DatabaseConnect.DatabaseVersion = "2007.10.04.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2007.11.26.0") < 0)
            {
                // All three existence checks run before the transaction begins. Each group of
                // schema changes below runs only if its check says it is still needed, so a
                // database that already has some of these changes can still pass this block.
                bool shouldAdd = !FieldExists("Appointment", "LastChanged");
                bool shouldRemove = FieldExists("EpisodeOutlookLink", "EpisodeID");
                bool shouldAddPatientLink = !FieldExists("PatientOutlookLink", "PatientOutlookLinkID");

                Common.CurrentDataProvider.BeginTransaction();

                if (shouldAdd)
                {
                    // The Session and Episode columns are added on the strength of the
                    // Appointment.LastChanged check alone; no separate check is made for those two
                    // tables.
                    sql = "ALTER TABLE Appointment ADD LastChanged datetime NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "ALTER TABLE [Session] ADD OutlookLinkID varchar(255) NULL, LastChanged datetime NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "ALTER TABLE [Episode] ADD LastChanged datetime NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                if (shouldRemove)
                {
                    // Both named foreign keys are dropped before the table itself, so this group
                    // depends on those exact constraint names existing on EpisodeOutlookLink.
                    sql = "ALTER TABLE [EpisodeOutlookLink] DROP CONSTRAINT [FK_EpisodeOutlookLink_Episode]";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "ALTER TABLE [EpisodeOutlookLink] DROP CONSTRAINT [FK_EpisodeOutlookLink_Provider]";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "DROP TABLE [EpisodeOutlookLink]";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                if (shouldAddPatientLink)
                {
                    // Builds PatientOutlookLink in order: the table, then its primary key, then
                    // the two foreign keys. The foreign keys require Patient and Provider to
                    // already have the referenced key columns.
                    sql = "CREATE TABLE " + prefix + "PatientOutlookLink (PatientOutlookLinkID int NOT NULL IDENTITY (1, 1), PatientID int NOT NULL, ProviderID int NOT NULL, OutlookLinkID varchar(255) NULL)";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "ALTER TABLE PatientOutlookLink ADD CONSTRAINT PK_PatientOutlookLink PRIMARY KEY CLUSTERED (PatientOutlookLinkID)";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "ALTER TABLE PatientOutlookLink ADD CONSTRAINT FK_PatientOutlookLink_Patient FOREIGN KEY (PatientID) REFERENCES Patient (PatientID)";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "ALTER TABLE PatientOutlookLink ADD CONSTRAINT FK_PatientOutlookLink_Provider FOREIGN KEY (ProviderID) REFERENCES Provider (ProviderID)";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                DatabaseConnect.DatabaseVersion = "2007.11.26.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            // Refreshes the clinical report query again and replaces two old psychological testing
            // codes with six new built-in Modality rows.
            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2008.04.16.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name <> 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                // These rows set IsCustom to 0 explicitly, so built-in deletions by code, here and
                // in later blocks, can find them.
                sql = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Psychological Testing, Interpretation and Reporting Per Hour by a Psychologist', '96101', 0)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Psychological Testing Per Hour by a Technician', '96102', 0)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Psychological Testing by a Computer', '96103', 0)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Neuropsychological Testing, Interpretation and Reporting Per Hour by a Psychologist', '96118', 0)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Neuropsychological Testing Per Hour by a Technician', '96119', 0)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Neuropsychological Testing by a Computer', '96120', 0)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                // Removes only built-in rows with the retired codes; a custom row with the same
                // code stays.
                sql = "DELETE FROM Modality WHERE CPTCode = '96100' AND IsCustom = 0";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "DELETE FROM Modality WHERE CPTCode = '96117' AND IsCustom = 0";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = "2008.04.16.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2008.10.01.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Same layout refresh as the 2007.09.21 block, now using whatever the SessionData
                // resource holds in this build.
                sql = "UPDATE Report SET ReportObject = @ReportObject WHERE Report.Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@ReportObject", PeldaRix.BLL.Properties.Resource.SessionData) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);
                DatabaseConnect.DatabaseVersion = "2008.10.01.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            // Runs on every call, whatever the version, and recreates DeletedEvent whenever
            // TableExists reports it missing. This covers, for example, a database that passed
            // 2007.10.04 without the table. It does not change DatabaseVersion.
            if (!TableExists("DeletedEvent"))
            {
                Common.CurrentDataProvider.BeginTransaction();
                sql = "CREATE TABLE " + prefix + "DeletedEvent (DeletedEventID int NOT NULL IDENTITY (1, 1), ProviderID int NOT NULL, OutlookLinkID varchar(255) NULL)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE DeletedEvent ADD CONSTRAINT PK_DeletedEvent PRIMARY KEY CLUSTERED (DeletedEventID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2009.09.11.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Both branches make ExternalID unique within an episode. On Access, the unique
                // index on EpisodeID and ExternalID is recreated WITH IGNORE NULL, so rows with
                // null key values are left out of the uniqueness check.
                if (Common.DatabaseType == DatabaseType.Access)
                {
                    sql = "DROP INDEX [External] ON [Session]";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "   CREATE UNIQUE INDEX [External] \r\n               ON [Session]\r\n               (\r\n                  EpisodeID ASC,\r\n                  ExternalID ASC\r\n               ) WITH IGNORE NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }
                else
                {
                    // On SQL Server the existing trigger is replaced. After an insert or update,
                    // it counts other Session rows that share both ExternalID and EpisodeID with
                    // an inserted row whose ExternalID is not null; any nonzero count rolls back
                    // with an error. Example: episode 7 holds a session with ExternalID 'A'.
                    // Inserting a second 'A' there gives @rows = 1 and is rejected, while the same
                    // ID in episode 8 is allowed.
                    sql = "ALTER TRIGGER [dbo].[trig_PatientSession] ON [dbo].[Session]\r\n              FOR UPDATE , INSERT AS DECLARE @rows int\r\n                                        SELECT     @rows = COUNT(*)\r\n                                         FROM         [Session] INNER JOIN\r\n                                                                inserted ON [Session].ExternalID = inserted.ExternalID AND [Session].EpisodeId = inserted.EpisodeID\r\n                                         WHERE     [Session].SessionID <> inserted.SessionID AND inserted.ExternalID IS NOT NULL \r\n              IF (@rows <> 0) \r\n              BEGIN \r\n\t              ROLLBACK RAISERROR ('External IDs must be unique in Session', 16, 1) \r\n              END";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }
                DatabaseConnect.DatabaseVersion = "2009.09.11.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2010.03.24.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // DateTime.Now is read once, so every Session row still lacking LastChanged
                // receives the same timestamp. Rows already stamped keep their value.
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@Current", DateTime.Now) };
                sql = "UPDATE " + prefix + "[Session] SET LastChanged = @Current WHERE LastChanged Is Null";
                Common.CurrentDataProvider.ExecuteCommand(sql, p);
                DatabaseConnect.DatabaseVersion = "2010.03.24.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2010.06.28.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // The column must exist before the foreign key on it can be added. The key needs a
                // prefixed Team table with a TeamID column.
                sql = "ALTER TABLE " + prefix + "[Session] ADD TeamID int NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE " + prefix + "[Session] ADD CONSTRAINT FK_Session_Team FOREIGN KEY (TeamID) REFERENCES " + prefix + "Team (TeamID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                DatabaseConnect.DatabaseVersion = "2010.06.28.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            // Only SQL Server runs this block. On Access the version stays below 2010.11.24 until
            // the next block raises it past that point.
            if (Common.DatabaseType == DatabaseType.SQLServer && DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2010.11.24.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // ProviderName is built as FirstName, a space, the middle initial plus '. ' when
                // it is neither null nor empty, LastName, then ', ' and Degree. ISNULL around ', '
                // + Degree relies on concatenation with NULL giving NULL, so a missing degree
                // leaves no trailing comma. Example: 'A', 'B', 'C', 'D' gives "A B. C, D"; with
                // MiddleInitial '' and Degree null it gives "A C".
                sql = "ALTER VIEW [dbo].[qryProviderName]\r\nAS\r\nSELECT     ProviderID, FirstName + ' ' + CASE WHEN MiddleInitial IS NULL OR\r\n                      MiddleInitial = '' THEN '' ELSE MiddleInitial + '. ' END + LastName + ISNULL(', ' + Degree, '') AS ProviderName, FirstName, LastName, Title, License, Degree, \r\n                      MiddleInitial\r\nFROM         dbo.Provider";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                DatabaseConnect.DatabaseVersion = "2010.11.24.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.04.07.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // SignatureImage has to be added before the view below is created, because both
                // view texts select it.
                sql = "ALTER TABLE " + prefix + "Provider ADD SignatureImage image NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // Access drops and recreates qryProviderName, while the other branch alters it in
                // place. Either branch only assigns sql, and the single ExecuteCommand after the
                // branch runs it.
                if (Common.DatabaseType == DatabaseType.Access)
                {
                    sql = "DROP VIEW qryProviderName";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    // IIf with IsNull reproduces the SQL Server name format but tests only for
                    // null. An empty-string MiddleInitial therefore yields "A . C" here, where the
                    // SQL Server view gives "A C".
                    sql = "CREATE VIEW " + prefix + "qryProviderName\r\nAS \r\nSELECT ProviderID, FirstName+' '+IIf(IsNull(MiddleInitial),'',MiddleInitial+'. ')+LastName+IIf(IsNull(Degree),'',', '+Degree) AS ProviderName, \r\nFirstName, LastName, Title, License, Degree, MiddleInitial, SignatureImage\r\nFROM Provider";
                }
                else
                {
                    sql = "ALTER VIEW " + prefix + "qryProviderName\r\nAS\r\nSELECT     ProviderID, FirstName + ' ' + CASE WHEN MiddleInitial IS NULL OR\r\n                      MiddleInitial = '' THEN '' ELSE MiddleInitial + '. ' END + LastName + ISNULL(', ' + Degree, '') AS ProviderName, FirstName, LastName, Title, License, Degree, \r\n                      MiddleInitial, SignatureImage\r\nFROM         dbo.Provider";
                }

                // Executes whichever view statement the branch chose.
                Common.CurrentDataProvider.ExecuteCommand(sql);
                DatabaseConnect.DatabaseVersion = "2011.04.07.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.11.07.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // These guards let the block pass on a database that already has the recurrence
                // columns. When Appointment gains them, every existing appointment gets
                // RecurrenceType 0.
                if (!FieldExists("Appointment", "RecurrenceType"))
                {
                    sql = "ALTER TABLE " + prefix + "Appointment ADD Recurrence text NULL, RecurrenceType int NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    // Sets every row, not just null ones; this is harmless only because the column
                    // was created a moment earlier.
                    sql = "UPDATE Appointment SET RecurrenceType = 0";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                if (!FieldExists("Session", "RecurrenceID"))
                {
                    sql = "ALTER TABLE " + prefix + "[Session] ADD RecurrenceID int NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                DatabaseConnect.DatabaseVersion = "2011.11.07.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.11.11.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                sql = "ALTER TABLE " + prefix + "Setting ADD ImageValue image NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // Creates the Biopsychosocial tables through a helper in the same partial class,
                // inside this block's transaction. sql is passed by ref and may hold other text
                // afterwards.
                CreateBiopsychosocialTables(prefix, ref sql);

                DatabaseConnect.DatabaseVersion = "2011.11.11.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.11.22.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                //Update Clinical report
                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name <> 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                // Same choice as the earlier clinical refreshes: the Access variant for Access and
                // the standard text otherwise.
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);


                //Add new BiopsychosocialHistoryReport
                sql = "INSERT INTO Report (ReportObject, Name, IsCustom, ReportTypeID) VALUES (@ReportObject, 'Biopsychosocial History', 1, 3)";
                // This row is stored with IsCustom 1 and a report object from a resource. The
                // 2012.01.09 block later deletes every type 3 'Biopsychosocial History' row, this
                // one included.
                DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@ReportObject", PeldaRix.BLL.Properties.Resource.BiopsychosocialHistoryReport) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p2);

                DatabaseConnect.DatabaseVersion = "2011.11.22.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.12.06.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Hands this version's changes to UpdateBiopsychosocialHistory inside the
                // transaction; sql is again passed by ref.
                UpdateBiopsychosocialHistory(prefix, ref sql);
                DatabaseConnect.DatabaseVersion = "2011.12.06.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.12.09.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Adds a group link on Session and a SessionProvider table that pairs a group
                // session with a provider. Only the provider side gets a foreign key;
                // GroupSessionID is a plain int column.
                sql = "ALTER TABLE [Session] ADD GroupSessionID int NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "CREATE TABLE " + prefix + "SessionProvider (SessionProviderID int NOT NULL IDENTITY (1, 1), GroupSessionID int NOT NULL, ProviderID int NOT NULL)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE " + prefix + "SessionProvider ADD CONSTRAINT PK_SessionProvider PRIMARY KEY CLUSTERED (SessionProviderID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE " + prefix + "SessionProvider ADD CONSTRAINT FK_SessionProvider_Provider FOREIGN KEY (ProviderID) REFERENCES " + prefix + "Provider (ProviderID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = "2011.12.09.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.12.13.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Stores Access-style SQL (IIf, Date(), DateDiff with 'm') as report text for
                // every database type; the 2012.01.26 block later replaces these texts with SQL
                // Server syntax on SQL Server. FemaleCount and MaleCount carry the EpisodeID only
                // for the matching gender and null otherwise. @StartDate and @EndDate bound
                // TreatmentStartDate.
                string reportDataSource = "SELECT Provider.LastName+', '+Provider.FirstName AS ProviderName, PlanDiagnosis.LegalCode, PlanDiagnosis.Description, (IIf([Episode].[Gender]='Female',Episode.EpisodeID,Null)) AS FemaleCount, (IIf([Episode].[Gender]='Male',Episode.EpisodeID,Null)) AS MaleCount, Episode.EpisodeID, Provider.ProviderID \r\n" +
                    "FROM (Provider INNER JOIN Episode ON Provider.ProviderID = Episode.ProviderID) INNER JOIN PlanDiagnosis ON Episode.EpisodeID = PlanDiagnosis.EpisodeID\r\n" +
                    "WHERE (((PlanDiagnosis.DiagnosisTypeID)=1) AND ((Episode.TreatmentStartDate) Between @StartDate And @EndDate))";
                // Each of these three inserts adds a built-in (IsCustom 0) type 2 report that
                // pairs a layout resource with the query text just built.
                sql = "INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Provider Diagnosis Breakdown', @ReportObject, 0, 2, @DataSource)";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@ReportObject", PeldaRix.BLL.Properties.Resource.DiagnosisBreakdown), Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                // Each column counts, per provider, the open, non-deleted episodes that started at
                // least 3, 6 or 12 calendar months ago, in total and by gender. DateDiff('m')
                // counts month boundaries crossed. An episode that started seven month boundaries
                // ago adds 1 to ThreeMonth and SixMonth but 0 to TwelveMonth.
                reportDataSource = "SELECT Provider.LastName + ', ' +  Provider.FirstName AS ProviderName, Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=3,1,0)) AS ThreeMonth, " +
                    "Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=3 And [Gender]='Male',1,0)) AS ThreeMonthMale, Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=3 And [Gender]='Female',1,0)) AS ThreeMonthFemale, " +
                    "Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=6,1,0)) AS SixMonth, Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=6 And [Gender]='Male',1,0)) AS SixMonthMale, " +
                    "Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=6 And [Gender]='Female',1,0)) AS SixMonthFemale, Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=12,1,0)) AS TwelveMonth, " +
                    "Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=12 And [Gender]='Male',1,0)) AS TwelveMonthMale, Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=12 And [Gender]='Female',1,0)) AS TwelveMonthFemale\r\n" +
                    "FROM Provider INNER JOIN Episode ON Provider.ProviderID = Episode.ProviderID\r\n" +
                    "WHERE (((Episode.TreatmentEndDate) Is Null) AND ((Episode.Deleted)=False))\r\n" +
                    "GROUP BY Provider.LastName, Provider.FirstName, Provider.ProviderID";
                sql = "INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Time in Treatment', @ReportObject, 0, 2, @DataSource)";
                DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@ReportObject", PeldaRix.BLL.Properties.Resource.TimeInTreatment), Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p2);

                // DayCount is the number of days from treatment start to interview.
                // DaysInTreatment runs to TreatmentEndDate or, when that is null, to today.
                // SessionCount is a correlated count of the episode's sessions, and deleted
                // episodes and template patients are left out.
                reportDataSource = "SELECT [Provider].[LastName]+', '+[Provider].[FirstName] AS ProviderName, [Episode].[LastName]+', '+[Episode].[FirstName] AS PatientName, " +
                    "Episode.TreatmentStartDate, Episode.InterviewDate, DateDiff('d',[TreatmentStartDate],[InterviewDate]) AS DayCount, " +
                    "DateDiff('d',[TreatmentStartDate],IIf([TreatmentEndDate] Is Null,Date(),[TreatmentEndDate])) AS DaysInTreatment, " +
                    "(SELECT Count(*) FROM [Session] WHERE EpisodeID = Episode.EpisodeID) AS SessionCount, Episode.TreatmentEndDate\r\n" +
                    "FROM Provider INNER JOIN (Patient INNER JOIN Episode ON Patient.PatientID = Episode.PatientID) ON Provider.ProviderID = Episode.ProviderID\r\n" +
                    "WHERE (((Episode.Deleted)=False) AND ((Patient.IsTemplate)=False))\r\n" +
                    "ORDER BY [Provider].[LastName]+', '+[Provider].[FirstName], [Episode].[LastName]+', '+[Episode].[FirstName]";
                sql = "INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Clinical Documentation Timeline', @ReportObject, 0, 2, @DataSource)";
                DbParameter[] p3 = { Common.CurrentDataProvider.CreateParameter("@ReportObject", PeldaRix.BLL.Properties.Resource.DocumentationTimeline), Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p3);

                DatabaseConnect.DatabaseVersion = "2011.12.13.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.12.14.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Adds a built-in type 3 row whose ReportObject is the literal
                // 'BiopsychosocialHistory' rather than a resource. Two rows with this name can
                // therefore exist until the 2012.01.09 block deletes both.
                sql = "INSERT INTO Report (Name, IsCustom, ReportTypeID, ReportObject) VALUES ('Biopsychosocial History', 0, 3, 'BiopsychosocialHistory')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = "2011.12.14.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (Common.DatabaseType == DatabaseType.SQLServer && DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2011.12.28.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name <> 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                DatabaseConnect.DatabaseVersion = "2011.12.28.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.01.09.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                
                // Each column is dropped and re-added rather than altered, which empties Reason
                // and Result on every existing row. The new columns are nullable varchar(200).
                sql = "ALTER TABLE BiopsychosocialHospitalization DROP COLUMN Reason";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE BiopsychosocialHospitalization ADD\tReason varchar(200) NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "ALTER TABLE BiopsychosocialLabTest DROP COLUMN Result";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE BiopsychosocialLabTest ADD\tResult varchar(200) NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // As of 5.1, biopsychosocial uses its own data rather than report engine
                sql = "DELETE FROM Report WHERE Name = 'Biopsychosocial History' AND ReportTypeID = 3";
                // Deletes every type 3 row named 'Biopsychosocial History', custom or not, then
                // inserts exactly one built-in row with a DataSource chosen by database type.
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "INSERT INTO Report (Name, IsCustom, ReportTypeID, ReportObject, DataSource) VALUES ('Biopsychosocial History', 0, 3, 'BiopsychosocialHistory', @DataSource)";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.BiopsychosocialHistoryDataSourceAccess : PeldaRix.BLL.Properties.Resource.BiopsychosocialHistoryDataSourceSQL) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                // Moves the four built-in formatted reports from type 1 to type 3 and sets each
                // ReportObject to the report's own name. Custom copies and rows of any other type
                // are not matched.
                sql = "UPDATE Report SET ReportObject = 'Lightly Formatted', ReportTypeID = 3 WHERE Report.Name = 'Lightly Formatted' AND IsCustom = 0 AND ReportTypeID = 1";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "UPDATE Report SET ReportObject = 'Lightly Formatted Concise', ReportTypeID = 3 WHERE Report.Name = 'Lightly Formatted Concise' AND IsCustom = 0 AND ReportTypeID = 1";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "UPDATE Report SET ReportObject = 'Richly Formatted', ReportTypeID = 3 WHERE Report.Name = 'Richly Formatted' AND IsCustom = 0 AND ReportTypeID = 1";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "UPDATE Report SET ReportObject = 'Richly Formatted Concise', ReportTypeID = 3 WHERE Report.Name = 'Richly Formatted Concise' AND IsCustom = 0 AND ReportTypeID = 1";
                Common.CurrentDataProvider.ExecuteCommand(sql);


                DatabaseConnect.DatabaseVersion = "2012.01.09.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.01.26.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                string reportDataSource;

                // Both texts add a PlanDiagnosis.DateDeleted Is Null filter to the Provider
                // Diagnosis Breakdown query. Access keeps IIf and its nested join form, while SQL
                // Server gets CASE expressions.
                if (Common.DatabaseType == DatabaseType.Access)
                {
                    reportDataSource = "SELECT Provider.LastName+', '+Provider.FirstName AS ProviderName, PlanDiagnosis.LegalCode, PlanDiagnosis.Description, (IIf([Episode].[Gender]='Female',Episode.EpisodeID,Null)) AS FemaleCount, (IIf([Episode].[Gender]='Male',Episode.EpisodeID,Null)) AS MaleCount, Episode.EpisodeID, Provider.ProviderID\r\n" +
                        "FROM (Provider INNER JOIN Episode ON Provider.ProviderID = Episode.ProviderID) INNER JOIN PlanDiagnosis ON Episode.EpisodeID = PlanDiagnosis.EpisodeID\r\n" +
                        "WHERE (((PlanDiagnosis.DiagnosisTypeID)=1) AND ((Episode.TreatmentStartDate) Between @StartDate And @EndDate) AND ((PlanDiagnosis.DateDeleted) Is Null));";
                }
                else
                {
                    reportDataSource = "SELECT     Provider.LastName + ', ' + Provider.FirstName AS ProviderName, PlanDiagnosis.LegalCode, PlanDiagnosis.Description, \r\n" +
                        "                      CASE WHEN [Episode].[Gender] = 'Female' THEN Episode.EpisodeID ELSE NULL END AS FemaleCount, \r\n" +
                        "                      CASE WHEN [Episode].[Gender] = 'Male' THEN Episode.EpisodeID ELSE NULL END AS MaleCount, Episode.EpisodeID, Provider.ProviderID\r\n" +
                        "FROM         Provider INNER JOIN\r\n" +
                        "                      Episode ON Provider.ProviderID = Episode.ProviderID INNER JOIN\r\n" +
                        "                      PlanDiagnosis ON Episode.EpisodeID = PlanDiagnosis.EpisodeID\r\n" +
                        "WHERE     (PlanDiagnosis.DiagnosisTypeID = 1) AND (Episode.TreatmentStartDate BETWEEN @StartDate AND @EndDate) AND (PlanDiagnosis.DateDeleted IS NULL)";
                }

                // Matches only the built-in type 2 row, and refreshes its layout resource along
                // with its query.
                sql = "UPDATE Report SET ReportObject = @ReportObject, DataSource = @DataSource WHERE Name = 'Provider Diagnosis Breakdown' AND IsCustom = 0 AND ReportTypeID = 2";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@ReportObject", PeldaRix.BLL.Properties.Resource.DiagnosisBreakdown), Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                // Only SQL Server gets rewritten Time in Treatment and Clinical Documentation
                // Timeline queries. Access keeps the Access-syntax texts inserted by the
                // 2011.12.13 block.
                if (Common.DatabaseType == DatabaseType.SQLServer)
                {
                    // Uses the same buckets as the Access query, with DateDiff(m, ..., GetDate())
                    // in place of DateDiff('m', ..., Date()), CASE in place of IIf, and Deleted =
                    // 0 in place of False.
                    reportDataSource = "SELECT     Provider.LastName + ', ' + Provider.FirstName AS ProviderName, SUM(CASE WHEN (DateDiff(m, [Episode].[TreatmentStartDate], GetDate()) >= 3) THEN 1 ELSE 0 END) \r\n" +
                        "                      AS ThreeMonth, SUM(CASE WHEN (DateDiff(m, [Episode].[TreatmentStartDate], GetDate()) >= 3 AND [Gender] = 'Male') THEN 1 ELSE 0 END) AS ThreeMonthMale, \r\n" +
                        "                      SUM(CASE WHEN (DateDiff(m, [Episode].[TreatmentStartDate], GetDate()) >= 3 AND [Gender] = 'Female') THEN 1 ELSE 0 END) AS ThreeMonthFemale, \r\n" +
                        "                      SUM(CASE WHEN (DateDiff(m, [Episode].[TreatmentStartDate], GetDate()) >= 6) THEN 1 ELSE 0 END) AS SixMonth, SUM(CASE WHEN (DateDiff(m, \r\n" +
                        "                      [Episode].[TreatmentStartDate], GetDate()) >= 6 AND [Gender] = 'Male') THEN 1 ELSE 0 END) AS SixMonthMale, SUM(CASE WHEN (DateDiff(m, \r\n" +
                        "                      [Episode].[TreatmentStartDate], GetDate()) >= 6 AND [Gender] = 'Female') THEN 1 ELSE 0 END) AS SixMonthFemale, SUM(CASE WHEN (DateDiff(m, \r\n" +
                        "                      [Episode].[TreatmentStartDate], GetDate()) >= 12) THEN 1 ELSE 0 END) AS TwelveMonth, SUM(CASE WHEN (DateDiff(m, [Episode].[TreatmentStartDate], GetDate()) \r\n" +
                        "                      >= 12 AND [Gender] = 'Male') THEN 1 ELSE 0 END) AS TwelveMonthMale, SUM(CASE WHEN (DateDiff(m, [Episode].[TreatmentStartDate], GetDate()) >= 12 AND \r\n" +
                        "                      [Gender] = 'Female') THEN 1 ELSE 0 END) AS TwelveMonthFemale\r\n" +
                        "FROM         Provider INNER JOIN\r\n" +
                        "                      Episode ON Provider.ProviderID = Episode.ProviderID\r\n" +
                        "WHERE     (Episode.TreatmentEndDate IS NULL) AND (Episode.Deleted = 0)\r\n" +
                        "GROUP BY Provider.LastName, Provider.FirstName, Provider.ProviderID";
                    sql = "UPDATE Report SET DataSource = @DataSource WHERE Name = 'Time in Treatment' AND IsCustom = 0 AND ReportTypeID = 2";
                    DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                    Common.CurrentDataProvider.ExecuteCommand(sql, p2);

                    // DATEDIFF(dy, ...) counts day boundaries, so an interview on the day after
                    // treatment start gives a DayCount of 1. The ORDER BY uses the column aliases
                    // ProviderName and PatientName.
                    reportDataSource = "SELECT     Provider.LastName + ', ' + Provider.FirstName AS ProviderName, Episode.LastName + ', ' + Episode.FirstName AS PatientName, Episode.TreatmentStartDate, \r\n" +
                        "                      Episode.InterviewDate, DATEDIFF(dy, Episode.TreatmentStartDate, Episode.InterviewDate) AS DayCount, DATEDIFF(dy, Episode.TreatmentStartDate, \r\n" +
                        "                      CASE WHEN [TreatmentEndDate] IS NULL THEN GetDate() ELSE [TreatmentEndDate] END) AS DaysInTreatment,\r\n" +
                        "                          (SELECT     COUNT(*) AS Expr1\r\n" +
                        "                            FROM          Session\r\n" +
                        "                            WHERE      (EpisodeID = Episode.EpisodeID)) AS SessionCount, Episode.TreatmentEndDate\r\n" +
                        "FROM         Provider INNER JOIN\r\n" +
                        "                      Patient INNER JOIN\r\n" +
                        "                      Episode ON Patient.PatientID = Episode.PatientID ON Provider.ProviderID = Episode.ProviderID\r\n" +
                        "WHERE     (Episode.Deleted = 0) AND (Patient.IsTemplate = 0)\r\n" +
                        "ORDER BY ProviderName, PatientName";
                    sql = "UPDATE Report SET DataSource = @DataSource WHERE Name = 'Clinical Documentation Timeline' AND IsCustom = 0 AND ReportTypeID = 2";
                    DbParameter[] p3 = { Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                    Common.CurrentDataProvider.ExecuteCommand(sql, p3);
                }

                // Session Data moves to type 3, with ReportObject set to its own name.
                sql = "UPDATE Report SET ReportObject = 'Session Data', ReportTypeID = 3 WHERE Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 1";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // These three updates match by name and type only, without IsCustom, so custom
                // type 2 reports with the same names also have their ReportObject replaced by the
                // name.
                sql = "UPDATE Report SET ReportObject = 'Time in Treatment' WHERE Name = 'Time in Treatment' AND ReportTypeID = 2";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "UPDATE Report SET ReportObject = 'Clinical Documentation Timeline' WHERE Name = 'Clinical Documentation Timeline' AND ReportTypeID = 2";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "UPDATE Report SET ReportObject = 'Provider Diagnosis Breakdown' WHERE Name = 'Provider Diagnosis Breakdown' AND ReportTypeID = 2";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = "2012.01.26.0";

                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.02.06.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Update data source
                sql = "UPDATE Report SET DataSource = @DataSource WHERE Name = 'Biopsychosocial History' AND IsCustom = 0";
                // Sets the Biopsychosocial History query text for the current database type. This
                // update matches built-in rows of any report type.
                DbParameter[] param = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.BiopsychosocialHistoryDataSourceAccess : PeldaRix.BLL.Properties.Resource.BiopsychosocialHistoryDataSourceSQL) };
                Common.CurrentDataProvider.ExecuteCommand(sql, param);

                // Add new field
                sql = "ALTER TABLE BiopsychosocialDevelopmentalHistory ADD NoEmotionalProblems bit NOT NULL DEFAULT 0";
                // Declaring the column NOT NULL with DEFAULT 0 allows it to be added to a table
                // that already holds rows; on SQL Server, existing rows receive 0.
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // Add new field
                sql = "ALTER TABLE BiopsychosocialSubstanceUseHistory ADD SuicideAttempts bit NOT NULL DEFAULT 0";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // Remove checkbox fields that are now on symptom area
                if (FieldExists("BiopsychosocialHistory", "DepressedMood"))
                {
                    // The DepressedMood check keeps this drop from running twice. The two
                    // PriorOutpatientPsychotherapy date columns are dropped with the rest and
                    // added straight back as nullable datetime, which clears their stored values.
                    sql = "ALTER TABLE BiopsychosocialHistory\r\n\tDROP COLUMN DepressedMood, AppetiteDisturbance, SleepDisturbance, EliminationDisturbance, FatigueLowEnergy, PsychoMotorRetardation, PoorConcentration, PoorGrooming, MoodSwings, Agitation, Emotionality, Irritability, GeneralizedAnxiety, PanicAttacks, Phobias, ObsessionsCompulsions, BingeingPurging, LaxativeDiureticAbuse, Anorexia, ParanoidIdeation, CircumstantialSymptoms, LooseAssociations, Delusions, Hallucinations, AggressiveBehaviors, ConductProblems, OppositionalBehavior, SexualDysfunction, Grief, Hopelessness, SocialIsolation, Worthlessness, Guilt, ElevatedMood, Hyperactivity, DissociativeStates, SelfMutilation, SignificantWeightGainLoss, ConcomitantMedicalCondition, EmotionalTraumaVictim, PhysicalTraumaVictim, SexualTraumaVictim, EmotionalTraumaPerpetrator, PhysicalTraumaPerpetrator, SexualTraumaPerpetrator, SubstanceAbuse, OtherSymptom, OtherSymptomDetail, SomaticComplaints, PriorOutpatientPsychotherapyStartDate, PriorOutpatientPsychotherapyEndDate";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "ALTER TABLE BiopsychosocialHistory ADD PriorOutpatientPsychotherapyStartDate datetime NULL, PriorOutpatientPsychotherapyEndDate datetime NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                // Add symptom table
                sql = "CREATE TABLE " + prefix + "BiopsychosocialSymptom\r\n\t(\r\n\tBiopsychosocialSymptomID int NOT NULL IDENTITY (1, 1),\r\n\tBiopsychosocialHistoryID int NOT NULL,\r\n\tSymptom varchar(200) NOT NULL,\r\n\tImpact varchar(50) NULL\r\n\t)";
                // The symptom table takes over the dropped checkbox columns as rows, and its
                // foreign key ties each symptom to a BiopsychosocialHistory row. Unlike the column
                // drop above and the table drop below, creating it has no existence guard.
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE BiopsychosocialSymptom ADD CONSTRAINT PK_BiopsychosocialSymptom PRIMARY KEY CLUSTERED (BiopsychosocialSymptomID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "ALTER TABLE BiopsychosocialSymptom ADD CONSTRAINT FK_BiopsychosocialSymptom_BiopsychosocialHistory FOREIGN KEY\r\n          \t(BiopsychosocialHistoryID) REFERENCES BiopsychosocialHistory (BiopsychosocialHistoryID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);


                // Remove Unneeded Table
                if (TableExists("BiopsychosocialPresentingProblem"))
                {
                    // Drops the foreign key by name before dropping the table.
                    sql = "ALTER TABLE [BiopsychosocialPresentingProblem] DROP CONSTRAINT [FK_BiopsychosocialPresentingProblem_BiopsychosocialHistory]";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                    sql = "DROP TABLE [BiopsychosocialPresentingProblem]";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                // Add new PickList
                sql = "INSERT INTO PickList (Name, Type, HasBlankItem, IsEditable, Category) VALUES ('Current Symptoms', 3, 0 ,1, 'Assessment')";
                // Three pick lists follow. Each is created with one insert and then filled using
                // the ID read back right after that insert.
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // The ID must be read right after the PickList insert and before the next one,
                // because every value inserted below attaches to it. The read happens inside the
                // same open transaction.
                int pickListID = Common.GetLastAutoincrementInserted("PickList");

                string[] pickListItems = new string[] {
                "Aggressive Behaviors", "Agitation", "Anorexia", "Appetite Disturbance", "Bingeing/Purging", "Circumstantial Symptoms",
                "Concomitant Medical Condition", "Conduct Problems", "Delusions", "Depressed Mood", "Dissociative States", "Elevated Mood",
                "Elimination Disturbance", "Emotional Trauma Perpetrator", "Emotional Trauma Victim", "Emotionality", "Fatigue/Low Energy", "Generalized Anxiety",
                "Grief", "Guilt", "Hallucinations", "Hopelessness", "Hyperactivity", "Irritability", "Laxative/Diuretic Abuse", "Loose Associations",
                "Mood Swings", "Obsessions/Compulsions", "Oppositional Behavior", "Panic Attacks", "Paranoid Ideation", "Phobias", "Physical Trauma Perpetrator", "Physical Trauma Victim",
                "Poor Concentration", "Poor Grooming", "Psychomotor Retardation", "Self-Mutilation", "Sexual Dysfunction", "Sexual Trauma Perpetrator", "Sexual Trauma Victim", "Significant Weight Gain/Loss",
                "Sleep Disturbance", "Social Isolation", "Somatic Complaints", "Substance Abuse", "Worthlessness" };

                // These values are inserted without DisplayOrder, unlike the two relationship
                // lists below, so DisplayOrder is left to its column default.
                foreach (string item in pickListItems)
                {
                    sql = "INSERT INTO PickListValue (PickListID, DisplayText) VALUES (@PickListID, @Text)";
                    DbParameter[] param2 = { Common.CurrentDataProvider.CreateParameter("@PickListID", pickListID), Common.CurrentDataProvider.CreateParameter("@Text", item) };
                    Common.CurrentDataProvider.ExecuteCommand(sql, param2);
                }

                // Add new PickList
                sql = "INSERT INTO PickList (Name, Type, HasBlankItem, IsEditable, Category) VALUES ('Household Member Relationship', 3, 0 ,1, 'Assessment')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                pickListID = Common.GetLastAutoincrementInserted("PickList");

                pickListItems = new string[] { "Wife", "Husband", "Son", "Daughter", "Father", "Mother", "Brother", "Sister", "Roommate", "Other" };
                // DisplayOrder follows array position starting at 1: Wife gets 1, Husband gets 2,
                // and Other gets 10.
                int ordinal = 1;

                foreach (string item in pickListItems)
                {
                    sql = "INSERT INTO PickListValue (PickListID, DisplayText, DisplayOrder) VALUES (@PickListID, @Text, @DisplayOrder)";
                    DbParameter[] param2 = {
						Common.CurrentDataProvider.CreateParameter("@PickListID", pickListID),
						Common.CurrentDataProvider.CreateParameter("@Text", item),
						Common.CurrentDataProvider.CreateParameter("@DisplayOrder", ordinal)
					};
                    Common.CurrentDataProvider.ExecuteCommand(sql, param2);
                    ordinal++;
                }

                // Add new PickList
                sql = "INSERT INTO PickList (Name, Type, HasBlankItem, IsEditable, Category) VALUES ('Child Relationship', 3, 0 ,1, 'Assessment')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                pickListID = Common.GetLastAutoincrementInserted("PickList");

                pickListItems = new string[] { "Biological Son", "Biological Daughter", "Adopted Son", "Adopted Daughter" };
                // Reset to 1 so the child list numbers from 1 again, from Biological Son at 1
                // through Adopted Daughter at 4.
                ordinal = 1;
                foreach (string item in pickListItems)
                {
                    sql = "INSERT INTO PickListValue (PickListID, DisplayText, DisplayOrder) VALUES (@PickListID, @Text, @DisplayOrder)";
                    DbParameter[] param2 = {
						Common.CurrentDataProvider.CreateParameter("@PickListID", pickListID),
						Common.CurrentDataProvider.CreateParameter("@Text", item),
						Common.CurrentDataProvider.CreateParameter("@DisplayOrder", ordinal)
					};
                    Common.CurrentDataProvider.ExecuteCommand(sql, param2);
                    ordinal++;
                }

                DatabaseConnect.DatabaseVersion = "2012.02.06.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.02.10.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Changed name since now mentions current patients
                sql = "UPDATE Report SET DataSource = @DataSource, Name = 'Time in Treatment for Current Patients' WHERE Name = 'Time in Treatment' AND ReportTypeID = 2";
                // The rename and the new query apply to every type 2 row named 'Time in
                // Treatment', custom ones included, because there is no IsCustom filter.
                DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.TimeInTreatmentDataSourceAccess : PeldaRix.BLL.Properties.Resource.TimeInTreatmentDataSourceSQL) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p2);

                // On SQL Server, the diagnosis and timeline queries are replaced with resource
                // texts; Access keeps the texts set earlier.
                if (Common.DatabaseType == DatabaseType.SQLServer)
                {
                    // Updated to work with standalone design
                    sql = "UPDATE Report SET DataSource = @DataSource WHERE Name = 'Provider Diagnosis Breakdown' AND ReportTypeID = 2";
                    DbParameter[] p3 = { Common.CurrentDataProvider.CreateParameter("@DataSource", PeldaRix.BLL.Properties.Resource.DiagnosisBreakdownDataSourceSQL) };
                    Common.CurrentDataProvider.ExecuteCommand(sql, p3);

                    // Updated to work with standalone design
                    sql = "UPDATE Report SET DataSource = @DataSource WHERE Name = 'Clinical Documentation Timeline' AND ReportTypeID = 2";
                    DbParameter[] p4 = { Common.CurrentDataProvider.CreateParameter("@DataSource", PeldaRix.BLL.Properties.Resource.DocumentationTimelineDataSourceSQL) };
                    Common.CurrentDataProvider.ExecuteCommand(sql, p4);
                }

                // Move back field
                sql = "ALTER TABLE BiopsychosocialHistory DROP COLUMN PriorInpatientStartDate";
                // Each date column is dropped and added back as nullable datetime, which clears
                // any stored dates. The drop requires the column to exist.
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE BiopsychosocialHistory ADD\tPriorInpatientStartDate datetime NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE BiopsychosocialHistory DROP COLUMN PriorInpatientEndDate";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE BiopsychosocialHistory ADD\tPriorInpatientEndDate datetime NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = "2012.02.10.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.02.24.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Guarded so that a database that already has NoInfancyProblems passes this block.
                if (!FieldExists("BiopsychosocialDevelopmentalHistory", "NoInfancyProblems"))
                {
                    sql = "ALTER TABLE BiopsychosocialDevelopmentalHistory ADD NoInfancyProblems bit NOT NULL DEFAULT 0";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name NOT IN ('Session Data', 'Biopsychosocial History') AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.SQLServer ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate) };

                // Adds the calendar link column to SessionProvider only when it is missing; the
                // column is nullable.
                if (!FieldExists("SessionProvider", "OutlookLinkID"))
                {
                    sql = "ALTER TABLE SessionProvider ADD OutlookLinkID varchar(255)";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                DatabaseConnect.DatabaseVersion = "2012.02.24.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.03.08.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Existing sessions get DidNotAttend 0 through the NOT NULL DEFAULT.
                sql = "ALTER TABLE " + prefix + "[Session] ADD DidNotAttend bit NOT NULL DEFAULT 0";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                DatabaseConnect.DatabaseVersion = "2012.03.08.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.04.10.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name NOT IN ('Session Data', 'Biopsychosocial History') AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.SQLServer ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.SessionReportDataSourceAccessUpdate : PeldaRix.BLL.Properties.Resource.SessionReportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p2);

                DatabaseConnect.DatabaseVersion = "2012.04.10.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.05.17.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Fills only null RecurrenceType values; appointments that already have a type
                // keep it.
                sql = "UPDATE Appointment SET RecurrenceType = 0 WHERE RecurrenceType Is Null";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = "2012.05.17.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.06.05.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Adds CountAsAuthorized and back-fills it from attendance and billing. On SQL
                // Server, a session counts (1) only when DidNotAttend is not 1 and
                // IsBillableContact is not 0. Example: an attended, billable session gets 1, and a
                // missed or non-billable one gets 0.
                sql = "ALTER TABLE " + prefix + "[Session] ADD CountAsAuthorized bit NOT NULL DEFAULT 0";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                if (Common.DatabaseType == DatabaseType.SQLServer)
                {
                    sql = "UPDATE [Session] SET CountAsAuthorized = CASE WHEN [DidNotAttend] = 1 OR [IsBillableContact] = 0 THEN 0 ELSE 1 END";
                }
                else
                {
                    // Access evaluates the same rule as a boolean expression over the two flags.
                    sql = "UPDATE [Session] SET CountAsAuthorized = (Not DidNotAttend) AND (IsBillableContact)";
                }
                Common.CurrentDataProvider.ExecuteCommand(sql);


                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name NOT IN ('Session Data', 'Biopsychosocial History') AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.SQLServer ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                // Adds six opioid columns in one statement. The two bit columns default to 0, and
                // the rest are nullable text.
                sql = "ALTER TABLE " + prefix + "BiopsychosocialSubstanceUseHistory ADD\r\n\tOpioids bit NOT NULL DEFAULT 0,\r\n\tOpioidsFirstUseAge varchar(50) NULL,\r\n\tOpioidsLastUseAge varchar(50) NULL,\r\n\tOpioidsCurrentUse bit NOT NULL DEFAULT 0,\r\n\tOpioidsFrequency varchar(50) NULL,\r\n\tOpioidsAmount varchar(50) NULL";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = "2012.06.05.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            // The transaction wraps only two property writes, which raise the minimum program
            // version and the database version.
            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.06.15.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                DatabaseConnect.DbMinEXEVersion = "5.2.12150.0";
                DatabaseConnect.DatabaseVersion = "2012.06.15.0";

                Common.CurrentDataProvider.CommitTransaction();
            }


            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.06.19.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Adds CountAsAuthorized only where the 2012.06.05 block did not. This back-fill
                // looks at DidNotAttend alone, so an attended non-billable session gets 1 here but
                // 0 under the earlier rule.
                if (!FieldExists("Session", "CountAsAuthorized"))
                {
                    sql = "ALTER TABLE " + prefix + "[Session] ADD CountAsAuthorized bit NOT NULL DEFAULT 0";
                    Common.CurrentDataProvider.ExecuteCommand(sql);

                    if (Common.DatabaseType == DatabaseType.SQLServer)
                    {
                        sql = "UPDATE [Session] SET CountAsAuthorized = CASE WHEN [DidNotAttend] = 1 THEN 0 ELSE 1 END";
                    }
                    else
                    {
                        sql = "UPDATE [Session] SET CountAsAuthorized = Not DidNotAttend";
                    }
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                // Refreshes the built-in type 3 clinical reports, except Session Data and
                // Biopsychosocial History, with the query for the current database type.
                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name NOT IN ('Session Data', 'Biopsychosocial History') AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.SQLServer ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                DatabaseConnect.DatabaseVersion = "2012.06.19.0";
                Common.CurrentDataProvider.CommitTransaction();
            }


            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.07.02.0") < 0)
            {
                // The column add and the UpdateSessionsUsed call both run before BeginTransaction,
                // so only the report refresh below is inside this block's transaction.
                if (!FieldExists("InsuranceAuthorization", "SessionsUsed"))
                {
                    sql = "ALTER TABLE " + prefix + "InsuranceAuthorization ADD SessionsUsed int NULL";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }

                UpdateSessionsUsed();

                Common.CurrentDataProvider.BeginTransaction();

                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name NOT IN ('Session Data', 'Biopsychosocial History') AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.SQLServer ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                DatabaseConnect.DatabaseVersion = "2012.07.02.0";
                Common.CurrentDataProvider.CommitTransaction();
            }

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.07.13.0") < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // One query text serves both new built-in type 3 reports, and each report's
                // ReportObject equals its name.
                string reportDataSource = Common.DatabaseType == DatabaseType.SQLServer ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate;

                sql = "INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Classic Richly Formatted', 'Classic Richly Formatted', 0, 3, @DataSource)";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                sql = "INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Classic Richly Formatted Concise', 'Classic Richly Formatted Concise', 0, 3, @DataSource)";
                DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@DataSource", reportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p2);



                DatabaseConnect.DatabaseVersion = "2012.07.13.0";

                Common.CurrentDataProvider.CommitTransaction();
            }

            // 2012.08.16.0 SQL Server modification
            //   Adds a constraint with a default for Session.CountAsAuthorized
            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2012.08.16.0") < 0 && Common.DatabaseType == DatabaseType.SQLServer)
            {
                // Runs on SQL Server only, with no transaction. Any exception from the ALTER is
                // swallowed and the version is still raised. A column that already has a default,
                // such as the one ADD ... DEFAULT 0 gave it, cannot take a second one, so such a
                // database passes this step unchanged.
                try
                {
                    sql = "ALTER TABLE [Session] ADD  CONSTRAINT [DF_PatientSession_CountAsAuthorized]  DEFAULT ((0)) FOR [CountAsAuthorized]";
                    Common.CurrentDataProvider.ExecuteCommand(sql);
                }
                catch { }

                // On Access this block is skipped, and the version stays lower until the next
                // block raises it.
                DatabaseConnect.DatabaseVersion = "2012.08.16.0";
            }

            // newDBVersion holds each later block's target, so the test and the final assignment
            // share one string.
            string newDBVersion = "2012.12.03.0";

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newDBVersion) < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                // Removes the built-in rows for the listed retired codes; custom rows with the
                // same codes remain.
                sql = "DELETE FROM Modality WHERE CPTCode IN ('90801', '90804', '90816', '90806', '90818', '90808', '90821', '90802', '90810', '90811', '90812', '90813', '90814', '90815', '90823', '90824', '90826', '90827', '90828', '90829', '90857', '90862') AND IsCustom = 0";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // These inserts set only CPTCode and Description, so IsCustom comes from the
                // column default rather than the explicit 0 used in the 2008.04.16 block.
                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90791', 'Diagnostic Evaluation')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90792', 'Diagnostic Evaluation with Medical Services')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90832', 'Psychotherapy, 30 minutes with patient and/or family member')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90834', 'Psychotherapy, 45 minutes with patient and/or family member')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90837', 'Psychotherapy, 60 minutes with patient and/or family member')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90785', 'Interactive Complexity Add-on Code (use with primary service such as 90791, 90792, 90832, 90834, 90837, or 90853)')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90839', 'Psychotherapy for Crisis, first 60 minutes')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90840', 'Add-on Code for each additional 30 minutes of Crisis Psychotherapy (90839)')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                sql = "INSERT INTO Modality (CPTCode, Description) VALUES ('90863', 'Add-on Code for Pharmacologic Management (use with Psychotherapy code such as 90832, 90834, 90837)')";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                DatabaseConnect.DatabaseVersion = newDBVersion;
                Common.CurrentDataProvider.CommitTransaction();
            }

            newDBVersion = "2013.03.12.0";

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newDBVersion) < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();

                if (Common.DatabaseType == DatabaseType.SQLServer)
                {
                    // Copies a CPT code onto each session whose Modality text matches exactly one
                    // Modality.Description. When two Modality rows share a description the count
                    // is 2 and the session is skipped. Only sessions of active, non-template
                    // patients in non-deleted episodes change.
                    sql = "UPDATE    Session\r\n" +
                        "                    SET              CPTCode = Modality.CPTCode\r\n" +
                        "                    FROM         Patient INNER JOIN\r\n" +
                        "                      Episode INNER JOIN\r\n" +
                        "                      Session INNER JOIN\r\n" +
                        "                      Modality ON Session.Modality = Modality.Description ON Episode.EpisodeID = Session.EpisodeID ON Patient.PatientID = Episode.PatientID\r\n" +
                        "                    WHERE     ((SELECT     COUNT(*) AS Expr1\r\n" +
                        "                         FROM         Modality\r\n" +
                        "                         WHERE     (Description = Session.Modality)) = 1) AND (Patient.IsActive <> 0) AND (Patient.IsTemplate = 0) AND (Episode.Deleted = 0)";
                }
                else
                {
                    // The Access form of the same update, using UPDATE ... INNER JOIN ... SET with
                    // the same subquery and filters.
                    sql = "UPDATE Patient INNER JOIN (Episode INNER JOIN ([Session] INNER JOIN Modality ON Session.Modality = Modality.Description) ON Episode.EpisodeID = Session.EpisodeID) ON Patient.PatientID = Episode.PatientID SET [Session].CPTCode = [Modality].[CPTCode]\r\n" +
                        "                    WHERE ((((SELECT Count(*) From Modality WHERE Description = [Session].Modality))=1) AND ((Patient.IsActive)<>0) AND ((Patient.IsTemplate)=0) AND ((Episode.Deleted)=0))";
                }

                Common.CurrentDataProvider.ExecuteCommand(sql);
                DatabaseConnect.DatabaseVersion = newDBVersion;
                Common.CurrentDataProvider.CommitTransaction();
            }

            newDBVersion = "2013.05.02.0";

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newDBVersion) < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Creates the SessionModality child table and copies each session's current
                // Modality and CPTCode into one row; sessions with a null Modality get no row. The
                // Session columns themselves are left in place.
                sql = "CREATE TABLE " + prefix + "SessionModality\r\n\t            (\r\n\t            SessionModalityID int NOT NULL IDENTITY (1, 1),\r\n\t            SessionID int NOT NULL,\r\n\t            Modality varchar(200) NULL,\r\n\t            CPTCode varchar(50) NULL\r\n\t            )";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "ALTER TABLE " + prefix + "SessionModality ADD CONSTRAINT PK_SessionModality PRIMARY KEY CLUSTERED (SessionModalityID)";
                Common.CurrentDataProvider.ExecuteCommand(sql);
                sql = "INSERT INTO SessionModality (SessionID, Modality, CPTCode) SELECT SessionID, Modality, CPTCode FROM [Session] WHERE Modality Is Not Null";
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // Both report refreshes follow the table creation within the same transaction,
                // each choosing its query text by database type.
                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name NOT IN ('Session Data', 'Biopsychosocial History') AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.SQLServer ? PeldaRix.BLL.Properties.Resource.ClinicalReportDataSource : PeldaRix.BLL.Properties.Resource.ClinicalReportDataSourceAccessUpdate) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p);

                sql = "UPDATE Report SET DataSource = @DataSource WHERE Report.Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 3";
                DbParameter[] p2 = { Common.CurrentDataProvider.CreateParameter("@DataSource", Common.DatabaseType == DatabaseType.Access ? PeldaRix.BLL.Properties.Resource.SessionReportDataSourceAccessUpdate : PeldaRix.BLL.Properties.Resource.SessionReportDataSource) };
                Common.CurrentDataProvider.ExecuteCommand(sql, p2);

                DatabaseConnect.DatabaseVersion = newDBVersion;
                Common.CurrentDataProvider.CommitTransaction();
            }

            newDBVersion = "2014.10.08.0";

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newDBVersion) < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Renames Diagnosis.LegalCode to ICD9Code. SQL Server uses sp_RENAME on the
                // prefixed column name. Other databases add ICD9Code as varchar(10), copy
                // LegalCode into it and then drop LegalCode, in that order, so every value is
                // copied before the old column goes.
                if (Common.DatabaseType == DatabaseType.SQLServer)
                {
                    Common.CurrentDataProvider.ExecuteCommand(string.Format("sp_RENAME '{0}Diagnosis.LegalCode', 'ICD9Code', 'COLUMN'", prefix));
                }
                else { 
                    Common.CurrentDataProvider.ExecuteCommand(string.Format("ALTER TABLE {0}Diagnosis ADD ICD9Code varchar(10) NULL", prefix));
                    Common.CurrentDataProvider.ExecuteCommand(string.Format("UPDATE {0}Diagnosis SET ICD9Code = LegalCode", prefix));
                    Common.CurrentDataProvider.ExecuteCommand(string.Format("ALTER TABLE {0}Diagnosis DROP COLUMN LegalCode", prefix));
                }
                
                // Adds ICD10Code and a DSM column declared NOT NULL with a default of 4.
                sql = string.Format("ALTER TABLE {0}Diagnosis ADD\r\n                \t            ICD10Code varchar(10) NULL,\r\n                \t            DSM smallint DEFAULT 4 NOT NULL\r\n                \t            ", prefix);
                Common.CurrentDataProvider.ExecuteCommand(sql);

                // Outside SQL Server, any rows still null after the add get DSM 4 explicitly.
                if (Common.DatabaseType != DatabaseType.SQLServer) {
                    Common.CurrentDataProvider.ExecuteCommand(String.Format("UPDATE {0}Diagnosis SET DSM = 4 WHERE DSM IS NULL", prefix));
                }

                DatabaseConnect.DbMinEXEVersion = "6.0.0.0";
                DatabaseConnect.DatabaseVersion = newDBVersion;

                Common.CurrentDataProvider.CommitTransaction();
            }

            newDBVersion = "2014.11.04.0";

            if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newDBVersion) < 0)
            {
                Common.CurrentDataProvider.BeginTransaction();
                // Changes Diagnosis.Description to nullable varchar(255); the minimum program
                // version is written again with the same value.
                Common.CurrentDataProvider.ExecuteCommand(string.Format("ALTER TABLE {0}Diagnosis ALTER COLUMN Description varchar(255) NULL", prefix));

                DatabaseConnect.DbMinEXEVersion = "6.0.0.0";
                DatabaseConnect.DatabaseVersion = newDBVersion;

                Common.CurrentDataProvider.CommitTransaction();
            }

            // No path in this method returns false; reaching this line means every executed
            // statement returned.
            return true;
        }
    }
}
