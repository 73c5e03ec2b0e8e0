/*
 * Declares a DataSet subclass with five pairs of table and row classes for the planner library:
 * behavioral definitions, goals, objectives, interventions and intervention notes. Each table
 * constructor sets its name and columns and overrides GetRowType and NewRowFromBuilder, so NewRow
 * and loaded rows come out as the matching typed row. Each row class reads and writes its columns
 * by name, using unboxing casts for numbers and flags and as-casts for text. Only the text
 * properties tolerate DBNull; reading any other unset column throws.
 */
using System;
using System.Data;

namespace PeldaRix.BLL
{
    /// <summary>
    /// The treatment-planner library tables (rows keyed by group, problem and item number), as a
    /// typed data set: the tables and rows the panes bind and the table adapters fill.
    /// </summary>
    public class PlannerLibrary : DataSet
    {
        /// <summary>
        /// The three Int16 columns together place a definition within a problem of a group; no key
        /// or constraint is declared, so the table itself accepts duplicate combinations.
        /// </summary>
        public class BehavioralDefinitionDataTable : DataTable
        {
            public BehavioralDefinitionDataTable()
            {
                TableName = "BehavioralDefinition";
                // typeof(Int16) is what makes the row getters' (short) unboxing casts valid; any
                // other column type would make them throw InvalidCastException.
                Columns.Add("GroupID", typeof(Int16));
                Columns.Add("ProblemNumber", typeof(Int16));
                Columns.Add("DefinitionNumber", typeof(Int16));
                Columns.Add("Description", typeof(String));
                Columns.Add("IsCustom", typeof(Boolean));
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only BehavioralDefinitionRow
            /// objects for this table.
            /// </summary>
            public BehavioralDefinitionRow this[int index]
            {
                get { return (BehavioralDefinitionRow)Rows[index]; }
            }

            /// <summary>
            /// Tells DataTable which row type to use when it builds arrays of rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BehavioralDefinitionRow);
            }

            /// <summary>
            /// DataTable.NewRow and row loading both come through here; without this override rows
            /// would be plain DataRow objects and the indexer cast would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BehavioralDefinitionRow(builder);
            }
        }

        public class BehavioralDefinitionRow : DataRow
        {
            /// <summary>
            /// Internal, so rows are made only through the table's NewRow or by loading.
            /// </summary>
            internal BehavioralDefinitionRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public short GroupID
            {
                // Unboxing a DBNull throws InvalidCastException, so the column must be set before
                // it is read.
                get { return (short)this["GroupID"]; }
                set { this["GroupID"] = value; }
            }

            public short ProblemNumber
            {
                get { return (short)this["ProblemNumber"]; }
                set { this["ProblemNumber"] = value; }
            }

            public short DefinitionNumber
            {
                get { return (short)this["DefinitionNumber"]; }
                set { this["DefinitionNumber"] = value; }
            }

            public string Description
            {
                // as string turns DBNull into null, so a NULL description reads as null rather
                // than throwing.
                get { return this["Description"] as string; }
                // Null is written as DBNull.Value; the object cast lets ?? combine a string with
                // DBNull.
                set { this["Description"] = (object)value ?? DBNull.Value; }
            }

            public bool IsCustom
            {
                // A row fresh from NewRow holds DBNull in every column until it is assigned, so
                // reading IsCustom first throws.
                get { return (bool)this["IsCustom"]; }
                set { this["IsCustom"] = value; }
            }
        }

        /// <summary>
        /// Same layout as the behavioral definitions, with GoalNumber as the third part of the key.
        /// </summary>
        public class GoalDataTable : DataTable
        {
            public GoalDataTable()
            {
                TableName = "Goal";
                Columns.Add("GroupID", typeof(Int16));
                Columns.Add("ProblemNumber", typeof(Int16));
                Columns.Add("GoalNumber", typeof(Int16));
                Columns.Add("Description", typeof(String));
                Columns.Add("IsCustom", typeof(Boolean));
            }

            public GoalRow this[int index]
            {
                get { return (GoalRow)Rows[index]; }
            }

            protected override Type GetRowType()
            {
                return typeof(GoalRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Ensures every row of this table is a GoalRow, which the indexer cast depends on.
                return new GoalRow(builder);
            }
        }

        public class GoalRow : DataRow
        {
            internal GoalRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public short GroupID
            {
                get { return (short)this["GroupID"]; }
                set { this["GroupID"] = value; }
            }

            public short ProblemNumber
            {
                get { return (short)this["ProblemNumber"]; }
                set { this["ProblemNumber"] = value; }
            }

            /// <summary>
            /// Unboxes to short; a NULL or unset GoalNumber throws.
            /// </summary>
            public short GoalNumber
            {
                get { return (short)this["GoalNumber"]; }
                set { this["GoalNumber"] = value; }
            }

            public string Description
            {
                // A NULL description reads as null.
                get { return this["Description"] as string; }
                set { this["Description"] = (object)value ?? DBNull.Value; }
            }

            public bool IsCustom
            {
                get { return (bool)this["IsCustom"]; }
                set { this["IsCustom"] = value; }
            }
        }

        /// <summary>
        /// Same key shape as goals plus an IsEvidenceBased flag, six columns in all.
        /// </summary>
        public class ObjectiveDataTable : DataTable
        {
            public ObjectiveDataTable()
            {
                TableName = "Objective";
                Columns.Add("GroupID", typeof(Int16));
                Columns.Add("ProblemNumber", typeof(Int16));
                Columns.Add("ObjectiveNumber", typeof(Int16));
                Columns.Add("Description", typeof(String));
                Columns.Add("IsCustom", typeof(Boolean));
                // A Boolean column, so the row's (bool) cast is valid once a value is set.
                Columns.Add("IsEvidenceBased", typeof(Boolean));
            }

