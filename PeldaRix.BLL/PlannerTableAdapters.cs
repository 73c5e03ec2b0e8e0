/*
 * Loads the library rows of one treatment-plan problem into typed PlannerLibrary tables. The base
 * Fill queries the table that has the same name as the DataTable, filters it by group and problem
 * number, sorts it by a given column and copies each row field by field. The four subclasses only
 * create their typed table and name the number column used for ordering.
 */
using System;
using System.Data;
using System.Data.Common;

namespace PeldaRix.BLL
{
    /// <summary>
    /// Fills a PlannerLibrary table with the library rows of one problem, over Connection.
    /// </summary>
    public abstract class PlannerTableAdapter
    {
        /// <summary>
        /// Must be set, and already open, before a GetByProblem call; Fill neither opens nor closes
        /// it.
        /// </summary>
        public DbConnection Connection { get; set; }

        protected void Fill(DataTable table, string orderColumn, short groupID, short problemNumber)
        {
            using (DbCommand command = Connection.CreateCommand())
            {
                // The DataTable's TableName is also used as the database table name, so the two
                // must match.
                command.CommandText = "SELECT * FROM [" + table.TableName + "] WHERE GroupID = @GroupID AND ProblemNumber = @ProblemNumber ORDER BY [" + orderColumn + "]";
                DbParameter group = command.CreateParameter();
                group.ParameterName = "@GroupID";
                group.Value = groupID;
                command.Parameters.Add(group);
                DbParameter problem = command.CreateParameter();
                problem.ParameterName = "@ProblemNumber";
                problem.Value = problemNumber;
                command.Parameters.Add(problem);
                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Columns are matched by name. A reader column that the DataTable
                            // lacks is skipped, and a database null leaves the row's default value
                            // in place.
                            DataColumn column = table.Columns[reader.GetName(i)];
                            if (column != null && !reader.IsDBNull(i))
                            {
                                // Converts to the column's type, for example an Int32 read for an
                                // Int16 column. A value out of range throws, leaving the rows
                                // added so far in the table but not accepted.
                                row[column] = Convert.ChangeType(reader.GetValue(i), column.DataType);
                            }
                        }
                        table.Rows.Add(row);
                    }
                }
            }
            // Marks every loaded row as Unchanged, so the table does not report them as new
            // additions.
            table.AcceptChanges();
        }
    }

    /// <summary>
    /// Reads the library's BehavioralDefinition rows of a problem.
    /// </summary>
    public class BehavioralDefinitionTableAdapter : PlannerTableAdapter
    {
        public PlannerLibrary.BehavioralDefinitionDataTable GetByProblem(short groupID, short problemNumber)
        {
            PlannerLibrary.BehavioralDefinitionDataTable table = new PlannerLibrary.BehavioralDefinitionDataTable();
            // DefinitionNumber orders the definitions by their number within the problem.
            Fill(table, "DefinitionNumber", groupID, problemNumber);
            return table;
        }
    }

    /// <summary>
    /// Reads the library's Goal rows of a problem.
    /// </summary>
    public class GoalTableAdapter : PlannerTableAdapter
    {
        public PlannerLibrary.GoalDataTable GetByProblem(short groupID, short problemNumber)
        {
            PlannerLibrary.GoalDataTable table = new PlannerLibrary.GoalDataTable();
            Fill(table, "GoalNumber", groupID, problemNumber);
            return table;
        }
    }

    /// <summary>
    /// Reads the library's Objective rows of a problem.
    /// </summary>
    public class ObjectiveTableAdapter : PlannerTableAdapter
    {
        public PlannerLibrary.ObjectiveDataTable GetByProblem(short groupID, short problemNumber)
        {
            PlannerLibrary.ObjectiveDataTable table = new PlannerLibrary.ObjectiveDataTable();
            Fill(table, "ObjectiveNumber", groupID, problemNumber);
            return table;
        }
    }

    /// <summary>
    /// Reads the library's Intervention rows of a problem.
    /// </summary>
    public class InterventionTableAdapter : PlannerTableAdapter
    {
        public PlannerLibrary.InterventionDataTable GetByProblem(short groupID, short problemNumber)
        {
            PlannerLibrary.InterventionDataTable table = new PlannerLibrary.InterventionDataTable();
            Fill(table, "InterventionNumber", groupID, problemNumber);
            return table;
        }
    }
}
