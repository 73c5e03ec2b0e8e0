/*
 * Runs SQL through the connection and optional transaction held in the base class fields
 * _connection and _transaction, which the commands built here pick up. All commands and adapters
 * come from the SqlClient factory. Parameters are attached per call and cleared afterwards, so the
 * same DbParameter objects can be passed to a later call. InsertObject turns a class map into an
 * INSERT and writes the server's new key back into the object, and GetAll loads a whole table
 * unless the class supplies its own loader. ExecuteCommand, FillDataSet and the identity insert
 * rethrow failures as a plain Exception whose InnerException is the original.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;

namespace FENRERA.Data.DataProviders
{
    /// <summary>
    /// Data provider for SQL Server through System.Data.SqlClient. It works like
    /// AccessDataProvider, with these differences: the connection always allows several open
    /// readers (MARS), the new identity is read with SCOPE_IDENTITY() in the INSERT's own batch,
    /// and a batch of statements runs as one command, giving one DataTable per result set.
    /// </summary>
    public class SqlDataProvider : DataProvider
    {
        #region Constructors

        public SqlDataProvider()
        {
            // Every command and adapter below is created from this singleton, so they are
            // SqlCommand and SqlDataAdapter objects.
            this._dbFactory = SqlClientFactory.Instance;
        }

        public SqlDataProvider(string connectionString)
            : this()
        {
            // Only stored here; GetConnection reads it when the connection is first needed.
            this.ConnectionString = connectionString;
        }

        #endregion

        /// <summary>
        /// Opens the shared connection with MultipleActiveResultSets, so a reader may stay open
        /// while other commands run.
        /// </summary>
        public override DbConnection GetConnection()
        {
            // Built once, on the first call, from ConnectionString as it stands then; later calls
            // reuse the same SqlConnection.
            if (_connection == null)
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(this.ConnectionString);
                builder.MultipleActiveResultSets = true;
                this._connection = new SqlConnection(builder.ConnectionString);
            }
            // Reopened when found closed, so a caller may close the connection between uses.
            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }
            return this._connection;
        }

        #region GetAll override

        public override IBusinessCollection GetAll(Type classType, Type collectionType)
        {
            // A public static parameterless GetAll declared on the class itself wins; its result
            // is returned as is and collectionType is not used.
            MethodInfo mi = classType.GetMethod("GetAll", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
            if (mi != null)
            {
                return (IBusinessCollection)mi.Invoke(null, null);
            }
            IBusinessCollection theReturn = (IBusinessCollection)Activator.CreateInstance(collectionType);
            // The table name comes from the class map, and SELECT * leaves it to Fill to match
            // columns by name.
            string sqlCommand = "SELECT * FROM [" + ClassMap.GetClassMap(classType).Table + "]";
            IDataReader reader = ExecuteReader(CommandType.Text, sqlCommand);
            try
            {
                theReturn.Fill(reader);
            }
            finally
            {
                // Closed even when Fill throws, so no reader is left open on the shared
                // connection.
                reader.Close();
            }
            return theReturn;
        }

        #endregion

        #region InsertObject override

        /// <summary>
        /// Inserts the object's own row, or for a many-to-many map a link row holding the parent
        /// and child keys. SqlClient binds parameters by name, so their order does not matter.
        /// </summary>
        public override void InsertObject(BaseBusinessObject businessObject, BaseBusinessObject parentObject, PropertyMap propertyMapInParent)
        {
            ClassMap classMap = businessObject.ClassMap;
            string tableName = classMap.Table;
            ClassMap parentClassMap = parentObject != null ? parentObject.ClassMap : null;
            // A map that names a link table makes this a link insert: no row of the object's own
            // table is written here.
            bool isManyToMany = propertyMapInParent != null && propertyMapInParent.ManyToManyTable != null;
            if (isManyToMany)
            {
                tableName = propertyMapInParent.ManyToManyTable;
            }

            string bracketedColumns = "";
            string parameterNames = "";
            DbCommand command = this._dbFactory.CreateCommand();

            if (isManyToMany)
            {
                // The link row holds only the two primary key columns, with the parent's key
                // first.
                bracketedColumns = parentClassMap.PrimaryKeyMap.BracketedColumn + ", " + classMap.PrimaryKeyMap.BracketedColumn;
                parameterNames = parentClassMap.PrimaryKeyMap.ParameterName + ", " + classMap.PrimaryKeyMap.ParameterName;
                command.Parameters.Add(this.SQLParameterValue(parentClassMap.PrimaryKeyMap, parentObject));
                command.Parameters.Add(this.SQLParameterValue(classMap.PrimaryKeyMap, businessObject));
            }
            else
            {
                foreach (PropertyMap map in classMap.PropertyMaps)
                {
                    // The primary key is left out because the server generates it and it is read
                    // back below; collections have their own rows.
                    if (map != classMap.PrimaryKeyMap && !map.IsCollection)
                    {
                        if (bracketedColumns != "")
                        {
                            bracketedColumns += ", ";
                            parameterNames += ", ";
                        }
                        bracketedColumns += map.BracketedColumn;
                        parameterNames += map.ParameterName;
                        command.Parameters.Add(this.SQLParameterValue(map, businessObject));
                    }
                }

                // The foreign key is appended only when no mapped field already writes it.
                if (parentObject != null && !bracketedColumns.Contains(classMap.ParentColumn == null ? parentClassMap.PrimaryKeyMap.BracketedColumn : "[" + classMap.ParentColumn + "]"))
                {
                    // The separator is needed only when mapped columns were already added; with
                    // none, the foreign key is the only column.
                    if (bracketedColumns != "")
                    {
                        bracketedColumns += ", ";
                        parameterNames += ", ";
                    }
                    if (classMap.ParentColumn == null)
                    {
                        // With no ParentColumn, the child's column is named like the parent's
                        // primary key column.
                        bracketedColumns += parentClassMap.PrimaryKeyMap.BracketedColumn;
                        parameterNames += parentClassMap.PrimaryKeyMap.ParameterName;
                        command.Parameters.Add(this.SQLParameterValue(parentClassMap.PrimaryKeyMap, parentObject));
                    }
                    else
                    {
                        bracketedColumns += "[" + classMap.ParentColumn + "]";
                        parameterNames += "@" + classMap.ParentColumn;
                        // The parameter is named after the child's column but takes its value from
                        // the parent's key map, e.g. ParentColumn "OwnerID" gives column [OwnerID]
                        // and @OwnerID holding the parent's key.
                        command.Parameters.Add(this.SQLParameterValue("@" + classMap.ParentColumn, parentClassMap.PrimaryKeyMap, parentObject));
                    }
                }
            }

            // With mapped columns [Name] and [Text] plus ParentColumn "OwnerID", this ends
            // "([Name], [Text], [OwnerID]) VALUES (…, @OwnerID)".
            string sqlCommand = "INSERT INTO [" + tableName + "] (" + bracketedColumns + ") VALUES (" + parameterNames + ")";
            if (isManyToMany)
            {
                // A link row has no identity to read, so the object's key is left as it is.
                command.CommandText = sqlCommand;
                this.ExecuteCommand(command);
                return;
            }

            // SCOPE_IDENTITY() sees only the identity made in its own batch, so it is read in the
            // same command as the INSERT.
            command.CommandText = sqlCommand + "; SELECT SCOPE_IDENTITY()";
            // This command runs ExecuteScalar directly rather than through ExecuteCommand, so it
            // gets the connection and transaction here.
            command.Connection = this.GetConnection();
            command.Transaction = this._transaction;
            object id;
            try
            {
                // The INSERT returns no result set, so the scalar is the SELECT's value: a
                // decimal, or DBNull when the table has no identity column.
                id = command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "\r\n" + GetCommandDetails(command), ex);
            }
            // The raw scalar is passed on unconverted; SetPrimaryKey receives the decimal or
            // DBNull.
            businessObject.SetPrimaryKey(id);
        }

        #endregion

        #region Command Execution Overrides

        #region ExecuteCommand override

        /// <summary>
        /// Runs on the shared connection and enlists the current transaction unless the caller set
        /// one. On failure, the SQL and parameter values are added to the message.
        /// </summary>
        public override int ExecuteCommand(DbCommand command)
        {
            // A caller may supply its own connection, and it is kept.
            if (command.Connection == null)
            {
                command.Connection = GetConnection();
            }
            // This also covers a caller's connection that is still closed.
            if (command.Connection.State == ConnectionState.Closed)
            {
                command.Connection.Open();
            }
            // A transaction set by the caller wins over the shared one.
            if (command.Transaction == null)
            {
                command.Transaction = this._transaction;
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "\r\n" + GetCommandDetails(command), ex);
            }
        }

        public override int ExecuteCommand(string commandText)
        {
            return ExecuteCommand(commandText, null);
        }

        public override int ExecuteCommand(string commandText, DbParameter[] parameters)
        {
            // A fresh command for each call, so nothing carries over from earlier commands.
            DbCommand cmd = this._dbFactory.CreateCommand();
            cmd.CommandText = commandText;
            AttachParameters(cmd, parameters);
            try
            {
                return ExecuteCommand(cmd);
            }
            finally
            {
                // Runs on success and failure alike, freeing the caller's parameters for reuse.
                cmd.Parameters.Clear();
            }
        }

        #endregion
        #region ExecuteReader override

        public override DbDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            return ExecuteReader(commandType, commandText, null);
        }

        public override DbDataReader ExecuteReader(CommandType commandType, string commandText, DbParameter[] parameters)
        {
            DbCommand cmd = this.CreateCommand(commandType, commandText, parameters, null);
            // The reader stays open and belongs to the caller, who must close it; failures here
            // are not wrapped with command details.
            DbDataReader reader = cmd.ExecuteReader();
            // The caller's parameters may then be attached to another command.
            cmd.Parameters.Clear();
            return reader;
        }

        #endregion
        #region ExecuteScalar override

        public override object ExecuteScalar(string commandText)
        {
            return ExecuteScalar(commandText, null);
        }

        /// <summary>
        /// The first column of the first row, or defaultValue when that is missing or NULL.
        /// </summary>
        public override object ExecuteScalar(string commandText, object defaultValue)
        {
            DbCommand cmd = this.CreateCommand(CommandType.Text, commandText, null, null);
            // Null means no rows; DBNull means the first value was NULL, e.g. SELECT MAX(x) over
            // an empty table, which returns defaultValue.
            object returnValue = cmd.ExecuteScalar();
            if (returnValue != null && returnValue != DBNull.Value)
            {
                return returnValue;
            }
            return defaultValue;
        }

        #endregion
        #region ExecuteDataSet override

        public override DataSet ExecuteDataSet(string commandText)
        {
            return ExecuteDataSet(commandText, (DbParameter[])null);
        }

        public override DataSet ExecuteDataSet(string commandText, DbParameter[] parameters)
        {
            return this.FillDataSet(this.CreateCommand(CommandType.Text, commandText, parameters, null));
        }

        public override DataSet ExecuteDataSet(string commandText, DbParameter[] parameters, int commandTimeout)
        {
            // The timeout is in seconds, for long batches.
            return this.FillDataSet(this.CreateCommand(CommandType.Text, commandText, parameters, commandTimeout));
        }

        /// <summary>
        /// The batch runs as one command (T-SQL batches may declare variables used by later
        /// statements); each result set becomes one DataTable, in order.
        /// </summary>
        private DataSet FillDataSet(DbCommand command)
        {
            DataSet ds = new DataSet();
            // The connection is already open from CreateCommand, and Fill leaves it open
            // afterwards.
            DbDataAdapter adapter = this._dbFactory.CreateDataAdapter();
            adapter.SelectCommand = command;
            try
            {
                // The tables are named Table, Table1, Table2 and so on, in the order the batch
                // returns its result sets.
                adapter.Fill(ds);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + "\r\n" + GetCommandDetails(command), ex);
            }
            finally
            {
                command.Parameters.Clear();
            }
            return ds;
        }

        #endregion
        #endregion

        private DbCommand CreateCommand(CommandType commandType, string commandText, DbParameter[] parameters, int? commandTimeout)
        {
            DbCommand cmd = this._dbFactory.CreateCommand();
            cmd.Connection = this.GetConnection();
            cmd.Transaction = this._transaction;
            cmd.CommandType = commandType;
            cmd.CommandText = commandText;
            // Null keeps SqlCommand's default timeout.
            if (commandTimeout != null)
            {
                cmd.CommandTimeout = commandTimeout.Value;
            }
            // Parameters are attached last, after connection, transaction and text are set.
            AttachParameters(cmd, parameters);
            return cmd;
        }

        /// <summary>
        /// The server and database, e.g. "SERVER\SQLEXPRESS - PeldaRix".
        /// </summary>
        public override string GetDatabaseText()
        {
            // The connection string is parsed again on each call, so the text follows the current
            // ConnectionString.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(this.ConnectionString);
            return builder.DataSource + " - " + builder.InitialCatalog;
        }
    }
}