            public ObjectiveRow this[int index]
            {
                get { return (ObjectiveRow)Rows[index]; }
            }

            protected override Type GetRowType()
            {
                return typeof(ObjectiveRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ObjectiveRow(builder);
            }
        }

        public class ObjectiveRow : DataRow
        {
            internal ObjectiveRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public short GroupID
            {
                get { return (short)this["GroupID"]; }
                set { this["GroupID"] = value; }
            }

            public short ProblemNumber
            {
                get { return (short)this["ProblemNumber"]; }
                set { this["ProblemNumber"] = value; }
            }

            public short ObjectiveNumber
            {
                get { return (short)this["ObjectiveNumber"]; }
                set { this["ObjectiveNumber"] = value; }
            }

            public string Description
            {
                get { return this["Description"] as string; }
                set { this["Description"] = (object)value ?? DBNull.Value; }
            }

            public bool IsCustom
            {
                get { return (bool)this["IsCustom"]; }
                set { this["IsCustom"] = value; }
            }

            public bool IsEvidenceBased
            {
                // Throws on DBNull like the other flags, so IsEvidenceBased must be set for every
                // row that is read.
                get { return (bool)this["IsEvidenceBased"]; }
                set { this["IsEvidenceBased"] = value; }
            }
        }

        /// <summary>
        /// Carries two nullable texts, Description and ShortDescription, beside the same key shape
        /// and both flags.
        /// </summary>
        public class InterventionDataTable : DataTable
        {
            public InterventionDataTable()
            {
                TableName = "Intervention";
                Columns.Add("GroupID", typeof(Int16));
                Columns.Add("ProblemNumber", typeof(Int16));
                Columns.Add("InterventionNumber", typeof(Int16));
                Columns.Add("Description", typeof(String));
                // ShortDescription is independent of Description; either may be NULL.
                Columns.Add("ShortDescription", typeof(String));
                Columns.Add("IsCustom", typeof(Boolean));
                Columns.Add("IsEvidenceBased", typeof(Boolean));
            }

            public InterventionRow this[int index]
            {
                get { return (InterventionRow)Rows[index]; }
            }

            protected override Type GetRowType()
            {
                return typeof(InterventionRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new InterventionRow(builder);
            }
        }

        public class InterventionRow : DataRow
        {
            internal InterventionRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public short GroupID
            {
                get { return (short)this["GroupID"]; }
                set { this["GroupID"] = value; }
            }

            public short ProblemNumber
            {
                get { return (short)this["ProblemNumber"]; }
                set { this["ProblemNumber"] = value; }
            }

            public short InterventionNumber
            {
                get { return (short)this["InterventionNumber"]; }
                set { this["InterventionNumber"] = value; }
            }

            public string Description
            {
                get { return this["Description"] as string; }
                set { this["Description"] = (object)value ?? DBNull.Value; }
            }

            public string ShortDescription
            {
                // Reads null for a NULL ShortDescription instead of throwing.
                get { return this["ShortDescription"] as string; }
                set { this["ShortDescription"] = (object)value ?? DBNull.Value; }
            }

            public bool IsCustom
            {
                get { return (bool)this["IsCustom"]; }
                set { this["IsCustom"] = value; }
            }

            public bool IsEvidenceBased
            {
                get { return (bool)this["IsEvidenceBased"]; }
                set { this["IsEvidenceBased"] = value; }
            }
        }

        /// <summary>
        /// Four-part key: the first three columns match an intervention row and
        /// InterventionNoteNumber numbers the notes under it. No DataRelation is declared, so the
        /// link holds only through equal values.
        /// </summary>
        public class InterventionNoteDataTable : DataTable
        {
            public InterventionNoteDataTable()
            {
                TableName = "InterventionNote";
                Columns.Add("GroupID", typeof(Int16));
                Columns.Add("ProblemNumber", typeof(Int16));
                Columns.Add("InterventionNumber", typeof(Int16));
                Columns.Add("InterventionNoteNumber", typeof(Int16));
                Columns.Add("Description", typeof(String));
                Columns.Add("IsCustom", typeof(Boolean));
            }

            public InterventionNoteRow this[int index]
            {
                get { return (InterventionNoteRow)Rows[index]; }
            }

            protected override Type GetRowType()
            {
                return typeof(InterventionNoteRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Ensures every row of this table is an InterventionNoteRow for the indexer cast.
                return new InterventionNoteRow(builder);
            }
        }

        public class InterventionNoteRow : DataRow
        {
            internal InterventionNoteRow(DataRowBuilder builder)
                : base(builder)
            {
            }

            public short GroupID
            {
                get { return (short)this["GroupID"]; }
                set { this["GroupID"] = value; }
            }

            public short ProblemNumber
            {
                get { return (short)this["ProblemNumber"]; }
                set { this["ProblemNumber"] = value; }
            }

            public short InterventionNumber
            {
                get { return (short)this["InterventionNumber"]; }
                set { this["InterventionNumber"] = value; }
            }

            public short InterventionNoteNumber
            {
                // Unboxes to short and throws on DBNull, like the other key columns.
                get { return (short)this["InterventionNoteNumber"]; }
                set { this["InterventionNoteNumber"] = value; }
            }

            public string Description
            {
                // NULL reads as null; assigning null stores DBNull.Value.
                get { return this["Description"] as string; }
                set { this["Description"] = (object)value ?? DBNull.Value; }
            }

            public bool IsCustom
            {
                // A fresh note row throws here until IsCustom is assigned.
                get { return (bool)this["IsCustom"]; }
                set { this["IsCustom"] = value; }
            }
        }
    }
}
