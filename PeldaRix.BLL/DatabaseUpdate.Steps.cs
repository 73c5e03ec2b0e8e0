/*
 * Upgrades an existing database's schema and seed data to the current version through a fixed
 * chain of version-guarded steps, run in ascending version order. Before each step, UpdateDatabase
 * compares DatabaseConnect.DatabaseVersion with that step's target and runs the step only when the
 * stored version is lower. A step opens a transaction on Common.CurrentDataProvider, issues its
 * SQL, writes DbMinEXEVersion and DatabaseVersion, and commits. SQL Server and Access are both
 * served, with type names, schema prefix and resource texts chosen from Common.DatabaseType. A
 * failure aborts the open transaction and rethrows with the last statement text, while steps
 * already committed stay in place.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CsvHelper;
using FENRERA.Configuration;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.Utilities;
using System.Data;
using PeldaRix.BLL.Model;

namespace PeldaRix.BLL
{
  /// <summary>
  /// This class is used to update the database from older versions to the current version, one version step at a time.
  /// </summary>
  public static partial class DatabaseUpdate
  {
    /// <summary>
    /// Update the Database if possible.
    /// </summary>
    public static bool UpdateDatabase()
    {
      // Holds the last statement text assigned by any step, and the catch block quotes it in the
      // error. Statements passed straight to ExecuteCommand never go through this variable, so
      // when one of those fails the message shows whatever was assigned before it, or null if
      // nothing was.
      string sqlStmt = null;
      // Schema prefix placed before table names in DDL. SQL Server gets "dbo." and Access gets
      // nothing, so "ALTER TABLE " + dbo + "Provider" becomes ALTER TABLE dbo.Provider on one
      // engine and ALTER TABLE Provider on the other.
      string dbo = "";
      if (Common.DatabaseType == DatabaseType.SQL) dbo = "dbo.";
      // Unbounded text type: varchar(max) on SQL Server and LongText on Access. Used for comment,
      // password, password history, SOAP and appointment note columns.
      string nvarChar = (Common.DatabaseType == DatabaseType.SQL) ? "varchar(max)" : "LongText";
      // Fixed-length text types. Access DDL spells them text(n) where SQL Server uses varchar(n).
      string string255 = (Common.DatabaseType == DatabaseType.SQL) ? "varchar(255)" : "text(255)";
      string string50 = (Common.DatabaseType == DatabaseType.SQL) ? "varchar(50)" : "text(50)";
      // Boolean column type: bit on SQL Server, YESNO on Access. Used for
      // PlanObjectiveHistory.IsCritical and Report.Hidden.
      string yesNo = (Common.DatabaseType == DatabaseType.SQL) ? "bit" : "YESNO";
      // On SQL Server the guid type carries ROWGUIDCOL, which a table may put on only one column.
      // Each table created below uses this type for a single column.
      string guid = (Common.DatabaseType == DatabaseType.SQL) ? "uniqueidentifier ROWGUIDCOL" : "guid";
      // Both branches give datetime. It is kept as a variable so the insurance step can build its
      // DDL the same way as the other type names.
      string date = (Common.DatabaseType == DatabaseType.SQL) ? "datetime" : "datetime";

      // All steps share this try block, so an exception in any step stops the chain and no later
      // step runs on a database whose earlier step failed.
      try
      {
        // CompareVersion returning a negative value means the stored version is lower than the
        // target. Databases older than the first step in this method are first brought forward by
        // UpdateDatabaseLegacy, using the same schema prefix.
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, "2015.01.01.0") < 0)
        {
          UpdateDatabaseLegacy(dbo);
        }

        // Every step has the same shape: a target version, a guard, a transaction, the changes,
        // the two version writes, and a commit. A database already at or past this target skips
        // the block and moves on to the next guard.
        const string newVersion201503250 = "2015.03.25.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201503250) < 0)
        {
          // The transaction groups the column additions with the version writes. If anything
          // fails, the catch block aborts it and the stored version still names the previous step.
          Common.CurrentDataProvider.BeginTransaction();

          // Adds eleven nullable Episode columns in one ALTER. {0} receives the schema prefix and
          // {1} the long-text type, so the comment columns are varchar(max) on SQL Server and
          // LongText on Access.
          Common.CurrentDataProvider.ExecuteCommand(
            string.Format(@"ALTER TABLE {0}Episode ADD
              DSM smallint NULL,
              LevelOfInsight varchar(50) NULL,
              LevelOfInsightComment {1} NULL,
              ContributingIssues {1} NULL,
              SeverityOfImpairment varchar(50) NULL,
              SeverityOfImpairmentComment {1} NULL,
              PathogenicCareIssues {1} NULL,
              PathogenicCareIssuesOther varchar(50) NULL,
              PathogenicCareIssuesComment {1} NULL,
              OtherDiagnosisSpecifiers {1} NULL,
              PhysicalHealthIssues {1} NULL
              ", dbo, nvarChar)
          );

          // Each later guard reads DatabaseConnect.DatabaseVersion again, so assigning this step's
          // target here is what moves the chain forward. Both writes sit before the commit.
          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201503250;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201503260 = "2015.03.26.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201503260) < 0)
        {
          // Resets the shipped modality list. Rows with IsCustom = 0 are deleted and re-inserted
          // from the fixed list below; rows with any other IsCustom value are left untouched.
          Common.CurrentDataProvider.BeginTransaction();

          sqlStmt = "DELETE FROM Modality WHERE IsCustom = 0";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Each seed row is written with IsCustom = 0 so the same DELETE can replace it later.
          // CPT codes are stored as text, which keeps the leading plus sign of codes such as
          // '+90785'.
          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Diagnostic Evaluation (No Medical)', '90791', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Diagnostic Evaluation (With Medical)', '90792', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Individual Therapy 30 min.', '90832', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Individual Therapy 45 min.', '90834', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Individual Therapy 60 min.', '90837', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Interactive Complexity for Diag. Eval. or Indiv. Ther. or Grp. Ther.', '+90785', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Crisis Psychotherapy 60 Min.', '90839', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Crisis Psychotherapy additional 30 min.', '+90840', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Family Psychotherapy (Pt. not Present)', '90846', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Family Psychotherapy (Pt. Present)', '90847', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = "INSERT INTO Modality (Description, CPTCode, IsCustom) VALUES ('Family Group Psychotherapy', '90849', 0)";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Loads the DSM-5 list only when no non-custom DSM 5 row exists under GroupID -1 and
          // ProblemNumber -10, so a database that already has those rows gets no duplicates. The
          // scalar result is unboxed straight to int.
          sqlStmt = "SELECT COUNT(*) FROM Diagnosis WHERE GroupID = -1 AND ProblemNumber = -10 AND DSM = 5 AND IsCustom = 0";
          if ((int)Common.CurrentDataProvider.ExecuteScalar(sqlStmt) == 0)
          {
            // The file path is the running executable's folder plus content\Dsm5Diagnoses.csv. If
            // the file is missing the constructor throws, and the outer catch aborts this step.
            var csv = new CsvReader(new StreamReader(Application.StartupPath + @"\content\Dsm5Diagnoses.csv"));
            // Registers DiagnosisMap so CsvHelper maps the file's columns onto Diagnosis
            // properties. It must be registered before GetRecords is called.
            csv.Configuration.RegisterClassMap<DiagnosisMap>();
            // CsvHelper yields records lazily, so the file is actually parsed while the foreach
            // below enumerates this sequence.
            IEnumerable<Diagnosis> Diags = csv.GetRecords<Diagnosis>();
            List<Diagnosis> Insert = new List<Diagnosis>();
            
            // Every imported row is forced onto the -1/-10 key with DSM 5, and OrderNumber copies
            // DiagnosisNumber. For example, a row read with DiagnosisNumber 37 is stored with
            // OrderNumber 37.
            foreach (Diagnosis Diag in Diags)
            {
              Diag.GroupID = -1;
              Diag.ProblemNumber = -10;
              Diag.OrderNumber = Diag.DiagnosisNumber;
              Diag.DSM = 5;
              Insert.Add(Diag);
            }
            // The rows are gathered into a list first and written in a single Insert call on the
            // dynamic object returned by Common.GetSimpleData.
            dynamic db;
            db = Common.GetSimpleData();
            db.Diagnosis.Insert(Insert);
          }

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201503260;
         
          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201504150 = "2015.04.15.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201504150) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Clears the non-custom medications before the import. The CSV then supplies the shipped
          // list again, while rows not marked IsCustom = 0 remain.
          sqlStmt = "DELETE FROM Medication WHERE IsCustom = 0";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Read from the content folder beside the executable like the diagnosis file. The
          // records are parsed lazily into MedicationImport objects as the loop below advances.
          var csv = new CsvReader(new StreamReader(Application.StartupPath + @"\content\medications.csv"));

          // Read Records into Temporary Class
          var records = csv.GetRecords<MedicationImport>();

          // Get the allow Medication Types
          var medicationTypeList = PickList.GetPickList("Medication Type");

          // We must do things ourselves because we wish to import and add the types if needed.
          foreach (var medicationImport in records)
          {
            // First find the medication type or add a new one
            var medicationType = medicationTypeList.Values.FindBy("DisplayText", medicationImport.MedicationType);
            // When no picklist value has the imported type text as its DisplayText, a new value is
            // added and the picklist is saved at once. Later rows with the same type text can then
            // find it through FindBy instead of adding a second entry.
            if (medicationType == null)
            {
              medicationType = medicationTypeList.Values.AddNew();
              medicationType.DisplayText = medicationImport.MedicationType;
              medicationTypeList.Save(true);
            }

            // create the medication and save it
            Medication medication = new Medication()
            {
              MedicationType = medicationType,
              Name = medicationImport.Name
            };

            // Each medication is saved as soon as it is built, so there is one save per CSV row,
            // and each row points at the picklist value found or created above.
            medication.Save();
          }

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201504150;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201505170 = "2015.05.17.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201505170) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Any episode still without a DSM value, including those that existed before the DSM
          // column was added, is set to 4.
          sqlStmt = "UPDATE Episode SET DSM = 4 WHERE DSM IS NULL";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          //set global setting
          var theradexSetting = new Setting("Setting");
          // Writes 4 to the "DSM Mode" entry of the "Default" section through a Setting object
          // built on the "Setting" table.
          theradexSetting.SetValue("Default", "DSM Mode", 4);


          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201505170;
         
          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201505220 = "2015.05.22.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201505220) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Update The Clinical Report
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource WHERE Report.Name NOT IN ('Session Data', 'Biopsychosocial History') AND IsCustom = 0 AND ReportTypeID = 3";

          // The report query text is bound as a parameter rather than concatenated, so resource
          // texts containing quotes need no escaping. This update covers every non-custom type 3
          // report except 'Session Data' and 'Biopsychosocial History'.
          DbParameter[] parameters = new DbParameter[1];
          // SQL Server gets ClinicalReportDataSource; every other engine gets the Access update
          // text.
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalReportDataSource);
          }
          else
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalReportDataSourceAccessUpdate);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          // Update Session Data
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource WHERE Report.Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 3";

          parameters = new DbParameter[1];
          // This branch tests for Access instead: Access gets SessionReportDataSourceAccessUpdate
          // and every other engine gets SessionReportDataSource. A fresh array holds the second
          // statement's parameter.
          if (Common.DatabaseType == DatabaseType.Access)
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.SessionReportDataSourceAccessUpdate);
          }
          else
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.SessionReportDataSource);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201505220;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201506130 = "2015.06.13.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201506130) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Adds FailedLogins and PasswordLastChanged to Provider in one statement. Both are
          // nullable, so existing provider rows start with NULL in them.
          Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"Provider ADD
              FailedLogins smallint NULL,
              PasswordLastChanged datetime NULL
              "
          );
          // Widens Provider.Password to the unbounded text type and keeps it nullable.
          Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"Provider ALTER COLUMN [Password] " + nvarChar + " NULL"
          );

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201506130;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201506260 = "2015.06.26.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201506260) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Filled by whichever engine branch runs, then bound to the single report update after
          // the branches.
          string dataSource;

          //  Get the Data Source Reference to Clinical Report
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            // On SQL Server, the script text in the GetConcatenatedItemsUpdate resource is
            // executed as is. Because it goes through sqlStmt, an error here reports that script.
            sqlStmt = Properties.Resource.GetConcatenatedItemsUpdate;

            Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

            // Undated diagnoses are sorted as if they carried a far-off fixed date, so they list
            // after every dated row. T-SQL IsNull takes the fallback value as its second argument.
            dataSource = @"SELECT PlanDiagnosis.DiagnosisTypeID, PlanDiagnosis.Description, PlanDiagnosis.LegalCode, PlanDiagnosis.DateAdded, PlanDiagnosis.DateDeleted, Episode.IDNumber, Episode.FirstName, Episode.LastName, Episode.MiddleInitial, Episode.TreatmentStartDate
                FROM Episode INNER JOIN PlanDiagnosis ON Episode.EpisodeID = PlanDiagnosis.EpisodeID
                WHERE Episode.EpisodeID = @CurrentEpisodeID
                ORDER BY IsNull(PlanDiagnosis.DateAdded, '1/1/2100')";
          }
          else
          {
            // Add the columns to Access
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"EpisodeSummary ADD
              DSM5Diagnoses text NULL,
              CorrelatedDisorders text NULL
              "
            );

            // On Access the two EpisodeSummary text columns are added directly by the ALTER above,
            // in place of the SQL Server script. Access IsNull is a one-argument test, so Iif
            // supplies the same far-off date for sorting, matching the SQL Server ordering.
            dataSource = @"SELECT PlanDiagnosis.DiagnosisTypeID, PlanDiagnosis.Description, PlanDiagnosis.LegalCode, PlanDiagnosis.DateAdded, PlanDiagnosis.DateDeleted, Episode.IDNumber, Episode.FirstName, Episode.LastName, Episode.MiddleInitial, Episode.TreatmentStartDate
                FROM Episode INNER JOIN PlanDiagnosis ON Episode.EpisodeID = PlanDiagnosis.EpisodeID
                WHERE Episode.EpisodeID = @CurrentEpisodeID
                ORDER BY Iif(IsNull(PlanDiagnosis.DateAdded), #1/1/2100#, PlanDiagnosis.DateAdded)";
          }

          // Update The Clinical Reports
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource, ReportObject = 'Diagnosis History' WHERE Name = 'Diagnosis History' AND IsCustom = 0 AND ReportTypeID = 2";

          // Only the non-custom type 2 'Diagnosis History' report changes. Its ReportObject is
          // also set to the plain text of its name.
          DbParameter[] parameters = new DbParameter[1];
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", dataSource);

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201506260;

          Common.CurrentDataProvider.CommitTransaction();

        }

        // This step's target comes from ImmediateDBVersion instead of a local constant. Its value
        // decides which of the surrounding steps it runs between, just as the constants do.
        string immediateVersion = ImmediateDBVersion;
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, immediateVersion) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Adds PasswordHistory as unbounded text and LastLogin as datetime, both nullable.
          Common.CurrentDataProvider.ExecuteCommand(
            @"ALTER TABLE " + dbo + @"Provider ADD 
              PasswordHistory " + nvarChar + @" NULL,
              LastLogin datetime NULL
            ");

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = immediateVersion;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201512220 = "2015.12.22.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201512220) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Fixes the ICD-10 code only on rows that still pair ICD-9 '309.28' with 'F43.25'.
          // IsCustom is not tested, so custom rows change too, and a second run finds nothing to
          // change.
          Common.CurrentDataProvider.ExecuteCommand(
            @"UPDATE " + dbo + @"Diagnosis 
              SET ICD10Code = 'F43.23'
              WHERE ICD9Code = '309.28' AND ICD10Code = 'F43.25'
            ");

          DatabaseConnect.DbMinEXEVersion = "15.2.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201512220;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201512221 = "2015.12.22.1";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201512221) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Adds one non-custom modality with no existence check. The version guard is what keeps
          // it from being inserted twice.
          Common.CurrentDataProvider.ExecuteCommand(
            "INSERT INTO Modality(Description, CPTCode, IsCustom) VALUES('Group psychotherapy (other than of a multiple-family group)', '90853', 0)");

          DatabaseConnect.DbMinEXEVersion = "15.2.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201512221;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201603020 = "2016.03.02.0";
        // Redefines the SQL Server table function GetConcatenatedItems so it also returns
        // DSM5Diagnoses and CorrelatedDisorders. Access has no counterpart, so there the step only
        // advances the version.
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201603020) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // The cursor tags each source with a DataType code. Problem types 2 and 3 become 1 and 2
          // by subtracting one. Insurance is 3, modalities 5, medications 6. Diagnosis types 1, 2,
          // 0 and 10 become 7, 8, 14 and 15. Picklist items 10, 13, 39, 41 and 12 become 4, 9, 10,
          // 11 and 13. Assessment results are 12.
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            // The function seeds @Values with one row per non-deleted, non-template episode. It
            // then walks the tagged items sorted by EpisodeID and DataType, joining items of the
            // same type with ', ', and writes the running strings whenever EpisodeID changes and
            // once more after the loop. For example, rows (7,5,'A'), (7,5,'B'), (8,6,'C') give
            // episode 7 Modalities 'A, B' and episode 8 Medications 'C'. UNION drops repeated
            // triples, and text past 2000 characters is cut off on assignment.
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER FUNCTION [dbo].[GetConcatenatedItems]()
RETURNS @Values TABLE 
(
   EpisodeID int primary key NOT NULL,
   SecondaryProblems varchar(2000),
   OtherProblems varchar(2000),
   InsuranceCarriers varchar(2000),
   Approaches varchar(2000),
   Modalities varchar(2000),
   Medications varchar(2000),
   Axis1Diagnoses varchar(2000),
   Axis2Diagnoses varchar(2000),
   DischargeCriteria varchar(2000),
   Strengths varchar(2000),
   Weaknesses varchar(2000),
   AssessmentResults varchar(2000),
   Axis4Diagnoses varchar(2000),
   DSM5Diagnoses varchar(2000),
   CorrelatedDisorders varchar(2000)
)
AS
BEGIN
	DECLARE 
	@EpisodeID int,
	@DataType int, 
	@Value varchar(200),	
	@CurrentID int,
	@SecondaryProblems varchar(2000),
	@OtherProblems varchar(2000),
	@InsuranceCarriers varchar(2000),
	@Approaches varchar(2000),
	@Modalities varchar(2000),
	@Medications varchar(2000),
	@Axis1Diagnoses varchar(2000),
	@Axis2Diagnoses varchar(2000),
	@DischargeCriteria varchar(2000),
	@Strengths varchar(2000),
	@Weaknesses varchar(2000),
	@AssessmentResults varchar(2000),
	@Axis4Diagnoses varchar(2000),
	@DSM5Diagnoses varchar(2000),
	@CorrelatedDisorders varchar(2000)

	INSERT INTO @Values (EpisodeID) 
	SELECT Episode.EpisodeID FROM Episode INNER JOIN Patient ON Episode.PatientID = Patient.PatientID
	WHERE (Patient.IsTemplate = 0) AND (Episode.Deleted = 0)

	DECLARE ListCursor CURSOR FOR
	SELECT EpisodeID, ProblemTypeID - 1 AS DataType, ProblemDescription FROM PlanProblem WHERE ProblemTypeID IN (2, 3) AND EpisodeID IN (SELECT EpisodeID FROM @Values) 
	UNION
	SELECT EpisodeID, 3, [Name] FROM EpisodeInsurance WHERE EpisodeID IN (SELECT EpisodeID FROM @Values) 
	UNION
	SELECT EpisodeID, 5, Modality + IsNull(' (' + CPTCode + ')', '') + ' ' + IsNull(Convert(varchar, Frequency) + ' times ' + FrequencyUnit, '') AS Description 
		FROM EpisodeModality WHERE EpisodeID IN (SELECT EpisodeID FROM @Values) 
	UNION
	SELECT EpisodeID, 6, Name + IsNull(' ' + Dosage + ' ' + Frequency, '') AS Description FROM EpisodeMedication 
		WHERE EpisodeID IN (SELECT EpisodeID FROM @Values)
	UNION
	SELECT EpisodeID, CASE DiagnosisTypeID WHEN 1 THEN 7 WHEN 2 THEN 8 WHEN 0 THEN 14 WHEN 10 THEN 15 ELSE NULL END, Description + ' (' + LegalCode + ')' AS Description FROM PlanDiagnosis
		WHERE DiagnosisTypeID IN (0, 1, 2, 10) AND EpisodeID IN (SELECT EpisodeID FROM @Values)
	UNION
	SELECT EpisodeID, CASE PickListID WHEN 10 THEN 4 WHEN 13 THEN 9 WHEN 39 THEN 10 WHEN 41 THEN 11 WHEN 12 THEN 13 ELSE Null END, Description 
		FROM EpisodeItem WHERE PickListID IN (10, 13, 39, 41, 12) AND EpisodeID IN (SELECT EpisodeID FROM @Values) 
	UNION
	SELECT EpisodeID, 12, CASE WHEN IsCustom = 1 THEN InstrumentGroup.Description + ': ' ELSE '' END + AssessmentInstrument.ScaleDescription + IsNull(': ' + Convert(varchar, ScoreValue), '') AS Description
		FROM (AssessmentResult INNER JOIN AssessmentInstrument ON AssessmentResult.AssessmentInstrumentID = AssessmentInstrument.AssessmentInstrumentID) INNER JOIN
		InstrumentGroup ON AssessmentInstrument.InstrumentGroupID = InstrumentGroup.InstrumentGroupID
		WHERE  EpisodeID IN (SELECT EpisodeID FROM @Values)
	ORDER BY EpisodeID, DataType
	
	OPEN ListCursor
	FETCH NEXT FROM ListCursor INTO @EpisodeID, @DataType, @Value
	IF (@@FETCH_STATUS = 0)
	BEGIN
		SET @CurrentID = @EpisodeID
		SET @SecondaryProblems  = ''
		SET @OtherProblems = ''
		SET @InsuranceCarriers  = ''
		SET @Approaches  = ''
		SET @Modalities  = ''
		SET @Medications  = ''
		SET @Axis1Diagnoses  = ''
		SET @Axis2Diagnoses  = ''
		SET @DischargeCriteria  = ''
		SET @Strengths  = ''
		SET @Weaknesses  = ''
		SET @AssessmentResults  = ''
		SET @Axis4Diagnoses = ''
		SET @DSM5Diagnoses = ''
		SET @CorrelatedDisorders = ''

		WHILE @@FETCH_STATUS = 0
		BEGIN
			IF (@CurrentID <> @EpisodeID)
			BEGIN
				UPDATE @Values SET SecondaryProblems = @SecondaryProblems, OtherProblems = @OtherProblems, InsuranceCarriers = @InsuranceCarriers
					, Approaches = @Approaches, Modalities = @Modalities, Medications = @Medications, Axis1Diagnoses = @Axis1Diagnoses
					, Axis2Diagnoses = @Axis2Diagnoses, DischargeCriteria = @DischargeCriteria, Strengths = @Strengths, Weaknesses = @Weaknesses
					, AssessmentResults = @AssessmentResults, Axis4Diagnoses = @Axis4Diagnoses, DSM5Diagnoses = @DSM5Diagnoses, CorrelatedDisorders = @CorrelatedDisorders
				 WHERE EpisodeID = @CurrentID

				SET @SecondaryProblems  = ''
				SET @OtherProblems = ''
				SET @InsuranceCarriers  = ''
				SET @Approaches  = ''
				SET @Modalities  = ''
				SET @Medications  = ''
				SET @Axis1Diagnoses  = ''
				SET @Axis2Diagnoses  = ''
				SET @DischargeCriteria  = ''
				SET @Strengths  = ''
				SET @Weaknesses  = ''
				SET @AssessmentResults  = ''
				SET @Axis4Diagnoses = ''
				SET @DSM5Diagnoses = ''
				SET @CorrelatedDisorders = ''
				SET @CurrentID = @EpisodeID				
			END

			IF (@DataType = 1)
			BEGIN
				IF (@SecondaryProblems = '')
					SET @SecondaryProblems = @Value
				ELSE
					SET @SecondaryProblems = @SecondaryProblems + ', ' + @Value
			END
			ELSE IF (@DataType = 2)
			BEGIN
				IF (@OtherProblems = '')
					SET @OtherProblems = @Value
				ELSE
					SET @OtherProblems = @OtherProblems + ', ' + @Value
			END
			ELSE IF (@DataType = 3)
			BEGIN
				IF (@InsuranceCarriers = '')
					SET @InsuranceCarriers = @Value
				ELSE
					SET @InsuranceCarriers = @InsuranceCarriers + ', ' + @Value
			END
			ELSE IF (@DataType = 4)
			BEGIN
				IF (@Approaches = '')
					SET @Approaches = @Value
				ELSE
					SET @Approaches = @Approaches + ', ' + @Value
			END
			ELSE IF (@DataType = 5)
			BEGIN
				IF (@Modalities = '')
					SET @Modalities = @Value
				ELSE
					SET @Modalities = @Modalities + ', ' + @Value
			END
			ELSE IF (@DataType = 6)
			BEGIN
				IF (@Medications = '')
					SET @Medications = @Value
				ELSE
					SET @Medications = @Medications + ', ' + @Value
			END
			ELSE IF (@DataType = 7)
			BEGIN
				IF (@Axis1Diagnoses = '')
					SET @Axis1Diagnoses = @Value
				ELSE
					SET @Axis1Diagnoses = @Axis1Diagnoses + ', ' + @Value
			END
			ELSE IF (@DataType = 8)
			BEGIN
				IF (@Axis2Diagnoses = '')
					SET @Axis2Diagnoses = @Value
				ELSE
					SET @Axis2Diagnoses = @Axis2Diagnoses + ', ' + @Value
			END
			ELSE IF (@DataType = 9)
			BEGIN
				IF (@DischargeCriteria = '')
					SET @DischargeCriteria = @Value
				ELSE
					SET @DischargeCriteria = @DischargeCriteria + ', ' + @Value
			END
			ELSE IF (@DataType = 10)
			BEGIN
				IF (@Strengths = '')
					SET @Strengths = @Value
				ELSE
					SET @Strengths = @Strengths + ', ' + @Value
			END
			ELSE IF (@DataType = 11)
			BEGIN
				IF (@Weaknesses = '')
					SET @Weaknesses = @Value
				ELSE
					SET @Weaknesses = @Weaknesses + ', ' + @Value
			END
			ELSE IF (@DataType = 12)
			BEGIN
				IF (@AssessmentResults = '')
					SET @AssessmentResults = @Value
				ELSE
					SET @AssessmentResults = @AssessmentResults + ', ' + @Value
			END
			ELSE IF (@DataType = 13)
			BEGIN
				IF (@Axis4Diagnoses = '')
					SET @Axis4Diagnoses = @Value
				ELSE
					SET @Axis4Diagnoses = @Axis4Diagnoses + ', ' + @Value
			END
			ELSE IF (@DataType = 14)
			BEGIN
				IF (@DSM5Diagnoses = '')
					SET @DSM5Diagnoses = @Value
				ELSE
					SET @DSM5Diagnoses = @DSM5Diagnoses + ', ' + @Value
			END
			ELSE IF (@DataType = 15)
			BEGIN
				IF (@CorrelatedDisorders = '')
					SET @CorrelatedDisorders = @Value
				ELSE
					SET @CorrelatedDisorders = @CorrelatedDisorders + ', ' + @Value
			END			
			FETCH NEXT FROM ListCursor INTO @EpisodeID, @DataType, @Value
		END

		UPDATE @Values SET SecondaryProblems = @SecondaryProblems, OtherProblems = @OtherProblems, InsuranceCarriers =  @InsuranceCarriers
				, Approaches = @Approaches, Modalities = @Modalities, Medications = @Medications, Axis1Diagnoses = @Axis1Diagnoses
				, Axis2Diagnoses = @Axis2Diagnoses, DischargeCriteria = @DischargeCriteria, Strengths = @Strengths, Weaknesses = @Weaknesses
				, AssessmentResults = @AssessmentResults, Axis4Diagnoses = @Axis4Diagnoses, DSM5Diagnoses = @DSM5Diagnoses, CorrelatedDisorders = @CorrelatedDisorders
			 WHERE EpisodeID = @CurrentID

	END
	CLOSE ListCursor
	DEALLOCATE ListCursor

	RETURN
END");
          }
          // The version writes run on both engines, so an Access database moves past this step
          // without any schema change.
          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201603020;

          Common.CurrentDataProvider.CommitTransaction();

        }

        const string newVersion201607110 = "2016.07.11.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201607110) < 0)
        {
          // Creates the plan history tables parents first and adds each foreign key right after
          // its table, because a constraint can only reference a table that already exists.
          Common.CurrentDataProvider.BeginTransaction();

          // Create Plan Problem History Table
          sqlStmt = @"CREATE TABLE " + dbo + @"[PlanProblemHistory] (
	                PlanProblemHistoryID int IDENTITY(1,1) NOT NULL,
                  HistoryCollectionGUID " + guid + @" NOT NULL,
	                EpisodeID int NOT NULL,
					        GroupID smallint NULL,
					        ProblemNumber smallint NULL,
					        ProblemTypeID smallint NULL,
					        ProblemDescription "+ string255 +@" NULL,
					        StatusChangeDate datetime NULL,
	                CreatedDate datetime NOT NULL,
	                CONSTRAINT [PK_PlanProblemHistory] PRIMARY KEY NONCLUSTERED ( [PlanProblemHistoryID] )
                )";

          // PlanProblemHistory rows belonging to one snapshot share a HistoryCollectionGUID.
          // CreatedDate is required, and the primary key is a nonclustered key on the identity
          // column.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Episode
          sqlStmt = "ALTER TABLE " + dbo + @"PlanProblemHistory ADD CONSTRAINT [FK_PlanProblemHistory_Episode] FOREIGN KEY([EpisodeID]) REFERENCES " + dbo + "[Episode] ([EpisodeID])";

          // Every PlanProblemHistory row must point at an existing Episode.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Problem
          sqlStmt = "ALTER TABLE " + dbo + @"PlanProblemHistory ADD CONSTRAINT [FK_PlanProblemHistory_Problem] FOREIGN KEY([GroupID], [ProblemNumber]) REFERENCES " + dbo + "Problem ([GroupID], [ProblemNumber])";

          // Composite key into Problem. Both columns are nullable, and on SQL Server a row with
          // NULL in either column is not checked against Problem.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Create Plan Definition History Table
          sqlStmt = @"CREATE TABLE " + dbo + @"[PlanDefinitionHistory] (
	                PlanDefinitionHistoryID int IDENTITY(1,1) NOT NULL,
					        PlanProblemHistoryID int NOT NULL,
					        DefinitionDescription text NULL,
					        DefinitionNumber smallint NULL,
	                CONSTRAINT [PK_PlanDefinitionHistory] PRIMARY KEY NONCLUSTERED ( [PlanDefinitionHistoryID] )
                )";
          // Definitions, and below them goals and objectives, each hang off PlanProblemHistoryID,
          // so PlanProblemHistory must already exist at this point.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Plan Problem
          sqlStmt = "ALTER TABLE " + dbo + @"PlanDefinitionHistory ADD CONSTRAINT [FK_PlanDefinitionHistory_PlanProblemHistoryID] FOREIGN KEY([PlanProblemHistoryID]) REFERENCES " + dbo + "[PlanProblemHistory] ([PlanProblemHistoryID])";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Create Plan Goal History Table
          sqlStmt = @"CREATE TABLE " + dbo + @"[PlanGoalHistory] (
	                PlanGoalHistoryID int IDENTITY(1,1) NOT NULL,
					        PlanProblemHistoryID int NOT NULL,
					        GoalDescription " + string255 + @" NULL,
	                CONSTRAINT [PK_PlanGoalHistory] PRIMARY KEY NONCLUSTERED ( [PlanGoalHistoryID] )
                )";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Plan Problem
          sqlStmt = "ALTER TABLE " + dbo + @"PlanGoalHistory ADD CONSTRAINT [FK_PlanGoalHistory_PlanProblemHistoryID] FOREIGN KEY([PlanProblemHistoryID]) REFERENCES " + dbo + "[PlanProblemHistory] ([PlanProblemHistoryID])";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Create Plan Objective History Table
          sqlStmt = @"CREATE TABLE " + dbo + @"[PlanObjectiveHistory] (
	                PlanObjectiveHistoryID int IDENTITY(1,1) NOT NULL,
					        PlanProblemHistoryID int NOT NULL,
					        ObjectiveNumber smallint NULL,
					        ObjectiveDescription " + string255 + @" NULL,
					        EntryDate datetime NULL,
					        TargetDate datetime NULL,
					        NumberOfSessions smallint NULL,
					        IsCritical " + yesNo + @" NOT NULL,
					        PlanObjectiveGUID " + guid + @" NOT NULL,
	                CONSTRAINT [PK_PlanObjectiveHistory] PRIMARY KEY NONCLUSTERED ( [PlanObjectiveHistoryID] )
                )";
          // Objectives carry a required IsCritical boolean and their own PlanObjectiveGUID, which
          // is this table's single guid column.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Plan Problem
          sqlStmt = "ALTER TABLE " + dbo + @"PlanObjectiveHistory ADD CONSTRAINT [FK_PlanObjectiveHistory_PlanProblemHistoryID] FOREIGN KEY([PlanProblemHistoryID]) REFERENCES " + dbo + "[PlanProblemHistory] ([PlanProblemHistoryID])";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Create Plan Intervention Table
          sqlStmt = @"CREATE TABLE " + dbo + @"[PlanInterventionHistory] (
	                PlanInterventionHistoryID int IDENTITY(1,1) NOT NULL,
					        PlanObjectiveHistoryID int NOT NULL,
					        ProviderID int NULL,
					        InterventionNumber smallint NULL,
					        InterventionDescription text NULL,
					        EntryDate datetime NULL,
					        NumberOfSessions smallint NULL,
	                CONSTRAINT [PK_PlanInterventionHistory] PRIMARY KEY NONCLUSTERED ( [PlanInterventionHistoryID] )
                )";
          // Interventions, and homework below, hang off PlanObjectiveHistoryID, so both are
          // created after PlanObjectiveHistory. ProviderID is nullable.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Plan Objective
          sqlStmt = "ALTER TABLE " + dbo + @"PlanInterventionHistory ADD CONSTRAINT [FK_PlanInterventionHistory_PlanObjectiveHistoryID] FOREIGN KEY([PlanObjectiveHistoryID]) REFERENCES " + dbo + "[PlanObjectiveHistory] ([PlanObjectiveHistoryID])";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Provider
          sqlStmt = "ALTER TABLE " + dbo + @"PlanInterventionHistory ADD CONSTRAINT [FK_PlanInterventionHistory_ProviderID] FOREIGN KEY([ProviderID]) REFERENCES " + dbo + "[Provider] ([ProviderID])";
          // The provider link is checked only when ProviderID holds a value.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Create Plan Homework Table
          sqlStmt = @"CREATE TABLE " + dbo + @"[PlanHomeworkHistory] (
	                PlanHomeworkHistoryID int IDENTITY(1,1) NOT NULL,
					        PlanObjectiveHistoryID int NOT NULL,
					        ProviderID int NULL,
					        PlannerNumber smallint NULL,
					        HomeworkNumber smallint NULL,
					        Title " + string255 + @" NULL,
					        DateAssigned datetime NULL,
	                CONSTRAINT [PK_PlanHomeworkHistory] PRIMARY KEY NONCLUSTERED ( [PlanHomeworkHistoryID] )
                )";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Plan Objective
          sqlStmt = "ALTER TABLE " + dbo + @"PlanHomeworkHistory ADD CONSTRAINT [FK_PlanHomeworkHistory_PlanObjectiveHistoryID] FOREIGN KEY([PlanObjectiveHistoryID]) REFERENCES " + dbo + "[PlanObjectiveHistory] ([PlanObjectiveHistoryID])";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Provider
          sqlStmt = "ALTER TABLE " + dbo + @"PlanHomeworkHistory ADD CONSTRAINT [FK_PlanHomeworkHistory_ProviderID] FOREIGN KEY([ProviderID]) REFERENCES " + dbo + "[Provider] ([ProviderID])";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Homework
          sqlStmt = "ALTER TABLE " + dbo + @"PlanHomeworkHistory ADD CONSTRAINT [FK_PlanHomeworkHistory_Homework] FOREIGN KEY([PlannerNumber], [HomeworkNumber]) REFERENCES " + dbo + "Homework ([PlannerNumber], [HomeworkNumber])";
          // Homework history references Homework through the composite (PlannerNumber,
          // HomeworkNumber).
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201607110;

          Common.CurrentDataProvider.CommitTransaction();
        }
        const string newVersion201607120 = "2016.07.12.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201607120) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Create The Clinical Report
          sqlStmt = @"INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Treatment Plan History', @ReportObject, 0, 3, @DataSource)";

          DbParameter[] parameters = new DbParameter[2];
          // ReportObject receives the UTF-8 bytes of the report name as a byte array rather than
          // as a string. The new 'Treatment Plan History' row is non-custom and of type 3.
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Encoding.UTF8.GetBytes("Treatment Plan History"));
          // The data source text is chosen by engine, from the SQL or the Access resource.
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            parameters[1] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.TreatmentPlanHistoryDataSourceSQL);
          }
          else
          {
            parameters[1] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.TreatmentPlanHistoryDataSourceAccess);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201607120;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201608170 = "2016.08.17.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201608170) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Create Plan Review Table
          sqlStmt = @"CREATE TABLE " + dbo + @"[PlanReview] (
	                PlanReviewID int IDENTITY(1,1) NOT NULL,
                  HistoryCollectionGUID " + guid + @" NOT NULL,
	                EpisodeID int NOT NULL,
                  Present text NULL,
					        Notes text NULL,
	                CreatedDate datetime NOT NULL,
	                CONSTRAINT [PK_PlanReview] PRIMARY KEY NONCLUSTERED ( [PlanReviewID] )
                )";

          // PlanReview keeps one review entry per episode snapshot, keyed by
          // HistoryCollectionGUID, with a required CreatedDate.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Relationship to Episode
          sqlStmt = "ALTER TABLE " + dbo + @"PlanReview ADD CONSTRAINT [FK_PlanReview_Episode] FOREIGN KEY([EpisodeID]) REFERENCES " + dbo + "[Episode] ([EpisodeID])";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Update The Clinical Report
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource WHERE Report.Name = 'Treatment Plan History' AND IsCustom = 0 AND ReportTypeID = 3";

          // Rewrites the Treatment Plan History data source from the same two resources the
          // previous step inserted, now that PlanReview exists.
          DbParameter[] parameters = new DbParameter[1];
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.TreatmentPlanHistoryDataSourceSQL);
          }
          else
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.TreatmentPlanHistoryDataSourceAccess);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201608170;

        Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201608190 = "2016.08.19.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201608190) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Update The Clinical Reports
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource WHERE Report.Name IN ('Lightly Formatted', 'Lightly Formatted Concise', 'Richly Formatted ', 'Richly Formatted Concise', 'Classic Richly Formatted', 'Classic Richly Formatted Concise') AND IsCustom = 0 AND ReportTypeID = 3";

          // The six report names are matched exactly as written in the IN list, including the
          // trailing space in 'Richly Formatted '. Only non-custom type 3 rows change.
          DbParameter[] parameters = new DbParameter[1];
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalReportDataSource);
          }
          else
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalReportDataSourceAccessUpdate);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201608190;
         
          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201707120 = "2017.07.12.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201707120) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // FieldExists guards the CellPhone addition, so a database that already has the column
          // skips it instead of failing the step.
          if (!FieldExists("Episode", "CellPhone"))
          {
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"Episode ADD CellPhone " + string50 + " NULL");
          }

          // Update The Clinical Reports
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource WHERE Report.Name IN ('Lightly Formatted', 'Lightly Formatted Concise', 'Richly Formatted ', 'Richly Formatted Concise', 'Classic Richly Formatted', 'Classic Richly Formatted Concise') AND IsCustom = 0 AND ReportTypeID = 3";

          // The same six reports get the 17_1 data source texts, chosen by engine.
          DbParameter[] parameters = new DbParameter[1];
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalReportDataSourceSql17_1);
          }
          else
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalReportDataSourceAccess17_1);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          // Update Session Data
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource WHERE Report.Name = 'Session Data' AND IsCustom = 0 AND ReportTypeID = 3";

          // Session Data, and Treatment Plan History below, are refreshed with their 17_1 texts in
          // the same transaction, so the four report changes commit together.
          parameters = new DbParameter[1];
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.SessionReportDataSourceSql17_1);
          }
          else
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.SessionReportDataSourceAccess17_1);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          // Update Treatment Plan History
          sqlStmt = @"UPDATE Report SET DataSource = @DataSource WHERE Report.Name = 'Treatment Plan History' AND IsCustom = 0 AND ReportTypeID = 3";

          parameters = new DbParameter[1];
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.TreatmentPlanHistoryDataSourceSql17_1);
          }
          else
          {
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.TreatmentPlanHistoryDataSourceAccess17_1);
          }

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "15.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201707120;

          Common.CurrentDataProvider.CommitTransaction();
        }


        const string newVersion201712140 = "2017.12.14.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201712140) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Each correction matches on description, DSM 5 and the exact old code, so only rows
          // still holding that code change and rerunning changes nothing. Several descriptions
          // share old codes such as 'F42' or 'F50.8' and are sent to different new codes.
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F34.81' where Description = 'Disruptive mood dysregulation disorder' and DSM = 5 AND ICD10Code =  'F34.8'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F42.4' where Description = 'Excoriation (Skin-Picking) Disorder' and DSM = 5 AND ICD10Code =  'L98.1'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F64.0' where Description = 'Gender Dysphoria in Adolescents and Adults' and DSM = 5 AND ICD10Code =  'F64.1'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F42.3' where Description = 'Hoarding Disorder' and DSM = 5 AND ICD10Code =  'F42'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F42.2' where Description = 'Obsessive-Compulsive Disorder' and DSM = 5 and ICD10Code =  'F42'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F32.89' where Description = 'Other Specified Depressive Disorder' and DSM = 5 and ICD10Code =  'F32.8'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
     
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F50.89' where Description = 'Other Specified Feeding or Eating Disorder' and DSM = 5 and ICD10Code =  'F50.8'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
     
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F42.8' where Description = 'Other Specified Obsessive-Compulsive and Related Disorder' and DSM = 5  and ICD10Code =  'F42'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
          
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F50.89' where Description = 'Pica, in adults' and DSM = 5 and ICD10Code =  'F50.8'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
       
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F32.81' where Description = 'Premenstrual Dysphoric Disorder' and DSM = 5 and ICD10Code =  'N94.3'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
        
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F80.82' where Description = 'Social (Pragmatic) Communication Disorder' and DSM = 5 and ICD10Code =  'F80.89'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
        
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F42.9' where Description = 'Unspecified Obsessive-Compulsive and Related Disorder' and DSM = 5 and ICD10Code =  'F42'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
        
          sqlStmt =
            @"Update Diagnosis set ICD10Code =  'F50.89' where Description = 'Avoidant/restrictive food intake disorder' and DSM = 5 and ICD10Code =  'F50.8'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
        
          // From this step DbMinEXEVersion becomes 17.1.0.0.
          DatabaseConnect.DbMinEXEVersion = "17.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201712140;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion201803090 = "2018.03.09.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201803090) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Matches both spellings of the binge-eating description, in either form, as long as the
          // row is DSM 5 and still has 'F50.8'.
          sqlStmt = @"Update Diagnosis set ICD10Code =  'F50.81' where (Description = 'Binge-eating disorder' or Description = 'Binge Eating Disorder') and DSM = 5 and ICD10Code =  'F50.8'";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
        
          DatabaseConnect.DbMinEXEVersion = "19.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201803090;
          
          Common.CurrentDataProvider.CommitTransaction();
        }

        // Adds remission and imposed-on-another variants of substance and factitious codes by
        // copying rows through a work table tblTemp. The step then recodes the 'No Diagnosis'
        // entry and inserts eight withdrawal rows.
        const string dboVersion = "2019.05.01.0"; 
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, dboVersion) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();
 
          // Removes a tblTemp left from an earlier run. The SELECT throws when the table does not
          // exist, the empty catch swallows that, and the DROP runs only when the SELECT
          // succeeded.
          try
          {
            sqlStmt = @"Select * from " + dbo + @"tblTemp";
            Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

            sqlStmt =
            @"Drop TABLE tblTemp;";

            Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
          }
          catch (Exception)
          {
            
          }

          // SELECT INTO creates tblTemp with Diagnosis's columns and copies each row with a listed
          // base code whose group has no non-custom row with the matching sibling code. For
          // example, a group holding 'F10.10' but no 'F10.11' contributes its 'F10.10' row.
          sqlStmt = string.Concat(@"Select * 
                                into ", dbo, "tblTemp ",
                                    @"FROM Diagnosis DG1
                                WHERE  
	                                (ICD10Code = 'F10.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F10.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F10.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F10.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F11.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F11.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F11.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F11.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F12.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F12.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F12.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F12.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F13.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F13.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F13.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F13.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F14.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F14.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F14.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F14.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F15.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F15.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F15.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F15.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F16.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F16.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F16.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F16.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F17.100' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F17.101' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F17.200' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F17.201' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F18.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F18.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F18.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F18.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F19.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F19.11' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F19.20' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F19.21' AND GroupID = DG1.GroupID AND IsCustom = 0))
                                    OR (ICD10Code = 'F68.10' AND NOT EXISTS(SELECT ICD10Code FROM Diagnosis WHERE ICD10Code = 'F68.A' AND GroupID = DG1.GroupID AND IsCustom = 0));");
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Turns the six-character copies into remission rows. DiagnosisNumber and OrderNumber
          // shift by 900, the description gains a suffix, ICD9Code is cleared, and the last
          // character becomes '1'. For example, 'F10.10' keeps 'F10.1' and becomes 'F10.11', and
          // DiagnosisNumber 12 becomes 912.
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            sqlStmt = "Update " + dbo + @"tblTemp set DiagnosisNumber = DiagnosisNumber + 900, Ordernumber = OrderNumber + 900, Description = Description + ', in early or sustained remission', ICD9Code = NULL, ICD10Code = substring(ICD10Code, 1, 5) + '1'
	                            WHERE (ICD10Code IN ('F10.10', 'F10.20', 'F11.10', 'F11.20', 'F12.10', 'F12.20', 'F13.10', 'F13.20', 'F14.10', 'F14.20', 'F15.10', 'F15.20', 'F16.10', 'F16.20', 'F17.10', 'F17.20', 'F18.10', 'F18.20', 'F19.10', 'F19.20'));";
          }
          else
          {
            // Access gets the same transformation with Left instead of substring: Left(ICD10Code,
            // 5) keeps the first five characters.
            sqlStmt = "Update " + dbo + @"tblTemp set DiagnosisNumber = DiagnosisNumber + 900, Ordernumber = OrderNumber + 900, Description = Description + ', in early or sustained remission', ICD9Code = NULL, ICD10Code = Left(ICD10Code, 5) + '1'
	                            WHERE (ICD10Code IN ('F10.10', 'F10.20', 'F11.10', 'F11.20', 'F12.10', 'F12.20', 'F13.10', 'F13.20', 'F14.10', 'F14.20', 'F15.10', 'F15.20', 'F16.10', 'F16.20', 'F17.10', 'F17.20', 'F18.10', 'F18.20', 'F19.10', 'F19.20'));";
          }
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Seven-character F17 codes are converted here. For example, 'F17.100' keeps 'F17.10'
          // and becomes 'F17.101'. The 'F17.10' and 'F17.20' entries in the previous IN list never
          // equal these seven-character rows.
          if (Common.DatabaseType == DatabaseType.SQL)
          {
            sqlStmt = "Update " + dbo + @"tblTemp set DiagnosisNumber = DiagnosisNumber + 900, Ordernumber = OrderNumber + 900, Description = Description + ', in early or sustained remission', ICD9Code = NULL, ICD10Code = substring(ICD10Code, 1, 6) + '1'
                                WHERE (ICD10Code IN ('F17.100', 'F17.200'));";
          }
          else
          {
            sqlStmt = "Update " + dbo + @"tblTemp set DiagnosisNumber = DiagnosisNumber + 900, Ordernumber = OrderNumber + 900, Description = Description + ', in early or sustained remission', ICD9Code = NULL, ICD10Code = Left(ICD10Code, 6) + '1'
                                WHERE (ICD10Code IN ('F17.100', 'F17.200'));";
          }
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // F68.10 copies become 'F68.A' with ' imposed on another' appended. DiagnosisNumber
          // shifts by 900 but OrderNumber does not, and ICD9Code becomes an empty string rather
          // than NULL.
          sqlStmt =
            @"Update " + dbo + @"tblTemp set DiagnosisNumber = DiagnosisNumber + 900, Description = Description + ' imposed on another', ICD9Code = '', ICD10Code = 'F68.A' WHERE  (ICD10Code IN ('F68.10'));";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Inserts the converted rows whose key (GroupID, ProblemNumber, DiagnosisTypeID,
          // DiagnosisNumber) is not yet in Diagnosis. The LEFT JOIN with Diagnosis.GroupID IS NULL
          // keeps only unmatched rows, and DISTINCT collapses identical copies.
          sqlStmt = @"Insert into Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, ICD9Code, IsCustom, ICD10Code, DSM)  Select DISTINCT tblTemp.GroupID, tblTemp.ProblemNumber, tblTemp.DiagnosisTypeID, tblTemp.DiagnosisNumber, tblTemp.OrderNumber, tblTemp.Description, tblTemp.ICD9Code, tblTemp.IsCustom, tblTemp.ICD10Code, tblTemp.DSM FROM tblTemp LEFT JOIN Diagnosis ON tblTemp.GroupID = Diagnosis.GroupID AND tblTemp.ProblemNumber = Diagnosis.ProblemNumber AND tblTemp.DiagnosisTypeID = Diagnosis.DiagnosisTypeID AND tblTemp.DiagnosisNumber = Diagnosis.DiagnosisNumber WHERE Diagnosis.GroupID IS NULL ;";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt =
            @"Drop TABLE tblTemp;";

          // tblTemp is needed only by the insert above and is dropped here, so the next run's
          // probe finds no table.
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Moves the avoidant/restrictive food intake entry from 'F50.89', the code the earlier
          // correction step gave it, to 'F50.82'.
          sqlStmt = @"Update Diagnosis Set ICD10Code = 'F50.82' where ICD10Code = 'F50.89' and Description = 'Avoidant/restrictive food intake disorder';";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Recodes the GroupID -1 'No Diagnosis' rows of type 2 as type 0, DSM 5, 'Z03.89'. On
          // SQL Server the right-hand sides read the row's old values, so DiagnosisTypeID still
          // counts as 2. For example, ProblemNumber -10 and DiagnosisNumber 50 give -1 - 10 + 2 +
          // 50 = 41 for both DiagnosisNumber and OrderNumber.
          sqlStmt = @"Update Diagnosis SET DiagnosisTypeID = 0, 
                                                  DiagnosisNumber = (GroupID + ProblemNumber + DiagnosisTypeID + DiagnosisNumber), 
                                                  OrderNumber = (GroupID + ProblemNumber + DiagnosisTypeID + DiagnosisNumber), 
                                                  ICD10Code = 'Z03.89', 
                                                  DSM = 5 
                                              WHERE DiagnosisTypeID = 2 and ICD9Code = 'V71.09' and Description = 'No Diagnosis' AND (GroupID = -1)";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          // Adds eight fixed withdrawal rows, numbered 802 to 809, under the -1/-10 key, with DSM
          // given as the text '5'. There is no existence check, so the version guard is what
          // prevents repeats.
          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 802, 802, 'Cannabis Withdrawal, Without use disorder ', 0, 'F12.93', '5');";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 803, 803, 'Cannabis Withdrawal, With moderate or severe use disorder', 0, 'F12.23', '5'); ";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 804, 804, 'Opioid Withdrawal, Without use disorder ', 0, 'F11.93', '5'); ";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 805, 805, 'Sedative, Hypnotic, or Anxiolytic Withdrawal, Without perceptual disturbances, Without use disorder', 0, 'F13.939', '5');";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 806, 806, 'Sedative, Hypnotic, or Anxiolytic Withdrawal, With perceptual disturbances, Without use disorder', 0, 'F13.932', '5'); ";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 807, 807, 'Amphetamine or Other Stimulant Withdrawal, Without use disorder', 0, 'F15.93', '5'); ";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 808, 808, 'Other (or Unknown) Substance Withdrawal, Without use disorder', 0, 'F19.939', '5'); ";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          sqlStmt = @"INSERT INTO Diagnosis (GroupID, ProblemNumber, DiagnosisTypeID, DiagnosisNumber, OrderNumber, Description, isCustom, ICD10Code, DSM) VALUES (-1, -10, 0, 809, 809, 'Sedative, Hypnotic, or Anxiolytic Withdrawal Delirium, Without use disorder', 0, 'F13.931', '5');";

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          DatabaseConnect.DbMinEXEVersion = "19.1.0.0";
          DatabaseConnect.DatabaseVersion = dboVersion;
       
          Common.CurrentDataProvider.CommitTransaction();

        }

        const string newVersion201905150 = "2019.05.15.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201905150) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Any episode still without a DSM value now gets 5, and the "DSM Mode" default in the
          // "Default" section becomes 5, replacing the 4 written by the earlier DSM step.
          sqlStmt = "UPDATE Episode SET DSM = 5 WHERE DSM IS NULL";
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt);

          //set global setting
          var theradexSetting = new Setting("Setting");
          theradexSetting.SetValue("Default", "DSM Mode", 5);

          DatabaseConnect.DbMinEXEVersion = "19.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201905150;

          Common.CurrentDataProvider.CommitTransaction();
        }


        const string newVersion201906170 = "2019.06.17.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion201906170) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Update The Clinical Reports
          sqlStmt = @"UPDATE Report SET ReportObject = @ReportObject WHERE LTRIM(RTRIM(Report.Name)) = @ReportName AND IsCustom = 0 AND ReportTypeID = 3";

          // Replaces ReportObject on six non-custom type 3 reports with resource content. Names
          // are trimmed on both sides before comparing, so a stored name with surrounding spaces
          // still matches.
          DbParameter[] parameters = new DbParameter[2];
          // One two-slot array is reused for all six updates: both slots get new parameters before
          // every execute, so no value carries over from one report to the next.
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.LightlyFormatted);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@ReportName", "Lightly Formatted");
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.LightlyFormattedConcise);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@ReportName", "Lightly Formatted Concise");
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.RichlyFormatted);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@ReportName", "Richly Formatted");
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.RichlyFormattedConcise);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@ReportName", "Richly Formatted Concise");
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.ClassicRichlyFormatted);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@ReportName", "Classic Richly Formatted");
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.ClassicRichlyFormattedConcise);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@ReportName", "Classic Richly Formatted Concise");
          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "19.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion201906170;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion202007070 = "2020.07.07.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion202007070) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // The DEFAULT 0 gives existing reports a value, which a NOT NULL column needs when it is
          // added to a table that already has rows.
          Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"Report ADD Hidden " + yesNo + @" NOT NULL DEFAULT 0");

          DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion202007070;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion202007100 = "2020.07.10.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion202007100) < 0)
        {
            Common.CurrentDataProvider.BeginTransaction();

            // Each SOAP column is added by its own ALTER as nullable unbounded text. The table
            // name is bracketed in both engines.
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[Session] ADD [SoapSubjective] "+ nvarChar + @" NULL");
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[Session] ADD [SoapObjective] " + nvarChar + @" NULL");
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[Session] ADD [SoapAssessment] " + nvarChar + @" NULL");
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[Session] ADD [SoapPlan] " + nvarChar + @" NULL");

            DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
            DatabaseConnect.DatabaseVersion = newVersion202007100;

            Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion202007150 = "2020.07.15.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion202007150) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Adds AppointmentNote to Session as nullable unbounded text.
          Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[Session] ADD [AppointmentNote] " + nvarChar + @" NULL");

          DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion202007150;

          Common.CurrentDataProvider.CommitTransaction();
        }

        // Update for Insurance fields
        string minimumVersion = MinimumDBVersion;
        // This step's target comes from MinimumDBVersion and is compared like the constants. It
        // adds four nullable insurance columns to EpisodeInsurance.
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, minimumVersion) < 0)
        {
            Common.CurrentDataProvider.BeginTransaction();

            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[EpisodeInsurance] ADD [InsuranceId] " + string50 + @" NULL");
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[EpisodeInsurance] ADD [GroupNumber] " + string50 + @" NULL");
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[EpisodeInsurance] ADD [PolicyOwnersName] " + string50 + @" NULL");
            // PolicyOwnersDateOfBirth uses the shared date type, which is datetime on both
            // engines.
            Common.CurrentDataProvider.ExecuteCommand(@"ALTER TABLE " + dbo + @"[EpisodeInsurance] ADD [PolicyOwnersDateOfBirth] " + date + @" NULL");

            DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
            DatabaseConnect.DatabaseVersion = minimumVersion;

            Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion202007200 = "2020.07.20.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion202007200) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          // Insert The Billing Report
          sqlStmt = @"INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Billing Report', @ReportObject, 0, 2, @DataSource)";

          // The Billing Report row is non-custom, of type 2, and takes the same resource texts on
          // both engines.
          DbParameter[] parameters = new DbParameter[2];
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.BillingReport);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.BillingReportDataSource);

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion202007200;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion202007270 = "2020.07.27.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion202007270) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          string reportName = "SOAP Report";
          // Insert The SOAP Report
          sqlStmt = @"INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES (@ReportName, @ReportObject, 0, 3, @DataSource)";

          // The report name is kept in a variable and bound as @ReportName along with the report
          // object and data source.
          DbParameter[] parameters = new DbParameter[3];
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportName", reportName);
          parameters[1] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.SoapReport);
          parameters[2] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.SoapReportDataSourceSQL);

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion202007270;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion202012100 = "2020.12.10.0";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion202012100) < 0)
        {
          Common.CurrentDataProvider.BeginTransaction();

          string reportName = "SOAP Report";

          // Delete The SOAP Report
          sqlStmt = @"DELETE FROM Report WHERE Name = @ReportName";

          // Deletes every report named 'SOAP Report', with no IsCustom or type filter. A database
          // that passes both this step and the previous one ends with no report of that name.
          DbParameter[] parameters = new DbParameter[1];
          parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportName", reportName);

          Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

          DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
          DatabaseConnect.DatabaseVersion = newVersion202012100;

          Common.CurrentDataProvider.CommitTransaction();
        }

        const string newVersion202012101 = "2020.12.10.1";
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, newVersion202012101) < 0)
        {
            Common.CurrentDataProvider.BeginTransaction();

            // Insert The ClinicalSOAP report
            sqlStmt = @"INSERT INTO Report (Name, ReportObject, IsCustom, ReportTypeID, DataSource) VALUES ('Clinical SOAP', @ReportObject, 0, 3, @DataSource)";

            // Inserts the non-custom type 3 'Clinical SOAP' report. Its ReportObject comes from a
            // single resource, and its data source is chosen by engine below.
            DbParameter[] parameters = new DbParameter[2];
            parameters[0] = Common.CurrentDataProvider.CreateParameter("@ReportObject", Properties.Resource.ClinicalSOAP);

            if (Common.DatabaseType == DatabaseType.SQL)
            {
                parameters[1] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalSoapReportDataSourceSQL);
            }
            else
            {
                parameters[1] = Common.CurrentDataProvider.CreateParameter("@DataSource", Properties.Resource.ClinicalSoapReportDataSourceAccess);
            }

            Common.CurrentDataProvider.ExecuteCommand(sqlStmt, parameters);

            DatabaseConnect.DbMinEXEVersion = "20.1.0.0";
            DatabaseConnect.DatabaseVersion = newVersion202012101;

            Common.CurrentDataProvider.CommitTransaction();
        }

        // The final target comes from DBUpgradeVersion. This step adds the update-check setting
        // only when it is absent, so an existing value is never overwritten.
        string clinicalVersion = DBUpgradeVersion;
        if (DatabaseConnect.CompareVersion(DatabaseConnect.DatabaseVersion, clinicalVersion) < 0)
        { 
            Common.CurrentDataProvider.BeginTransaction();

            // SQL Server does the check and the insert in one T-SQL batch using local variables.
            // The value is 'False' when more than one provider has IsActive = 1 and 'True'
            // otherwise. For example, three active providers give 'False', and one or none give
            // 'True'.
            if (Common.DatabaseType == DatabaseType.SQL)
            {
                // First create entry and set value if needed.
                sqlStmt = @"
                            DECLARE @settingEntryCount int;
                            DECLARE @activeProviderCount int;
                            SELECT @settingEntryCount = COUNT(*) FROM Setting WHERE Section = 'General' AND Entry = 'Check for Application Updates Enabled';

                            IF @settingEntryCount = 0 
                            BEGIN
                                SELECT @activeProviderCount = COUNT(*) FROM Provider WHERE IsActive = 1;
                                IF @activeProviderCount > 1
                                BEGIN
                                  INSERT INTO Setting (Section, Entry, Value) VALUES ('General', 'Check for Application Updates Enabled', 'False')
                                END
                                ELSE
                                BEGIN
                                  INSERT INTO Setting (Section, Entry, Value) VALUES ('General', 'Check for Application Updates Enabled', 'True')
                                END
                            END
                           ";
                Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
            }
            else // access
            {
                // First create entry and set value if needed.
                sqlStmt = @"SELECT Count(*) FROM Setting WHERE [Section] = 'General' AND [Entry] = 'Check for Application Updates Enabled'";
                // Access does the same work through separate scalar queries and an insert, run
                // only when the Setting entry is missing.
                if ((int)Common.CurrentDataProvider.ExecuteScalar(sqlStmt) == 0)
                {
                    // IsActive <> 0 counts active providers on Access, where a Yes value is stored
                    // as -1 rather than 1.
                    sqlStmt = @"SELECT COUNT(*) FROM Provider WHERE [IsActive] <> 0";
                    int providerCount = (int)Common.CurrentDataProvider.ExecuteScalar(sqlStmt);

                    // Only the literal 'False' or 'True', picked from the provider count, is
                    // joined into the statement text.
                    sqlStmt = @"INSERT INTO Setting ([Section], [Entry], [Value]) VALUES ('General', 'Check for Application Updates Enabled', '" + (providerCount > 1 ? "False" : "True") + "')";
                    Common.CurrentDataProvider.ExecuteCommand(sqlStmt);
                }
            }

            DatabaseConnect.DbMinEXEVersion = "21.1.0.0";
            DatabaseConnect.DatabaseVersion = clinicalVersion;

            Common.CurrentDataProvider.CommitTransaction();
        }
      }
      catch (Exception ex)
      {
        // The abort runs only when a transaction is open, so a failure while no step's transaction
        // is active skips it. Steps committed earlier stay committed, and a later run resumes
        // after the last one that succeeded.
        if (Common.CurrentDataProvider.CurrentTransaction != null)
        {
          Common.CurrentDataProvider.AbortTransaction();
        }

        // The rethrown exception carries the original message followed by the last text held in
        // sqlStmt.
        throw new Exception(ex.Message + "\r\n\r\n was caused by this statement:\r\n\r\n" + sqlStmt);
      }

      // Reached only when every step the database needed has succeeded. Failures surface as
      // exceptions, so this method never returns false.
      return true;
    }
  }
}
