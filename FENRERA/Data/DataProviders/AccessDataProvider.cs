/*
 * Persists mapped business objects to an Access database file over OLE DB and maintains that file.
 * It supplies the OLE DB factory and the execution methods that DataProvider's update, delete and
 * lookup code relies on, and adds its own INSERT builder that reads the new key back with SELECT
 * @@IDENTITY. Commands run on the shared connection from GetConnection, inside the current
 * transaction. ExecuteCommand keeps a connection or transaction that a command already carries.
 * The file operations (compact, password change) close that connection first, rewrite the database
 * file and, when the password changes, update ConnectionString so the next GetConnection opens the
 * file with the new password.
 */
using System;
using System.Data;
using System.Data.Common;
using Jet;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;
using System.IO;
using System.Threading;

namespace FENRERA.Data.DataProviders
{
    /// <summary>
    /// Commands here are created as, or cast to, OLE DB types, so the factory set in the
    /// constructor has to remain the OLE DB one.
    /// </summary>
    public class AccessDataProvider : DataProvider
    {
        #region Constructors

        public AccessDataProvider()
        {
            // Both constructors set the factory. The connection is created lazily by GetConnection
            // on first use.
            this._dbFactory = OleDbFactory.Instance;
        }

        public AccessDataProvider(string connectionString)
            : this()
        {
            // This goes through the ConnectionString setter, which drops any existing connection.
            this.ConnectionString = connectionString;
        }

        #endregion

        #region GetAllObjects override

        public override IBusinessCollection GetAll(Type classType, Type collectionType)
        {
            IBusinessCollection theReturn;
            // A business class can supply its own loader as a public static parameterless GetAll.
            // When it is found, it is invoked instead of the generic table read, and its result
            // must be an IBusinessCollection.
            MethodInfo mi = classType.GetMethod("GetAll", BindingFlags.Public | BindingFlags.Static);
            if (mi != null)
            {
                theReturn = (IBusinessCollection)mi.Invoke(null, null);
            }
            else
            {
                theReturn = Activator.CreateInstance(collectionType) as IBusinessCollection;
                string tableName = ClassMap.GetClassMap(classType).Table;
                // The fallback reads every row of the mapped table into a new instance of
                // collectionType. Bracketing lets table names contain spaces or reserved words.
                string sqlCommand = "SELECT * FROM [" + tableName + "]";
                IDataReader sourceReader = ExecuteReader(CommandType.Text, sqlCommand);
                theReturn.Fill(sourceReader);
                // ExecuteReader leaves the reader open, so closing it is the caller's job.
                sourceReader.Close();
            }
            return theReturn;
        }

        #endregion

        #region InsertObject override

