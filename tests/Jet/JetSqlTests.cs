/*
 * Runs statements of the kinds the project sends to Jet through the ADO.NET classes in the Jet
 * namespace. Each test uses its own JetTestDatabase, whose schema already holds Provider, Episode,
 * Patient, PickListValue, Session, Modality and other tables. The database helpers take positional
 * values after the SQL: Execute runs a statement, Query returns a DataTable, and Scalar returns
 * one value. Each test groups related constructs and checks the resulting column types, values or
 * error texts. The last test builds a whole database file from a script through Program.Main.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Jet;
using Xunit;

namespace PeldaRix.Tests.Jet
{
    /// <summary>
    /// The Jet stand-in through ADO.NET, one test per group of constructs, each statement taken
    /// from the project's own SQL.
    /// </summary>
    public class JetSqlTests
    {
        [Fact]
        public void JetColumnTypesComeBackAsJetClrTypes()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                Guid guid = Guid.NewGuid();
                // The values bind to the @ names in order. IsActive is given null and is expected
                // to read back as false.
                db.Execute("INSERT INTO [Provider] ([FirstName], [IsActive], [ProviderGUID], [HourlyRate]) VALUES (@FirstName, @IsActive, @ProviderGUID, @HourlyRate)", "Ann", null, guid, 12.5m);
                // @@IDENTITY on the same connection gives the counter just assigned, which is 1
                // for the first row.
                object id = db.Scalar("SELECT @@IDENTITY");
                // The cast to short matters, because ProjectedSessions is expected to come back as
                // a short, not an int.
                db.Execute("INSERT INTO Episode (PatientID, TreatmentStartDate, ProjectedSessions) VALUES (@p, @d, @s)", 7, new DateTime(2020, 3, 4, 10, 30, 0), (short)12);

                DataTable provider = db.Query("SELECT * FROM Provider");
                DataTable episode = db.Query("SELECT * FROM Episode");

                Assert.Equal(1, id);
                Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM Provider"));
                Assert.Equal(typeof(int), provider.Columns["ProviderID"].DataType);
                Assert.Equal(false, provider.Rows[0]["IsActive"]);
                Assert.Equal(guid, provider.Rows[0]["ProviderGUID"]);
                Assert.Equal(12.5m, provider.Rows[0]["HourlyRate"]);
                // An image column holding no data is still typed byte[] in the result table.
                Assert.Equal(typeof(byte[]), provider.Columns["SignatureImage"].DataType);
                Assert.Equal(7, episode.Rows[0]["PatientID"]);
                Assert.Equal(new DateTime(2020, 3, 4, 10, 30, 0), episode.Rows[0]["TreatmentStartDate"]);
                Assert.Equal((short)12, episode.Rows[0]["ProjectedSessions"]);
            }
        }

        [Fact]
        public void OpenReportsJetErrorTexts()
        {
            using (JetTestDatabase db = new JetTestDatabase("secret"))
            {
                // Only the password differs from the database's, so Open must fail with the
                // password message rather than a format error.
                OleDbConnection wrong = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + db.FileName + ";Persist Security Info=False;Jet OLEDB:Database Password=other");
                Assert.Equal("Not a valid password.", Assert.Throws<OleDbException>(() => wrong.Open()).Message);

                string notADatabase = db.FileName + ".txt";
                // A plain text file makes Open fail on the file format instead.
                File.WriteAllText(notADatabase, "This is not a database file at all.");
                OleDbConnection text = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + notADatabase + ";Persist Security Info=False");
                Assert.StartsWith("Unrecognized database format", Assert.Throws<OleDbException>(() => text.Open()).Message);
                File.Delete(notADatabase);
            }
        }

        [Fact]
        public void TopInScalarSubqueriesAndExistenceProbes()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // The subquery finds this row for list 2 because the episode below has
                // StressSeverityID 5.
                db.Execute("INSERT INTO PickListValue (PickListID, ValueID, DisplayText) VALUES (2, 5, 'Moderate')");
                db.Execute("INSERT INTO Episode (StressSeverityID) VALUES (5)");

                // Episode.GetAllEpisodeSQL
                DataTable result = db.Query(@"SELECT Episode.EpisodeID, (SELECT     TOP 1 DisplayText
                              FROM          PickListValue AS PickListValue_1
                              WHERE      (PickListID = 2) AND (ValueID = Episode.StressSeverityID)) AS StressSeverity FROM Episode");

                Assert.Equal("Moderate", result.Rows[0]["StressSeverity"]);
                // TOP 1 in a plain SELECT gives a single row.
                Assert.Single(db.Query("SELECT TOP 1 * FROM PickListValue").Rows);
                // DatabaseConnect.TestConnection: a missing table must throw.
                Assert.ThrowsAny<DbException>(() => db.Scalar("SELECT [ItemValue] FROM Config WHERE [Item] = 'AdminPwd'"));
            }
        }

        [Fact]
        public void StringPlusIIfAndIsNullConcatenateAsJetDoes()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // Ann has a middle initial and a degree and Bob has neither, so each
                // IIf(IsNull(...)) takes both of its branches across the two rows.
                db.Execute("INSERT INTO Provider (FirstName, LastName, MiddleInitial, Degree) VALUES ('Ann', 'Smith', 'B', 'PhD')");
                db.Execute("INSERT INTO Provider (FirstName, LastName) VALUES ('Bob', 'Jones')");

                // DatabaseUpdate.Legacy.cs: the Access form of qryProviderName.
                db.Execute("DROP VIEW qryProviderName");
                // For Ann, the parts 'Ann' + ' ' + 'B. ' + 'Smith' + ', PhD' give "Ann B. Smith,
                // PhD". For Bob, both IIf give '' and the result is "Bob Jones".
                db.Execute("CREATE VIEW qryProviderName\r\nAS \r\nSELECT ProviderID, FirstName+' '+IIf(IsNull(MiddleInitial),'',MiddleInitial+'. ')+LastName+IIf(IsNull(Degree),'',', '+Degree) AS ProviderName, \r\nFirstName, LastName, Title, License, Degree, MiddleInitial, SignatureImage\r\nFROM Provider");
                DataTable names = db.Query("SELECT ProviderName FROM qryProviderName ORDER BY ProviderID");
                // PlanProblem.ProblemSearch
                DataTable found = db.Query("SELECT FirstName FROM Provider WHERE LastName LIKE '%' + @Problem + '%'", "mit");

                Assert.Equal("Ann B. Smith, PhD", names.Rows[0][0]);
                Assert.Equal("Bob Jones", names.Rows[1][0]);
                Assert.Equal("Ann", found.Rows[0][0]);
                Assert.Single(found.Rows);
            }
        }

        [Fact]
        public void ParametersBindByPositionOfFirstAppearance()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // Two episodes of patient 1 for provider 9 each get plan problem (3, 12), so
                // episode 2 shares a problem with episode 1.
                db.Execute("INSERT INTO Patient (IsActive, IsTemplate) VALUES (True, False)");
                db.Execute("INSERT INTO Episode (PatientID, ProviderID, TreatmentStartDate) VALUES (1, 9, #1/2/2020#)");
                db.Execute("INSERT INTO Episode (PatientID, ProviderID, TreatmentStartDate) VALUES (1, 9, #1/2/2020#)");
                db.Execute("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber) VALUES (1, 3, 12)");
                db.Execute("INSERT INTO PlanProblem (EpisodeID, GroupID, ProblemNumber) VALUES (2, 3, 12)");

                // EpisodeInfo: @GroupSessionID first, @EpisodeID twice, @ProviderID three times,
                // three parameters whose names do not matter.
                string sql = "SELECT DISTINCT Episode.EpisodeID, Patient.PatientID, FirstName FROM (Episode INNER JOIN PlanProblem ON Episode.EpisodeID = PlanProblem.EpisodeID) INNER JOIN Patient ON Episode.PatientID = Patient.PatientID " +
                    "WHERE     (EXISTS (SELECT SessionID FROM [Session] WHERE EpisodeID = Episode.EpisodeID AND GroupSessionID = @GroupSessionID) OR\r\n" +
                    "((CStr(PlanProblem.GroupID) + ',' + CStr(PlanProblem.ProblemNumber)) IN\r\n" +
                    "                          (SELECT     CStr(GroupID) + ',' + CStr(ProblemNumber) AS Expr1\r\n" +
                    "                            FROM          PlanProblem AS PlanProblem_1\r\n" +
                    "                            WHERE      (EpisodeID = @EpisodeID))))\r\n" +
                    "          AND (Episode.Deleted = 0) AND (Patient.IsActive <> 0) AND (Patient.IsTemplate = 0) AND (Episode.EpisodeID <> @EpisodeID)" +
                    " AND (Episode.ProviderID = @ProviderID OR Episode.SupervisorID = @ProviderID OR Episode.TeamID IN (SELECT TeamID FROM Episode WHERE ProviderID = @ProviderID))";
                // Values bind in order of first appearance: -1 to @GroupSessionID, 1 to both uses
                // of @EpisodeID, and 9 to all three uses of @ProviderID. No session has group -1,
                // so the match comes from the shared "3,12" problem. Episode 1 is then excluded by
                // EpisodeID <> 1, which leaves only episode 2.
                DataTable result = db.Query(sql, -1, 1, 9);

                Assert.Single(result.Rows);
                Assert.Equal(2, result.Rows[0]["EpisodeID"]);
            }
        }

        [Fact]
        public void DateLiteralsAndDateFunctions()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                db.Execute("INSERT INTO Patient (IsActive) VALUES (1)");
                // The start date is seven months back and LastReviewDate is null, so each of the
                // three queries below sees this one episode.
                db.Execute("INSERT INTO Episode (PatientID, ProviderID, TreatmentStartDate, LastReviewDate, EpisodeGUID) VALUES (1, 4, @start, Null, @guid)", DateTime.Today.AddMonths(-7), Guid.NewGuid());

                // Episode.cs: the Access form of the review-due query.
                DataTable due = db.Query(string.Format("SELECT Episode_1.* FROM Patient INNER JOIN (Episode INNER JOIN Episode AS Episode_1 ON Episode.EpisodeGUID = Episode_1.EpisodeGUID) ON Patient.PatientID = Episode.PatientID WHERE Patient.IsActive = 1 AND Episode_1.Deleted = 0 AND Episode_1.TreatmentEndDate IS NULL AND (Episode_1.ProviderID = {0} OR Episode_1.SupervisorID = {1}) AND IIF(ISNULL(Episode_1.LastReviewDate), Episode_1.TreatmentStartDate, Episode_1.LastReviewDate) IS NOT NULL AND IIF(ISNULL(Episode_1.LastReviewDate), Episode_1.TreatmentStartDate, Episode_1.LastReviewDate) < #{2}# ORDER BY IIF(ISNULL(Episode_1.LastReviewDate),  Episode_1.TreatmentStartDate, Episode_1.LastReviewDate) DESC", 4, 4, DateTime.Today.AddMonths(-6).ToString("M/d/yyyy")));
                // DatabaseUpdate.Legacy.cs: the time-in-treatment report data source.
                DataTable months = db.Query("SELECT Sum(IIf(DateDiff('m',[Episode].[TreatmentStartDate],Date())>=6,1,0)) AS SixMonth, DateDiff('d',[TreatmentStartDate],IIf([TreatmentEndDate] Is Null,Date(),[TreatmentEndDate])) AS DaysInTreatment FROM Episode");
                // EpisodeInsurance.cs: the current authorization window.
                object current = db.Scalar("SELECT Count(*) FROM Episode WHERE (TreatmentStartDate Is Null OR Date() >= TreatmentStartDate) AND (LastReviewDate Is Null OR Date() < DateAdd('y', 1, LastReviewDate)) AND TreatmentStartDate < CDate('" + DateTime.Today.ToString("d") + "')");

                // The episode joins itself by EpisodeGUID. IIf falls back to TreatmentStartDate,
                // seven months ago, which is before the #M/d/yyyy# cutoff of six months ago.
                Assert.Single(due.Rows);
                // DateDiff('m') from a start seven months back is at least 6, so the IIf counts 1.
                Assert.Equal(1, months.Rows[0]["SixMonth"]);
                // TreatmentEndDate is null, so DaysInTreatment runs up to Date() and equals the
                // .NET day count across the same seven months.
                Assert.Equal((DateTime.Today - DateTime.Today.AddMonths(-7)).Days, months.Rows[0]["DaysInTreatment"]);
                // The start is before today and LastReviewDate is null, so both window conditions
                // hold and the count is 1.
                Assert.Equal(1, current);
            }
        }

        [Fact]
        public void TextComparesCaseInsensitively()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                db.Execute("INSERT INTO Provider (UserID, IsActive) VALUES ('ASmith', True)");

                // Provider.LoginProvider
                DataTable result = db.Query("SELECT * FROM Provider WHERE UserID = @UserName AND IsActive <> 0", "asmith");

                // ASmith is stored and asmith is searched for, so a single match shows that =
                // ignores case on text.
                Assert.Single(result.Rows);
            }
        }

        [Fact]
        public void NestedTransactionsRollBackOnlyTheInnerOne()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // A second BeginTransaction on the same connection is expected to start a nested
                // transaction.
                DbTransaction outer = db.Connection.BeginTransaction();
                db.Execute("INSERT INTO Modality (Description) VALUES ('Outer')");
                DbTransaction inner = db.Connection.BeginTransaction();
                db.Execute("INSERT INTO Modality (Description) VALUES ('Inner')");
                // Rolling back the inner transaction discards only the Inner row, and the outer
                // commit keeps Outer.
                inner.Rollback();
                outer.Commit();

                DataTable result = db.Query("SELECT Description FROM Modality");

                Assert.Single(result.Rows);
                Assert.Equal("Outer", result.Rows[0][0]);
            }
        }

        [Fact]
        public void UpgradeDdlRunsOnTheStandIn()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // DatabaseUpdate.*.cs (Access branch)
                db.Execute("CREATE TABLE SessionProvider (SessionProviderID int NOT NULL IDENTITY (1, 1), GroupSessionID int NOT NULL, ProviderID int NOT NULL)");
                // CLUSTERED here, and IDENTITY (1, 1) in the CREATE above, are SQL Server forms
                // that must be accepted alongside the Jet ones.
                db.Execute("ALTER TABLE SessionProvider ADD CONSTRAINT PK_SessionProvider PRIMARY KEY CLUSTERED (SessionProviderID)");
                db.Execute("ALTER TABLE SessionProvider ADD CONSTRAINT FK_SessionProvider_Provider FOREIGN KEY (ProviderID) REFERENCES Provider (ProviderID)");
                db.Execute("ALTER TABLE [Session] ADD OutlookLinkID varchar(255) NULL, LastChanged datetime NULL");
                // DEFAULT 0 on a NOT NULL yes/no column is why the session inserted later reads
                // DidNotAttend as false.
                db.Execute("ALTER TABLE [Session] ADD DidNotAttend bit NOT NULL DEFAULT 0");
                db.Execute("ALTER TABLE Episode ADD PhysicalHealthIssues LongText NULL, Hidden YESNO NOT NULL DEFAULT 0");
                db.Execute("ALTER TABLE Provider ALTER COLUMN [Password] LongText NULL");
                // One DROP COLUMN removes two columns here, and the absence of MiddleInitial is
                // checked below.
                db.Execute("ALTER TABLE Episode\r\n\tDROP COLUMN MiddleInitial, LastReviewDate");
                // The index is created and then dropped, so only the statement forms are checked.
                db.Execute("CREATE UNIQUE INDEX [External] \r\n               ON [Session]\r\n               (\r\n                  EpisodeID ASC,\r\n                  GroupSessionID ASC\r\n               ) WITH IGNORE NULL");
                db.Execute("DROP INDEX [External] ON [Session]");
                db.Execute("INSERT INTO SessionProvider (GroupSessionID, ProviderID) VALUES (1, 2)");
                db.Execute("INSERT INTO [Session] (EpisodeID, Modality) VALUES (1, 'Individual')");

                DataTable session = db.Query("SELECT * FROM [Session]");
                DataTable episode = db.Query("SELECT * FROM Episode");

                // Both counter inserts are the first row of their tables, so @@IDENTITY is 1
                // whichever one it reports.
                Assert.Equal(1, db.Scalar("SELECT @@IDENTITY"));
                Assert.Equal(false, session.Rows[0]["DidNotAttend"]);
                // datetime and YESNO columns added by ALTER TABLE come back as DateTime and bool.
                Assert.Equal(typeof(DateTime), session.Columns["LastChanged"].DataType);
                Assert.Equal(typeof(bool), episode.Columns["Hidden"].DataType);
                Assert.False(episode.Columns.Contains("MiddleInitial"));
            }
        }

        [Fact]
        public void SelectIntoAndUpdateWithJoin()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                db.Execute("INSERT INTO Patient (IsActive, IsTemplate) VALUES (True, False)");
                db.Execute("INSERT INTO Episode (PatientID) VALUES (1)");
                db.Execute("INSERT INTO Modality (Description, CPTCode) VALUES ('Individual', '90834')");
                db.Execute("INSERT INTO [Session] (EpisodeID, Modality) VALUES (1, 'Individual')");
                db.Execute("INSERT INTO [Session] (EpisodeID, Modality) VALUES (1, 'Other')");

                // DatabaseUpdate.Legacy.cs and DatabaseUpdate.Steps.cs (Access branch)
                db.Execute("UPDATE Patient INNER JOIN (Episode INNER JOIN ([Session] INNER JOIN Modality ON Session.Modality = Modality.Description) ON Episode.EpisodeID = Session.EpisodeID) ON Patient.PatientID = Episode.PatientID SET [Session].CPTCode = [Modality].[CPTCode]\r\n" +
                    "                    WHERE ((((SELECT Count(*) From Modality WHERE Description = [Session].Modality))=1) AND ((Patient.IsActive)<>0) AND ((Patient.IsTemplate)=0) AND ((Episode.Deleted)=0))");
                // A lowercase "into" after a line break and the alias DG1 still parse. No 90837
                // code exists, so NOT EXISTS holds and the one Individual row is copied.
                db.Execute("Select * \r\n into tblTemp FROM Modality DG1 WHERE (Description = 'Individual' AND NOT EXISTS(SELECT CPTCode FROM Modality WHERE CPTCode = '90837'));");
                DataTable sessions = db.Query("SELECT CPTCode FROM [Session] ORDER BY SessionID");

                // Only the session whose Modality matches exactly one Modality description gets a
                // CPTCode. "Other" has no match, so its CPTCode stays null.
                Assert.Equal("90834", sessions.Rows[0][0]);
                Assert.Equal(DBNull.Value, sessions.Rows[1][0]);
                Assert.Equal(1, db.Scalar("SELECT Count(*) FROM tblTemp"));
            }
        }

        [Fact]
        public void ZeroRowQueryStillTypesItsColumns()
        {
            using (JetTestDatabase db = new JetTestDatabase())
            {
                // Episode.GetAllDataFieldType over GetAllEpisodeSQL("1 = 0")
                string episodes = "SELECT Episode.EpisodeID, Episode.TreatmentStartDate, Iif(Episode.Deleted <> 0, 'Yes' , 'No') AS IsDeleted FROM Episode WHERE 1 = 0";

                // Grouping over the zero-row subquery still types its columns: an IIf of two
                // strings is a string, and the date column stays DateTime.
                DataTable flag = db.Query("SELECT [IsDeleted] FROM (" + episodes + ") AS qrySub GROUP BY [IsDeleted]");
                DataTable start = db.Query("SELECT [TreatmentStartDate] FROM (" + episodes + ") AS qrySub GROUP BY [TreatmentStartDate]");

                Assert.Equal(typeof(string), flag.Columns[0].DataType);
                Assert.Equal(typeof(DateTime), start.Columns[0].DataType);
            }
        }

        [Fact]
        public void ScriptBuildsANewDatabaseFile()
        {
            string script = Path.GetTempFileName();
            string file = script + ".dat";
            // This GUID equals the one written into the script's {guid {...}} literal, so the
            // lookup below finds the Team row.
            Guid guid = new Guid("79B4F970-6CA9-5994-B844-76436E13DD8F");
            // The script mixes a -- comment line with statements ended by semicolons, and writes
            // the GUID in Jet's {guid {...}} literal form.
            File.WriteAllText(script, "-- template\r\nCREATE TABLE Setting ([Section] TEXT(50), [Entry] TEXT(50), [Value] MEMO);\r\nINSERT INTO Setting ([Section], [Entry], [Value]) VALUES ('General', 'DBVersion', '2021.04.29.0');\r\n" +
                "CREATE TABLE Team (TeamID COUNTER PRIMARY KEY, TeamGUID GUID);\r\nINSERT INTO Team (TeamGUID) VALUES ({guid {79B4F970-6CA9-5994-B844-76436E13DD8F}});\r\n");

            // Main takes the script path, the database file to create and its password, and the
            // test expects it to return 0.
            int exitCode = Program.Main(new[] { script, file, "pw" });
            object version;
            object team;
            // Opening with password pw shows that Main set the password it was given.
            using (OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file + ";Jet OLEDB:Database Password=pw"))
            {
                connection.Open();
                version = new OleDbCommand("SELECT [Value] FROM Setting WHERE [Section] = 'General' AND [Entry] = 'DBVersion'", connection).ExecuteScalar();
                OleDbCommand byGuid = new OleDbCommand("SELECT TeamID FROM Team WHERE TeamGUID = @TeamGUID", connection);
                // Binding the GUID as a parameter checks that the stored TeamGUID compares equal
                // to a .NET Guid.
                byGuid.Parameters.Add(new OleDbParameter("@TeamGUID", guid));
                team = byGuid.ExecuteScalar();
            }
            File.Delete(script);
            File.Delete(file);

            Assert.Equal(0, exitCode);
            Assert.Equal("2021.04.29.0", version);
            // The team row is the first COUNTER value in the new table, so its TeamID is 1.
            Assert.Equal(1, team);
        }
    }
}
