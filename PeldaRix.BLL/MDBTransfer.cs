/*
 * Copies a PeldaRix Access (MDB) file into the current SQL Server database. ConnectToFile must run
 * first: it opens the file through the Jet OLE DB provider and checks its DBVersion setting,
 * leaving _sourceProvider ready for reading. TransferData then empties a set of destination tables
 * and copies a fixed list of tables one at a time through TransferTable. It reports progress
 * through the InitializeMeter and SetMeter events. TransferTable takes its column list from the
 * destination schema via FieldNames and reads each value from the source under the same column
 * name.
 */
using System;
using System.Data;
using FENRERA.Data.DataProviders;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using PeldaRix.Common;
using FENRERA.Data;

namespace PeldaRix.BLL
{
    /// <summary>
    /// This class is used to transfer the data from an MDB into a SQL Server database
    /// </summary>
    public class MDBTransfer : DataCopier
    {
        #region Event Handlers

        /// <summary>
        /// Raised once before copying, with max set to the number of tables to copy and a label for
        /// the meter.
        /// </summary>
        public delegate void InitializeMeterEventHandler(object sender, int max, string description);
        public virtual event InitializeMeterEventHandler InitializeMeter;

        /// <summary>
        /// Raised after each table finishes, with position counting up from 1 to the max passed to
        /// InitializeMeter.
        /// </summary>
        public delegate void SetMeterEventHandler(object sender, int position);
        public virtual event SetMeterEventHandler SetMeter;

        #endregion

        #region Public Methods

        /// <summary>
        /// Connects to a new access file
        /// </summary>
        /// <param name="fileName">Access file to connect to</param>
        /// <param name="errorMessage">Error message if connection failed</param>
        /// <returns>True if connected, false if failure</returns>
        public bool ConnectToFile(string fileName, string password, out string errorMessage)
        {
            #region Local variable

            // The file name and password are placed directly into the connection string.
            string connectionString =
            "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Persist Security Info=False;Jet OLEDB:Database Password=" + password;

            #endregion

            // Replaces any earlier source; TransferTable reads from this provider afterwards.
            _sourceProvider = new AccessDataProvider(connectionString);

            // Try to connect
            if (!_sourceProvider.TestConnection(out errorMessage))
            {
                // errorMessage is left as TestConnection set it.
                return false;
            }

            // A file without a Setting table is rejected as not being a PeldaRix database.
            if (TableExists("Setting"))
            {                
               var reader = _sourceProvider.ExecuteReader(CommandType.Text, "SELECT Value FROM Setting WHERE Entry = 'DBVersion'");
               // Stays empty when there is no DBVersion row, and then shows as empty in the error
               // message below.
               var dbVersion = "";
               if (reader.Read())
               {
                   dbVersion = reader.GetString(0);

               }

                // The file is accepted for any CompareVersion result other than -1 against the
                // minimum 2020.07.16.0. On this path errorMessage keeps the value TestConnection
                // gave it.
                if (DatabaseConnect.CompareVersion(dbVersion, "2020.07.16.0") != -1)
                { 
                    return true;
                }

                errorMessage = "Invalid version of a PeldaRix database file.  Minimum DBVersion of 2020.07.16.0 required.  Current MDB DBVersion is " + dbVersion + ".";
                return false;
                
            }
            else
            {
                errorMessage = "Not a valid Peldarix" ;
                return false;
            }

            
        }