        /// <summary>
        /// Builds a parameterised INSERT whose column list, placeholder list and parameter
        /// collection are appended in lockstep. OLE DB binds parameters by position, so all three
        /// must stay in the same order.
        /// </summary>
        public override void InsertObject(BaseBusinessObject businessObject, BaseBusinessObject parentObject, PropertyMap propertyMapInParent)
        {
            string tableName = ClassMap.GetClassMap(businessObject.GetType()).Table;

            ClassMap parentClassMap = null;
            bool isManyToMany = false;
            if (parentObject != null)
            {
                parentClassMap = parentObject.ClassMap;
            }

            // A property map with a ManyToManyTable means the object is being linked rather than
            // stored. The row goes into the link table and holds just the two keys.
            if (propertyMapInParent != null && propertyMapInParent.ManyToManyTable != null)
            {
                tableName = propertyMapInParent.ManyToManyTable;
                isManyToMany = true;
            }

            string sqlCommand = "INSERT INTO [" + tableName + "]";
            string bracketedColumns = "";
            string parameterNames = "";

            ClassMap classMap = businessObject.ClassMap;
            string primaryKeyColumn = classMap.PrimaryKeyMap.BracketedColumn;

            OleDbCommand command = new OleDbCommand();

            // Link-row example: parent key [A] and child key [B] give INSERT INTO [LinkTable]
            // ([A], [B]) VALUES (pA, pB). Parameters are added parent first to match.
            if (isManyToMany)
            {
                bracketedColumns += parentClassMap.PrimaryKeyMap.BracketedColumn;
                parameterNames += parentClassMap.PrimaryKeyMap.ParameterName;
                
                command.Parameters.Add(this.SQLParameterValue(parentClassMap.PrimaryKeyMap, parentObject));

                bracketedColumns += ", " + primaryKeyColumn;
                parameterNames += ", " + classMap.PrimaryKeyMap.ParameterName;
                command.Parameters.Add(this.SQLParameterValue(classMap.PrimaryKeyMap, businessObject));
            }
            else
            {
                // Every non-key, non-collection property becomes a column. The key is left out
                // because the database assigns it, and it is read back after the insert.
                foreach (PropertyMap map in classMap.PropertyMaps)
                {
                    if (map != classMap.PrimaryKeyMap && !map.IsCollection)
                    {
                        // A separator goes before every column except the first. An empty
                        // bracketedColumns marks that nothing has been written yet.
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

                // Adds the foreign key to the parent unless a mapped property already supplies
                // that column. The column is the parent's key column, or ClassMap.ParentColumn
                // when that is set. Example: with no ParentColumn and parent key [OrderID] not
                // among the mapped columns, ", [OrderID]" and the parent's key value are appended.
                if (parentObject != null && !bracketedColumns.Contains(classMap.ParentColumn == null ? parentClassMap.PrimaryKeyMap.BracketedColumn : "[" + classMap.ParentColumn + "]"))
                {
                    if (classMap.ParentColumn == null)
                    {
                        bracketedColumns += ", " + parentClassMap.PrimaryKeyMap.BracketedColumn;
                        parameterNames += ", " + parentClassMap.PrimaryKeyMap.ParameterName;
                        command.Parameters.Add(this.SQLParameterValue(parentClassMap.PrimaryKeyMap, parentObject));
                    }
                    else
                    {
                        bracketedColumns += ", [" + classMap.ParentColumn + "]";
                        parameterNames += ", @" + classMap.ParentColumn; 
                        // This overload names the parameter after ParentColumn while taking its
                        // value from the parent's primary key field.
                        command.Parameters.Add(this.SQLParameterValue(classMap.ParentColumn, parentClassMap.PrimaryKeyMap, parentObject));
                    }
                }
            }

            sqlCommand += " (" + bracketedColumns + ") VALUES (" + parameterNames + ")";
            command.CommandText = sqlCommand;
            // ExecuteCommand attaches the shared connection and the current transaction.
            ExecuteCommand(command);
            //set the primary key.
            if (!isManyToMany)
            {
                // ExecuteScalar also goes through GetConnection, so the identity query runs on the
                // same connection as the insert and returns the key that insert generated. Link
                // rows have no generated key, which is why they skip this step.
                object id = ExecuteScalar("SELECT @@IDENTITY");
                businessObject.SetPrimaryKey(id);
            }
        }

            #region SQLParameterValue override
        /// <summary>
        /// The base class marks dates as DbType.DateTime; this override changes the OLE DB type to
        /// Date after the base has chosen the value and type.
        /// </summary>
        protected override DbParameter SQLParameterValue(string param, PropertyMap propertyMap, BaseBusinessObject businessObject)
        {
            OleDbParameter oleDbParameter = (OleDbParameter)base.SQLParameterValue(param, propertyMap, businessObject);
            if (oleDbParameter.DbType == DbType.DateTime)
            {
                oleDbParameter.OleDbType = OleDbType.Date;
            }
            return oleDbParameter;
        }

        /// <summary>
        /// The same date adjustment is applied to parameters built by callers, so ad hoc queries
        /// bind dates the same way as mapped writes.
        /// </summary>
        public override DbParameter CreateParameter(string parameterName, object value)
        {
            OleDbParameter oleDbParameter = (OleDbParameter)base.CreateParameter(parameterName, value);
            if (oleDbParameter.DbType == DbType.DateTime)
            {
                oleDbParameter.OleDbType = OleDbType.Date;
            }
            return oleDbParameter;
        }
            #endregion
        #endregion

        #region Command Execution Overrides

        #region ExecuteCommand override

        /// <summary>
        /// The central execution path. It fills in the shared connection when the command has none,
        /// opens the connection if it is closed, and enlists the command in the current transaction
        /// unless it already has one. A null _transaction leaves the command outside any
        /// transaction.
        /// </summary>
        public override int ExecuteCommand(DbCommand command)
        {
            int retVal = 0;
            if (command.Connection == null)
            {
                command.Connection = GetConnection();
            }

            if (command.Connection.State == ConnectionState.Closed)
            {
                command.Connection.Open();
            }
            
            try
            {
                if (command.Transaction == null)
                {
                    command.Transaction = this._transaction;
                }
                retVal = command.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                // On failure, the SQL text and each parameter value from GetCommandDetails are
                // appended to the message, so the failing statement can be identified from the
                // exception alone.
                string details = GetCommandDetails(command);
                throw new Exception(ex.Message + "\r\n" + details, ex.InnerException);
            }
            return retVal;
        }

        public override int ExecuteCommand(string commandText)
        {
            // The bare command gets its connection and transaction filled in by the DbCommand
            // overload.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = commandText;
            return ExecuteCommand(cmd);
        }

        public override int ExecuteCommand(string commandText, System.Data.Common.DbParameter[] parameters)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = commandText;
            // AttachParameters skips null entries and turns null input values into DBNull.
            AttachParameters(cmd, parameters);
            return ExecuteCommand(cmd);
        }
        #endregion
        #region ExecuteReader override

        public override DbDataReader ExecuteReader(CommandType commandType, string commandText)
        {
            // Readers are returned open and the caller must close them, as GetAll, GetObject and
            // ExecuteDataSet do.
            return ExecuteReader(commandType, commandText, null);
        }

        public override DbDataReader ExecuteReader(CommandType commandType, string commandText, System.Data.Common.DbParameter[] parameters)
        {
            // Calling GetConnection here creates and opens the shared connection, which the final
            // overload then reads from _connection.
            return ExecuteReader(commandType, commandText, parameters, this.GetConnection());
        }

        public DbDataReader ExecuteReader(CommandType commandType, string commandText, int commandTimeout, System.Data.Common.DbParameter[] parameters)
        {
            return ExecuteReader(commandType, commandText, commandTimeout, parameters, this.GetConnection());
        }
        
        public DbDataReader ExecuteReader(CommandType commandType, string commandText, System.Data.Common.DbParameter[] parameters, System.Data.Common.DbConnection connection)
        {
            return ExecuteReader(commandType, commandText, null, parameters, connection);
        }

        /// <summary>
        /// Every reader overload ends here. The command runs on the shared _connection in the
        /// current transaction, and a null timeout keeps the provider default.
        /// </summary>
        public DbDataReader ExecuteReader(CommandType commandType, string commandText, Nullable<Int32> commandTimeout, System.Data.Common.DbParameter[] parameters, System.Data.Common.DbConnection connection)
        {
            DbCommand cmd = _dbFactory.CreateCommand();
            cmd.Connection = this._connection;
            cmd.CommandText = commandText;
            cmd.Transaction = this._transaction;
            if (commandTimeout != null)
            {
                cmd.CommandTimeout = commandTimeout.Value;
            }
            AttachParameters(cmd, parameters);
            DbDataReader reader = cmd.ExecuteReader();
            // Clearing detaches the parameter objects from this command so the same DbParameter
            // instances can be added to another command, since an ADO.NET parameter can belong to
            // only one collection at a time. ExecuteDataSet relies on this for each statement.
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
        /// Returns defaultValue when the query yields no row (null) or a database NULL (DBNull).
        /// For example, MAX over an empty table gives DBNull, so ExecuteScalar(sql, 0) returns 0.
        /// The one-argument overload passes null as the default.
        /// </summary>
        public override object ExecuteScalar(string commandText, object defaultValue)
        {
            DbCommand cmd = this._dbFactory.CreateCommand();
            cmd.CommandText = commandText;
            cmd.Connection = this.GetConnection();
            cmd.Transaction = this._transaction;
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

        public override DataSet ExecuteDataSet(string commandText, System.Data.Common.DbParameter[] parameters)
        {
            // Splits a batch on ';' and runs each non-blank piece as its own query, producing one
            // DataTable per statement in order. For example, "SELECT * FROM A; SELECT * FROM B;"
            // gives two tables, and the empty piece after the last ';' is skipped. Every statement
            // receives the same parameters array.
            string[] strings = commandText.Split(';');
            DataSet ds = new DataSet();
            foreach (string sql in strings)
            {
                if (sql.Trim().Length> 0)
                {
                    DataTable tbl = new DataTable();
                    IDataReader reader = this.ExecuteReader(CommandType.Text, sql, parameters);
                    // Load reads all rows, and the reader is closed before the next statement runs
                    // on the same connection.
                    tbl.Load(reader);
                    reader.Close();
                    ds.Tables.Add(tbl);
                }
            }
            return ds;
        }

        public override DataSet ExecuteDataSet(string commandText, DbParameter[] parameters, int commandTimeout)
        {
            // Same batch handling, with commandTimeout applied to each statement separately.
            string[] strings = commandText.Split(';');
            DataSet ds = new DataSet();
            foreach (string sql in strings)
            {
                if (sql.Trim().Length > 0)
                {
                    DataTable tbl = new DataTable();
                    System.Data.IDataReader reader = this.ExecuteReader(System.Data.CommandType.Text, sql, commandTimeout, parameters);
                    tbl.Load(reader);
                    reader.Close();
                    ds.Tables.Add(tbl);
                }
            }
            return ds;
        }

        #endregion
        #region GetObject overrides
        
        /// <summary>
        /// Creates T through its parameterless constructor, lets it fill itself from the reader,
        /// then closes the reader.
        /// </summary>
        public T GetObject<T>(CommandType commandType, string commandText) where T : IBusinessComponent
        {
            IDataReader reader = this.ExecuteReader(commandType, commandText);
            T theReturn = Activator.CreateInstance<T>();
            theReturn.Fill(reader);
            reader.Close();
            return theReturn;
        }

        #endregion
        #endregion

        #region Properties
        public string DatabaseFile
        {
            get
            {
                // DbConnectionStringBuilder matches keys case-insensitively. Its indexer throws
                // ArgumentException when the connection string has no Data Source.
                DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
                csb.ConnectionString = ConnectionString;

                return csb["Data Source"].ToString();
            }
        }

        public string DatabasePassword
        {
            get
            {
                DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
                csb.ConnectionString = ConnectionString;

                // Null signals an unprotected database. CompactRepair adds a password clause to
                // its connection strings only when the password is non-empty.
                if (csb.ContainsKey("Jet OLEDB:Database Password"))
                {
                    return csb["Jet OLEDB:Database Password"].ToString();
                }

                return null;
            }
        }
        #endregion

        /// <summary>
        /// Releases the shared connection entirely so the database file can be replaced. The next
        /// GetConnection builds a new connection from ConnectionString.
        /// </summary>
        public void CloseConnection()
        {
            if (this._connection != null)
            {
                if (this._connection.State != ConnectionState.Closed)
                {
                    this._connection.Close();
                }
                this._connection.Dispose();
                this._connection = null;
                GC.Collect();   // hack : coz I cannot change the database if its already open. ?
                Thread.Sleep(500);  // There seems to be a delay in the collection.
            }
        }

        public void CompactRepair()
        {
            // Compacts with the current password kept on both sides, so ConnectionString is left
            // unchanged.
            CompactRepair(DatabasePassword, DatabasePassword);
        }

        private void CompactRepair(string originalPassword, string newPassword)
        {
            // The file cannot be compacted or deleted while this provider holds it open.
            CloseConnection();
            
            // Get the BAK filename
            string originalFile = DatabaseFile;
            FileInfo originalFileInfo = new FileInfo(originalFile);
            // Example: C:\db\app.mdb gives C:\db\app.compact.bak in the same folder.
            string targetFile = originalFileInfo.DirectoryName + "\\" + originalFileInfo.Name.Replace(originalFileInfo.Extension, "") + ".compact.bak";
            
            // Delete the BAK until we finish below.
            if (File.Exists(targetFile))
            {
                File.Delete(targetFile);
            }

            // Source and destination connection strings are built from scratch with the Jet 4.0
            // provider. Each gets a password clause only when its password is non-empty, which is
            // how ChangePassword sets, changes or removes a password.
            string cs = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + originalFile;
            if (!String.IsNullOrEmpty(originalPassword))
            {
                cs += ";Jet OLEDB:Database Password=" + originalPassword;
            }

            string destinationCS = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + targetFile;
            if (!String.IsNullOrEmpty(newPassword))
            {
                destinationCS += ";Jet OLEDB:Database Password=" + newPassword;
            }

            // CompactDatabase is called by late binding on the Jet engine object and writes a
            // compacted copy of the source to targetFile.
            Type jetType = typeof(JetEngine);
            object jetObj = Activator.CreateInstance(jetType);
            jetType.InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null,
                jetObj, new object[] { cs, destinationCS });

            // The original is replaced only after compaction returns; an exception above leaves
            // the original file in place.
            File.Delete(originalFile);
            File.Move(targetFile, originalFile);
            // When the password changed, the stored connection string is updated to match, and
            // assigning ConnectionString also drops the connection. Example: ChangePassword("") on
            // a protected file removes the password key.
            if (originalPassword != newPassword)
            {
                DbConnectionStringBuilder csb = new DbConnectionStringBuilder();
                csb.ConnectionString = this.ConnectionString;
                if (String.IsNullOrEmpty(newPassword))
                {
                    csb.Remove("Jet OLEDB:Database Password");
                }
                else
                {
                    csb["Jet OLEDB:Database Password"] = newPassword;
                }
                this.ConnectionString = csb.ConnectionString;
            }
        }

        /// <summary>
        /// A password change is done as a compaction whose destination uses the new password.
        /// </summary>
        public void ChangePassword(string newPassword)
        {
            CompactRepair(this.DatabasePassword, newPassword);
        }

        public bool IsReadOnly
        {
            get
            {
                // Reports the file's read-only attribute, not whether the connection itself is
                // read-only.
                FileInfo info = new FileInfo(this.DatabaseFile);
                return info.IsReadOnly;
            }
        }

        public override string GetDatabaseText()
        {
            return this.DatabaseFile;
        }
    }
}
