/*
 * Imports planner libraries from an Access .mdb file into the current database, and deletes
 * planners that were loaded earlier. ImportFile opens the chosen file twice: through an
 * AccessDataProvider kept in _sourceProvider, and as a Simple.Data database kept in _sourceDb. It
 * then picks an importer by which table the file contains. The treatment importer copies whole
 * tables through Simple.Data. The homework and progress note importers read the file's first
 * Planner row, reject duplicates, insert a local Planner row and copy tables inside one
 * transaction on Common.CurrentDataProvider. The delete methods remove child rows before parent
 * rows, and a progress note planner needs its treatment group to exist already.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;
using FENRERA.Data.DataProviders;
using Simple.Data;
using System.Windows.Forms;
using System.Linq;

namespace PeldaRix.BLL
{
    /// <summary>
    /// Lists, deletes and imports the three kinds of planner: treatment (ProblemGroup and its
    /// tables), homework and progress note. The last two share the Planner table and are told apart
    /// by Type 'hmw' or 'prn'.
    /// </summary>
    public class PlannerMaintenance : DataCopier
    {
        /// <summary>
        /// Simple.Data view of the file being imported. It stays null until ImportFile runs, and
        /// the treatment importer reads from it.
        /// </summary>
        private dynamic _sourceDb = null;

        public string ImportFile(string fileName)
        {
            // Jet 4.0 OLE DB connection string for an .mdb file. The same string feeds both the
            // ADO-style provider and the Simple.Data opener below.
            string providerString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Persist Security Info=False";
            _sourceProvider = new AccessDataProvider(providerString);
            _sourceDb = Database.Opener.OpenConnection(providerString, "mdb");

            // The order of the checks decides the type. A file that has ProblemGroup is treated as
            // a treatment planner even if it also has InterventionNote or HomeworkProblem, and
            // InterventionNote wins over HomeworkProblem.
            if (tableExists(_sourceDb.ProblemGroup))
                return ImportTreatmentPlanner();
            if (TableExists("InterventionNote"))
                return ImportProgressNotePlanner();
            if (TableExists("HomeworkProblem"))
                return ImportHomeworkPlanner();
            // Reached only when the file has none of the three marker tables, so nothing has been
            // written locally.
            throw new ApplicationException("An Invalid Planner Library file was selected.  Select a valid file.");
        }

        public DataTable GetTreatmentPlanners()
        {
            // Only the first table of the returned DataSet is used. Its rows carry GroupID and
            // Description, sorted by Description.
            return Common.CurrentDataProvider.ExecuteDataSet("SELECT GroupID, Description FROM ProblemGroup ORDER BY Description").Tables[0];
        }

        public DataTable GetHomeworkPlanners()
        {
            // The Type filter keeps progress note rows out, since both planner kinds live in the
            // Planner table.
            return Common.CurrentDataProvider.ExecuteDataSet("SELECT PlannerNumber, Description FROM Planner WHERE Type = 'hmw' ORDER BY Description").Tables[0];
        }

        public DataTable GetProgressNotePlanners()
        {
            return Common.CurrentDataProvider.ExecuteDataSet("SELECT GroupID, Description FROM Planner WHERE Type = 'prn' ORDER BY Description").Tables[0];
        }

        /// <summary>
        /// Three guard queries run first, and a match in any of them throws before anything is
        /// deleted. Progress note groups, current plan problems and archived plan problems must all
        /// be gone before the treatment group can be removed.
        /// </summary>
        public void DeleteTreatmentPlanner(short groupID)
        {
            DbDataReader reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT GroupID FROM PresentationGroup WHERE GroupID = " + groupID.ToString());
            // Read returns true when at least one row references the group. The reader is closed
            // before the next query reuses the variable.
            bool success = reader.Read();
            reader.Close();
            reader.Dispose();

            if (success)
                throw new ApplicationException("Cannot delete this Treatment Planner because it has a Progress Note planner loaded with it.  Delete that first.");

            reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT GroupID FROM PlanProblem WHERE GroupID = " + groupID.ToString());
            success = reader.Read();
            reader.Close();
            reader.Dispose();

            if (success)
                throw new ApplicationException("Cannot delete this Treatment Planner because it is in use as a Plan Problem.  Delete that first.");

            reader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, "SELECT GroupID FROM PlanProblemHistory WHERE GroupID = " + groupID.ToString());
            success = reader.Read();
            reader.Close();
            reader.Dispose();

            if (success)
                throw new ApplicationException("Cannot delete this Treatment Planner because it is in use as a Plan Problem History/Archive.  Delete that first.");

            string whereClause = " WHERE GroupID = " + groupID.ToString();

            try
            {
                // Child tables are cleared before Problem and ProblemGroup. Any failure aborts the
                // whole transaction and rethrows, so either all eight deletes commit or none do.
                Common.CurrentDataProvider.BeginTransaction();
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM BehavioralDefinition" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Goal" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM ObjectiveIntervention" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Intervention" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Objective" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Diagnosis" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Problem" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM ProblemGroup" + whereClause);
            }
            catch
            {
                Common.CurrentDataProvider.AbortTransaction();
                throw;
            }
            Common.CurrentDataProvider.CommitTransaction();
        }

        /// <summary>
        /// Removes a single problem, with its progress note rows and treatment rows, and leaves the
        /// rest of the group alone. Every delete is keyed on both GroupID and ProblemNumber.
        /// </summary>
        public void DeleteProblem(short groupID, short problemID)
        {
            string whereClause = " WHERE GroupID = " + groupID.ToString() + " AND ProblemNumber = " + problemID.ToString();

            Common.CurrentDataProvider.BeginTransaction();
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PresentationNote" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PresentationGroup" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM InterventionNote" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM BehavioralDefinition" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Goal" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM ObjectiveIntervention" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Intervention" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Objective" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Diagnosis" + whereClause);
            Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Problem" + whereClause);
            Common.CurrentDataProvider.CommitTransaction();
        }

        /// <summary>
        /// Deletes one homework planner by number in a single transaction. Links and homework rows
        /// go first, and the Planner row goes last.
        /// </summary>
        public void DeleteHomeworkPlanner(short plannerNumber)
        {
            try
            {
                Common.CurrentDataProvider.BeginTransaction();
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM HomeworkProblem WHERE PlannerNumber = " + plannerNumber.ToString());
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Homework WHERE PlannerNumber = " + plannerNumber.ToString());
                // HomeworkProblem and Homework rows are removed first. The Type filter leaves a progress-note Planner
                // row with the same PlannerNumber untouched.
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Planner WHERE Type = 'hmw' AND PlannerNumber = " + plannerNumber.ToString());
            }
            catch
            {
                Common.CurrentDataProvider.AbortTransaction();
                throw;
            }
            Common.CurrentDataProvider.CommitTransaction();
        }

        /// <summary>
        /// Removes only the progress note layer of a group. ProblemGroup and its treatment tables
        /// stay, so the treatment planner can still be used or deleted afterwards.
        /// </summary>
        public void DeleteProgressNotePlanner(short groupID)
        {
            string whereClause = " WHERE GroupID = " + groupID.ToString();

            try
            {
                Common.CurrentDataProvider.BeginTransaction();
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PresentationNote" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM PresentationGroup" + whereClause);
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM InterventionNote" + whereClause);
                // The Type filter matters because a homework Planner row can share the GroupID.
                // Without it that row would be deleted too.
                Common.CurrentDataProvider.ExecuteCommand("DELETE FROM Planner" + whereClause + " AND Type = 'prn'");
            }
            catch
            {
                Common.CurrentDataProvider.AbortTransaction();
                throw;
            }
            Common.CurrentDataProvider.CommitTransaction();
        }

        /// <summary>
        /// Imports every ProblemGroup in the file, with all rows of the related tables. If a group
        /// already exists locally, it either offers a diagnosis upgrade or refuses.
        /// </summary>
        private string ImportTreatmentPlanner()
        {
            dynamic db = Common.GetSimpleData();
            List<PeldaRix.BLL.Model.ProblemGroup> imports = _sourceDb.ProblemGroups.All();

            // Check to see if the planners are already there
            string previouslyImported = null;
            // Builds a display name from every group's description. For example, groups "A" and
            // "B" give "A and B", and that text appears in all messages and in the return value.
            foreach (PeldaRix.BLL.Model.ProblemGroup group in imports)
            {
                if (previouslyImported == null)
                    previouslyImported = group.Description;
                else
                    previouslyImported = previouslyImported + " and " + group.Description;
            }

            // A single group that is already present is enough to take this branch. Nothing is
            // inserted for the other groups in the file.
            if (imports.Any(group => db.ProblemGroups.ExistsByGroupID(group.GroupID)))
            {
                // The upgrade is offered only when the local database has no DiagnosisTypeID 0
                // rows for the first imported group. If such rows exist, the && skips the message
                // box and the import is refused.
                if (!db.Diagnosis.ExistsByGroupIDAndDiagnosisTypeID(imports.First().GroupID, 0) && MessageBox.Show("Would you like to upgrade the " + previouslyImported + " Treatment Planner to include DSM-5 diagnoses?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Only diagnoses of type 0 are copied during an upgrade. All other tables stay
                    // as they are locally.
                    List<PeldaRix.BLL.Model.Diagnosis> diagnoses = _sourceDb.Diagnosis.FindAllByDiagnosisTypeID(0);

                    foreach (PeldaRix.BLL.Model.Diagnosis diagnosis in diagnoses)
                    {
                        // OrderNumber is seeded from DiagnosisNumber, so diagnosis 7 gets order 7.
                        diagnosis.OrderNumber = diagnosis.DiagnosisNumber;
                    }

                    db.Diagnosis.Insert(diagnoses);
                    return previouslyImported + " Treatment Planner";
                }
                // Reached when the user answers No, or when the type 0 diagnoses are already
                // present.
                throw new ApplicationException("The library \"" + previouslyImported + "\" has already been imported.");
            }

            // No transaction is used here. ProblemGroup rows go in first, and a failure at any
            // later step is undone by deleting each imported group.
            try
            {
                foreach (PeldaRix.BLL.Model.ProblemGroup group in imports)
                 db.ProblemGroups.Insert(group);

                // All() takes every row in the source table, not only rows for the checked groups,
                // so the file is assumed to hold just these groups.
                List<PeldaRix.BLL.Model.Problem> problems = _sourceDb.Problems.All();
                db.Problems.Insert(problems);

                List<PeldaRix.BLL.Model.BehavioralDefinition> definitions = _sourceDb.BehavioralDefinitions.All();
                db.BehavioralDefinitions.Insert(definitions);

                List<PeldaRix.BLL.Model.Goal> goals = _sourceDb.Goals.All();
                db.Goals.Insert(goals);

                List<PeldaRix.BLL.Model.Intervention> interventions = _sourceDb.Interventions.All();
                db.Interventions.Insert(interventions);

                List<PeldaRix.BLL.Model.Objective> objectives = _sourceDb.Objectives.All();
                db.Objectives.Insert(objectives);

                List<PeldaRix.BLL.Model.ObjectiveIntervention> objectiveInterventions = _sourceDb.ObjectiveInterventions.All();
                db.ObjectiveInterventions.Insert(objectiveInterventions);

                List<PeldaRix.BLL.Model.Diagnosis> diagnoses = _sourceDb.Diagnosis.All();
                foreach (PeldaRix.BLL.Model.Diagnosis diagnosis in diagnoses)
                {
                    diagnosis.OrderNumber = diagnosis.DiagnosisNumber;
                }
                db.Diagnosis.Insert(diagnoses);
            }
            catch
            {
                // Try to delete the planners from this attempt
                try
                {
                    foreach (PeldaRix.BLL.Model.ProblemGroup group in imports)
                    {
                        // DeleteTreatmentPlanner runs its own guard queries and transaction for
                        // each group. Errors during this cleanup are swallowed so that the
                        // original exception is the one rethrown.
                        DeleteTreatmentPlanner(group.GroupID);
                    }
                }
                catch { }
                throw;
            }
            return previouslyImported + " Treatment Planner";
        }

        /// <summary>
        /// Imports a homework planner described by the first row of the file's Planner table. The
        /// file's Homework and HomeworkProblem tables are copied under one transaction.
        /// </summary>
        private string ImportHomeworkPlanner()
        {
            IDataReader reader = _sourceProvider.ExecuteReader(CommandType.Text, "SELECT GroupID, Description, PlannerNumber, GroupDescription FROM Planner");
            if (reader.Read() == false)
            {
                reader.Close();
                throw new ApplicationException("No data found in this library.  This appears to be a corrupted planner file.");
            }
            // Column positions follow the SELECT: 0 is GroupID, 1 is Description and 2 is
            // PlannerNumber.
            string plannerDescription = reader.GetString(1);

            // Check to see if the planner is there
            string sql = "SELECT PlannerNumber FROM Planner WHERE PlannerNumber = " + reader.GetInt16(2).ToString() + " AND Type = 'hmw'";
            // A local homework Planner row with the same PlannerNumber means the file was already
            // imported. Both readers are closed before throwing.
            IDataReader checkReader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            if (checkReader.Read())
            {
                checkReader.Close();
                reader.Close();
                throw new ApplicationException("The " + plannerDescription + " Homework Planner has already been imported.");
            }
            checkReader.Close();
            // This is checked before the transaction starts. When the table is present, its rows
            // are copied along with HomeworkProblem.
            bool secondary = TableExists("HomeworkProblem2");

            sql = "INSERT INTO Planner (PlannerNumber, Type, GroupID, Description) VALUES (@PlannerNumber, 'hmw', @GroupID, @Description)";
            // The parameter values are read from the source reader, so they must be built before
            // the reader is closed on the next line.
            DbParameter[] parameters = new DbParameter[3] { 
                Common.CurrentDataProvider.CreateParameter("@PlannerNumber", reader.GetInt16(2)), 
                Common.CurrentDataProvider.CreateParameter("@GroupID", reader.GetInt16(0)), 
                Common.CurrentDataProvider.CreateParameter("@Description", plannerDescription) };
            reader.Close();

            // The Planner insert and all table copies share this transaction, and a failure in any
            // of them aborts and rethrows.
            Common.CurrentDataProvider.BeginTransaction();

            try
            {
                Common.CurrentDataProvider.ExecuteCommand(sql, parameters);
                CopyTable("Homework", new string[] { "PlannerNumber", "HomeworkNumber", "Title", "Goals", "Suggestions", "FileName", "FileObject" }, "");
                CopyTable("HomeworkProblem", new string[] { "GroupID", "HomeworkNumber", "ProblemNumber", "PlannerNumber", "IsPrimaryProblem" }, "", true);
                if (secondary)
                    CopyTable("HomeworkProblem2", "HomeworkProblem", new string[] { "GroupID", "HomeworkNumber", "ProblemNumber", "PlannerNumber", "IsPrimaryProblem" }, "", true);
            }
            catch
            {
                Common.CurrentDataProvider.AbortTransaction();
                throw;
            }
            Common.CurrentDataProvider.CommitTransaction();
            return plannerDescription + " Homework Planner";
        }

        /// <summary>
        /// Imports a progress note planner. It refuses if the same planner number is already loaded
        /// as 'prn', or if its GroupID has no local ProblemGroup, and it names the needed treatment
        /// planner in that message.
        /// </summary>
        private string ImportProgressNotePlanner()
        {
            IDataReader reader = _sourceProvider.ExecuteReader(CommandType.Text, "SELECT GroupID, Description, PlannerNumber, GroupDescription FROM Planner");
            if (reader.Read() == false)
            {
                reader.Close();
                throw new ApplicationException("No data found in this library.  This appears to be a corrupted planner file.");
            }
            string plannerDescription = reader.GetString(1);

            // Check to see if planner is there
            string whereClause = "SELECT PlannerNumber FROM Planner WHERE PlannerNumber = " + reader.GetInt16(2).ToString() + " AND Type = 'prn'";
            IDataReader checkReader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, whereClause);
            if (checkReader.Read())
            {
                checkReader.Close();
                reader.Close();
                throw new ApplicationException("The " + plannerDescription + " Progress Note Planner has already been imported.");
            }
            checkReader.Close();

            // Check to see if group is there
            whereClause = "SELECT GroupID FROM ProblemGroup WHERE GroupID = " + reader.GetInt16(0).ToString();
            checkReader = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, whereClause);
            if (checkReader.Read() == false)
            {
                // GroupDescription is read while the source reader is still open. It is used only
                // to tell the user which treatment planner to import first.
                string whatToImport = reader.GetString(3);
                checkReader.Close();
                reader.Close();
                throw new ApplicationException("The " + whatToImport + " Treatment Planner needs to be imported first.");
            }
            checkReader.Close();

            // If the file has an Intervention table, its short descriptions are written onto the
            // local Intervention rows after the notes are copied.
            bool secondary = TableExists("Intervention");

            string sql = "INSERT INTO Planner (PlannerNumber, Type, GroupID, Description) VALUES (@PlannerNumber, 'prn', @GroupID, @Description)";
            DbParameter[] parameters = new DbParameter[3] { 
                Common.CurrentDataProvider.CreateParameter("@PlannerNumber", reader.GetInt16(2)), 
                Common.CurrentDataProvider.CreateParameter("@GroupID", reader.GetInt16(0)), 
                Common.CurrentDataProvider.CreateParameter("@Description", plannerDescription) };
            reader.Close();

            Common.CurrentDataProvider.BeginTransaction();

            try
            {
                Common.CurrentDataProvider.ExecuteCommand(sql, parameters);
                CopyTable("InterventionNote", new string[] { "GroupID", "ProblemNumber", "InterventionNumber", "InterventionNoteNumber", "Description" }, "", true);
                CopyTable("PresentationGroup", new string[] { "GroupID", "ProblemNumber", "DefinitionNumber", "PresentationGroupNumber", "Description" }, "", true);
                CopyTable("PresentationNote", new string[] { "GroupID", "ProblemNumber", "DefinitionNumber", "PresentationGroupNumber", "PresentationNoteNumber", "Description" }, "", true);
                if (secondary)
                {
                    // Only existing local Intervention rows, loaded earlier by the treatment
                    // import, are updated. Rows are matched on the three key columns, so a source
                    // row with no local match changes nothing.
                    sql = "UPDATE Intervention SET ShortDescription = @ShortDescription WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber AND InterventionNumber = @InterventionNumber";
                    IDataReader interventionReader = _sourceProvider.ExecuteReader(CommandType.Text, "SELECT GroupID, ProblemNumber, InterventionNumber, ShortDescription FROM Intervention");
                    while (interventionReader.Read())
                    {
                        // A fresh parameter array is built for each source row, from that row's
                        // values.
                        parameters = new DbParameter[4] { 
                            Common.CurrentDataProvider.CreateParameter("@ShortDescription", interventionReader.GetString(3)), 
                            Common.CurrentDataProvider.CreateParameter("@GroupID", interventionReader.GetInt16(0)) ,
                            Common.CurrentDataProvider.CreateParameter("@ProblemNumber", interventionReader.GetInt16(1)),
                            Common.CurrentDataProvider.CreateParameter("@InterventionNumber", interventionReader.GetInt16(2)) };
                        Common.CurrentDataProvider.ExecuteCommand(sql, parameters);
                    }
                    interventionReader.Close();
                }
            }
            catch
            {
                Common.CurrentDataProvider.AbortTransaction();
                throw;
            }
            Common.CurrentDataProvider.CommitTransaction();
            return plannerDescription + " Progress Note Planner";
        }

        /// <summary>
        /// Probes a Simple.Data table by calling Exists. Any exception counts as "not there", so an
        /// error while opening the file also makes this return false.
        /// </summary>
        private bool tableExists(dynamic table)
        {
            try
            {
                table.Exists();
                return true;
            }
            catch { }
            return false;
        }
    }
}