        /// <summary>
        /// Copies data from the MDB file into the current database
        /// </summary>
        public void TransferData()
        {
            #region Clear Existing Patient Data

            // Child rows are removed before their parents: Episode before Patient, PickListValue
            // before PickList, Field before FieldCategory, and AssessmentInstrument before
            // InstrumentGroup.
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Episode");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Patient");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Field");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM FieldCategory");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PickListValue");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PickList");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM AssessmentInstrument");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM InstrumentGroup");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Diagnosis");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM HomeworkProblem");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM ICD9Diagnosis");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Medication");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Modality");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Insurance");
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Setting");
            #endregion

            #region Copy Data

            // The key is the table name, and the value says whether the table has an identity
            // column whose source values must be kept. Tables are added parents first, for example
            // PickList before PickListValue and Patient and Provider before Episode. The loop
            // below copies them in the dictionary's enumeration order. Add throws on a repeated
            // name, so each table can appear only once.
            Dictionary<string, bool> tableNames = new Dictionary<string, bool>();
            tableNames.Add("Setting", false);
            tableNames.Add("PickList", true);
            tableNames.Add("PickListValue", true);
            tableNames.Add("Patient", true);
            tableNames.Add("Provider", true);
            tableNames.Add("Appointment", true);
            tableNames.Add("Team", true);
            tableNames.Add("ProviderTeam", false);
            tableNames.Add("Episode", true);
            tableNames.Add("EpisodeFile", true);
            tableNames.Add("EpisodeEvaluation", true);
            tableNames.Add("EpisodeModality", true);
            tableNames.Add("EpisodeItem", true);
            tableNames.Add("EpisodeInsurance", true);
            tableNames.Add("InsuranceAuthorization", true);
            tableNames.Add("EpisodeMedication", true);
            tableNames.Add("CareLevel", true);
            tableNames.Add("AccessLog", true);
            tableNames.Add("InstrumentGroup", true);
            tableNames.Add("AssessmentInstrument", true);
            tableNames.Add("AssessmentResult", true);
            tableNames.Add("AddictionAssessment", true);
            tableNames.Add("EpisodeDisclosure", true);
            tableNames.Add("RequestedAmendment", true);
            tableNames.Add("AddictionStage", true);
            tableNames.Add("PlanDiagnosis", true);
            tableNames.Add("PlanProblem", true);
            tableNames.Add("PlanDefinition", true);
            tableNames.Add("PlanGoal", true);
            tableNames.Add("PlanObjective", true);
            tableNames.Add("PlanHomework", true);
            tableNames.Add("PlanIntervention", true);
            tableNames.Add("PlanReview", true);
            tableNames.Add("Session", true);
            tableNames.Add("SessionProblem", true);
            tableNames.Add("SessionAmendment", true);
            tableNames.Add("SessionInterventionNote", true);
            tableNames.Add("SessionPresentationNote", true);
            tableNames.Add("ObjectiveRating", true);
            tableNames.Add("SessionProvider", true);
            tableNames.Add("SessionModality", true);
            tableNames.Add("BiopsychosocialHistory", true);
            tableNames.Add("BiopsychosocialDevelopmentalHistory", true);
            tableNames.Add("BiopsychosocialFamilyMember", true);
            tableNames.Add("BiopsychosocialHospitalization", true);
            tableNames.Add("BiopsychosocialLabTest", true);
            tableNames.Add("BiopsychosocialPriorHistory", true);
            tableNames.Add("BiopsychosocialSocioEconomicHistory", true);
            tableNames.Add("BiopsychosocialSubstanceUseHistory", true);
            tableNames.Add("BiopsychosocialSymptom", true);
            tableNames.Add("FieldCategory", true);
            tableNames.Add("Field", true);
            tableNames.Add("FieldValue", true);
            tableNames.Add("Planner", false);
            tableNames.Add("ProblemGroup", false);
            tableNames.Add("Problem", false);
            tableNames.Add("BehavioralDefinition", false);
            tableNames.Add("PresentationGroup", false);
            tableNames.Add("PresentationNote", false);
            tableNames.Add("Goal", false);
            tableNames.Add("Diagnosis", false);
            tableNames.Add("Objective", false);
            tableNames.Add("Intervention", false);
            tableNames.Add("ObjectiveIntervention", false);
            tableNames.Add("InterventionNote", false);
            tableNames.Add("Homework", false);
            tableNames.Add("HomeworkProblem", false);
            tableNames.Add("PlanProblemHistory", true);
            tableNames.Add("PlanDefinitionHistory", true);
            tableNames.Add("PlanGoalHistory", true);
            tableNames.Add("PlanObjectiveHistory", true);
            tableNames.Add("PlanHomeworkHistory", true);
            tableNames.Add("PlanInterventionHistory", true);
            tableNames.Add("DeletedEvent", true);
            tableNames.Add("PatientOutlookLink", true);
            tableNames.Add("ScreenLayout", true);
            tableNames.Add("ICD9Diagnosis", true);
            tableNames.Add("Insurance", true);
            tableNames.Add("Medication", true);
            tableNames.Add("Modality", true);
            tableNames.Add("OutcomeCriteria", true);
            tableNames.Add("OutcomeCriteriaEpisode", true);
            tableNames.Add("PatientFilter", true);
            tableNames.Add("FilterItem", true);

            // With the 84 entries above, the meter is set up with max 84 and then moved to 1, 2,
            // and so on up to 84.
            if (InitializeMeter != null)
            {
                InitializeMeter(this, tableNames.Count, "Transfering data");
            }
            // Starts at 1 so the last table reports a position equal to Count.
            var position = 1;

            foreach (KeyValuePair<string, bool> kvp in tableNames)
            {
                TransferTable(kvp.Key, kvp.Value);
                if (SetMeter != null)
                {
                    SetMeter(this, position);
                }

                position += 1;
            }

            // Activation codes are not kept from the copied providers: every Provider row ends
            // with ActivationCode null.
            Common.CurrentDataProvider.ExecuteCommand("UPDATE Provider SET ActivationCode = null WHERE ActivationCode IS NOT NULL");
            #endregion
        }

        #region Private Methods



        /// <summary>
        /// Copies a table to the destination
        /// </summary>
        /// <param name="tableName">Name of the table to copy</param>
        /// <param name="hasAutoincrement">Does the table have an autoincrement field</param>
        /// <param name="whereClause">Where clause for the table when selecting rows to copy</param>
        private void TransferTable(string tableName, bool hasAutoincrement, string whereClause = null)
        {
            #region Local variables

            string selectString;
            string insertStatement;
            List<string> fieldNames;
            int counter;

            #endregion

            // The table name is bracketed for Jet. whereClause, when given, is appended as raw SQL
            // text; TransferData never passes one.
            selectString = "SELECT * FROM [" + tableName + "]";

            if (whereClause != null)
            {
                selectString = selectString + " WHERE " + whereClause;
            }

            using (IDataReader sourceReader = _sourceProvider.ExecuteReader(CommandType.Text, selectString))
            {
                #region Create the insert statement

                // Columns come from the destination, so source columns the destination lacks are
                // skipped. Each destination column must also exist in the source, because its
                // value is read by name.
                fieldNames = FieldNames(tableName);
                insertStatement = "INSERT INTO [" + tableName + "] (";

                // Fields
                foreach (string fieldName in fieldNames)
                {
                    insertStatement = insertStatement + "[" + fieldName + "], ";
                }

                // Trims the trailing comma and space; for example, columns A and B give INSERT
                // INTO [T] ([A], [B]) VALUES (@A, @B) once both loops finish.
                insertStatement = insertStatement.Substring(0, insertStatement.Length - 2) + ")";

                // Parameters
                insertStatement = insertStatement + " VALUES (";
                foreach (string fieldName in fieldNames)
                {
                    insertStatement = insertStatement + "@" + fieldName + ", ";
                }

                insertStatement = insertStatement.Substring(0, insertStatement.Length - 2) + ")";

                // Identity values are inserted explicitly so copied keys match the source and rows
                // that refer to them stay valid. SQL Server allows IDENTITY_INSERT ON for only one
                // table at a time in a session, so it is switched OFF after each table.
                if (hasAutoincrement)
                {
                    Common.CurrentDataProvider.ExecuteCommand("SET IDENTITY_INSERT " + tableName + " ON");
                }

                #endregion

                while (sourceReader.Read())
                {
                    #region Set up the parameters

                    List<SqlParameter> parameters = new List<SqlParameter>();

                    foreach (string fieldName in fieldNames)
                    {
                        // Image columns get an explicit SqlDbType.Image, because a DBNull value
                        // would otherwise produce a parameter typed nvarchar, which SQL Server
                        // will not convert to image.
                        if (fieldName == "SignatureImage" || fieldName == "ImageValue")
                        {
                            // The source ordinal is looked up by name, so the column order of the
                            // two tables does not matter.
                            if (sourceReader.IsDBNull(sourceReader.GetOrdinal(fieldName)))
                            {
                                var signatureImageNullParameter = new SqlParameter(fieldName, DBNull.Value);
                                signatureImageNullParameter.SqlDbType = SqlDbType.Image;
                                parameters.Add(signatureImageNullParameter);
                            }
                            else
                            {
                                // Non-null image values come from the reader as byte arrays and
                                // are passed on unchanged.
                                var bytes = (byte[]) sourceReader[fieldName];
                                var signatureImageParameter = new SqlParameter(fieldName, bytes);
                                signatureImageParameter.SqlDbType = SqlDbType.Image;
                                parameters.Add(signatureImageParameter);
                            }
                        }
                        else
                        {
                            // The parameter's SqlDbType is inferred from the value's .NET type, so
                            // a DateTime value yields SqlDbType.DateTime, which the check below
                            // relies on.
                            SqlParameter nextParameter = new SqlParameter(fieldName, sourceReader[fieldName]);

                            // Check for any invalid dates
                            if (nextParameter.SqlDbType == System.Data.SqlDbType.DateTime && sourceReader[fieldName] != DBNull.Value && (DateTime)sourceReader[fieldName] < new DateTime(1753, 1, 1))
                            {
                                // SQL Server datetime starts at 1753-01-01, so earlier source
                                // dates are sent as NULL. For example, 1700-05-01 becomes NULL,
                                // while 1753-01-01 itself is kept because the test is strictly
                                // less than.
                                nextParameter.Value = DBNull.Value;
                            }

                            parameters.Add(nextParameter);
                        }
                    }

                    #endregion

                    // One INSERT per source row, each run as its own command.
                    Common.CurrentDataProvider.ExecuteCommand(insertStatement, parameters.ToArray());
                }

                // Skipped if an insert above throws, since there is no finally block around the
                // loop.
                if (hasAutoincrement)
                {
                    Common.CurrentDataProvider.ExecuteCommand("SET IDENTITY_INSERT " + tableName + " OFF");
                }
            }
        }

        /// <summary>
        /// Returns a list of the field names for a given table
        /// </summary>
        /// <param name="table">Name of the table</param>
        /// <returns>List of field names</returns>
        private List<string> FieldNames(string table)
        {
            List<string> fieldNames = new List<string>();
            // There is no ORDER BY, so column order is whatever the server returns. That is
            // harmless, because the same list builds both the column list and the parameter list.
            // An unknown table name gives an empty list.
            string selectString = "SELECT COLUMN_NAME " +
                " FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @TableName";

            DbParameter parameter = Common.CurrentDataProvider.CreateParameter("@TableName",
                    table);

            // Runs against the destination database, not the Access file.
            using (DbDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text,
                selectString, parameter))
            {
                while (reader.Read())
                {
                    fieldNames.Add(reader.GetString(0));
                }
            }

            return fieldNames;
        }
        #endregion
        #endregion
    }
}
