/*
 * Defines the provider-neutral half of object persistence: connection and nested-transaction
 * state, parameter creation from property mappings, UPDATE and DELETE generation, and a static
 * cache of lookup collections. Subclasses supply the DbProviderFactory and the abstract execution
 * methods. RunUpdate and DeleteObject build commands with _dbFactory and pass them to
 * ExecuteCommand. Column values come from mapped fields through SQLParameterValue, which turns
 * enums, pick lists and referenced objects into storable values. Each provider instance keeps one
 * connection, created lazily by GetConnection and dropped when ConnectionString changes, and the
 * static CurrentDataProvider holds a single shared instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using FENRERA.Data.BusinessObjects;
using FENRERA.Data.BusinessObjects.Mapping;

namespace FENRERA.Data.DataProviders
{
    public abstract class DataProvider
    {
        #region GetAll override

        public abstract IBusinessCollection GetAll(Type classType, Type collectionType);
        #endregion
        #region Transaction properties

        /// <summary>
        /// Holds the enclosing transactions while a nested one is current. The top of the stack is
        /// the transaction resumed when the current one ends.
        /// </summary>
        protected Stack<DbTransaction> _transactionStack = new Stack<DbTransaction>();
        
        #endregion
        /// <summary>
        /// Set by the subclass constructor. Every command and parameter created in this class comes
        /// from this factory.
        /// </summary>
        protected DbProviderFactory _dbFactory;
        /// <summary>
        /// A single connection shared by this provider's commands, created lazily by GetConnection.
        /// </summary>
        protected DbConnection _connection;
        /// <summary>
        /// The innermost open transaction, or null when none is open.
        /// </summary>
        protected DbTransaction _transaction;
        /// <summary>
        /// Static, so one value is shared across the whole process.
        /// </summary>
        private static DataProvider _currentDataProvider;
        /// <summary>
        /// True from the first BeginTransaction until the outermost transaction is committed or
        /// rolled back. AddTransaction reads it.
        /// </summary>
        protected bool _transactionActive = false;     
        private string _connectionString = "";

		/// <summary>
		/// Together with _transactionActive, this decides AddTransaction.
		/// </summary>
		public bool UseTransactions = true;


        #region Constructors

        public DataProvider()
		{
		}

		public DataProvider(string connectionString) : this() 
		{
            this.ConnectionString = connectionString;
		}
        #endregion
        
        #region Factory Methods
        public static DataProvider CurrentDataProvider
        {
            get
            {
                return _currentDataProvider;
            }
            set
            {
                _currentDataProvider = value;
            }
        }

        public DbProviderFactory Factory
        {
            get
            {
                return this._dbFactory;
            }
        }


        /// <summary>
        /// Value may be null here; AttachParameters later converts null input values to DBNull.
        /// </summary>
        public virtual DbParameter CreateParameter(string parameterName, object value)
        {
            DbParameter param = this._dbFactory.CreateParameter();
            param.ParameterName = parameterName;
            param.Value = value;
            param.Direction = ParameterDirection.Input;
            return param;
        }

        public DbParameter CreateParameter(
            string parameterName,
            DbType dbType,
            int size,
            ParameterDirection direction,
            byte precision,
            byte scale,
            string sourceColumn,
            DataRowVersion sourceVersion,
            bool sourceColumnNullMapping,
            object value,
            string xmlSchemaCollectionDatabase,
            string xmlSchemaCollectionOwningSchema,
            string xmlSchemaCollectionName)
        {
            DbParameter param = this._dbFactory.CreateParameter();
            param.ParameterName = parameterName;
            param.DbType = dbType;
            param.Size = size;
            param.Direction = direction;
            param.SourceColumn = sourceColumn;
            param.SourceVersion = sourceVersion;
            param.SourceColumnNullMapping = sourceColumnNullMapping;
            param.Value = value;
            
            return param;
        }
        #endregion


        #region Connection Management

        public string ConnectionString
        {
            get { return _connectionString; }
            // Closing and dropping the old connection forces GetConnection to build a fresh one
            // with the new string on its next call.
            set {
                if (this._connection!=null)
                {
                    if (this._connection.State != ConnectionState.Closed)
                    {
                        this._connection.Close();
                    }
                    this._connection = null;
                }
                this._connectionString = value; 
            }
        }


		/// <summary>
		/// Lazily creates the shared connection and reopens it whenever it is closed, so callers
		/// always receive an open connection. Connection failures surface here, which
		/// TestConnection relies on.
		/// </summary>
		public virtual DbConnection GetConnection()
		{
            if (_connection == null)
            {
                this._connection = this._dbFactory.CreateConnection();
                this._connection.ConnectionString = this.ConnectionString;
            }

            if (_connection.State == ConnectionState.Closed)
            {
                _connection.Open();
            }

			return this._connection;
		}


        public DbTransaction CurrentTransaction
        {
            get { return this._transaction; }
        }

        /// <summary>
        /// Each call opens a new transaction on the shared connection and pushes the previous one.
        /// Example: Begin, Begin leaves T2 current with T1 on the stack; Commit then commits T2 and
        /// restores T1; a second Commit commits T1 and clears _transactionActive.
        /// </summary>
        public void BeginTransaction()
        {
            DbTransaction newTransaction = this.GetConnection().BeginTransaction();
            if (this._transaction != null)
            {
                this._transactionStack.Push(this._transaction);
            }
            else
            {
                this._transactionActive = true;
            }
            this._transaction = newTransaction;
        }

        /// <summary>
        /// Rolls back only the innermost transaction and resumes the enclosing one. It does nothing
        /// when no transaction is open or the connection has been dropped.
        /// </summary>
        public void AbortTransaction()
        {
            if (this._transaction != null && this._connection != null)
            {
                this._transaction.Rollback();

                if (this._transactionStack.Count > 0)
                {
                    this._transaction = this._transactionStack.Pop();
                }
                else
                {
                    this._transactionActive = false;
                    this._transaction = null;
                }
            }
        }

        /// <summary>
        /// Mirrors AbortTransaction: commits the innermost transaction and pops the enclosing one.
        /// </summary>
        public void CommitTransaction()
        {
            if (this._transaction != null && this._connection != null)
            {
                this._transaction.Commit();
                if (this._transactionStack.Count > 0)
                {
                    this._transaction = this._transactionStack.Pop();
                }
                else
                {
                    this._transactionActive = false;
                    this._transaction = null;
                }

            }
        }
        #endregion

        #region Object Peristence

        public abstract void InsertObject(BaseBusinessObject baseEditableObject, BaseBusinessObject parentObject, PropertyMap propertyMap);

        /// <summary>
        /// A primary key is required because it identifies the row in every WHERE clause. Long
        /// property lists are written as several UPDATE statements of at most limit maps each; for
        /// example, 300 maps give chunks starting at 0, 125 and 250. Only the first chunk sets the
        /// parent link.
        /// </summary>
        public void UpdateObject(BaseBusinessObject businessObject, BaseBusinessObject parentObject, PropertyMap propertyMapInParent)
        {
            ClassMap classMap = ClassMap.GetClassMap(businessObject.GetType());
            if (classMap.PrimaryKeyMap == null)
            {
                throw new ApplicationException("No PrimaryKeyMap in UpdateObject");
            }

            int total = classMap.PropertyMaps.Count;
            int limit = 125;    // Access limits expression services to 127 elements in an expression, this covers WHERE

            for (int start=0; start < total; start+=limit)
            {
                this.RunUpdate(businessObject, parentObject, classMap, start, limit, start==0);
            }
        }

        /// <summary>
        /// Builds and runs one UPDATE covering PropertyMaps[start] up to PropertyMaps[start + limit
        /// - 1]. Parameters are added in the order their placeholders appear: the parent link, then
        /// the SET columns, then the key in WHERE.
        /// </summary>
        private void RunUpdate(BaseBusinessObject businessObject, BaseBusinessObject parentObject, ClassMap classMap, int start, int limit, bool doParent)
        {
            string sqlCommand = "UPDATE [" + classMap.Table + "] SET ";
            string setList = "";

            string primaryKeyColumn = classMap.PrimaryKeyMap.BracketedColumn;
            string parentColumn = "";

            DbCommand command = this._dbFactory.CreateCommand();

            // The foreign key to the parent is written first. parentColumn remembers that column
            // so a mapped property for the same column is not set twice.
            if (parentObject != null & doParent)
            {
                PropertyMap parentPrimaryKeyMap = parentObject.ClassMap.PrimaryKeyMap;

                if (classMap.ParentColumn == null)
                {
                    setList = parentPrimaryKeyMap.BracketedColumn + " = " + parentPrimaryKeyMap.ParameterName;
                    command.Parameters.Add(this.SQLParameterValue(parentPrimaryKeyMap, parentObject));
                    parentColumn = parentPrimaryKeyMap.BracketedColumn;
                }
                else
                {
                    setList = "[" + classMap.ParentColumn + "] = @" + classMap.ParentColumn;
                    command.Parameters.Add(this.SQLParameterValue(classMap.ParentColumn, parentPrimaryKeyMap, parentObject));
                    parentColumn = "[" + classMap.ParentColumn + "]";
                }
            }

            for (int i = start; i < classMap.PropertyMaps.Count && (i - start) < limit; i++)
            {
                PropertyMap map = classMap.PropertyMaps[i];
                // The key, collections and the parent column are excluded, compared by bracketed
                // column name.
                if (map.BracketedColumn != primaryKeyColumn && !map.IsCollection && map.BracketedColumn != parentColumn)
                {
                    if (setList != "")
                    {
                        setList += ", ";
                    }
                    setList += map.BracketedColumn + " = " + map.ParameterName;
                    command.Parameters.Add(this.SQLParameterValue(map, businessObject));
                }
            }

            sqlCommand += setList;
            sqlCommand += " WHERE " + primaryKeyColumn + " = " + classMap.PrimaryKeyMap.ParameterName;
            command.Parameters.Add(this.SQLParameterValue(classMap.PrimaryKeyMap, businessObject));
            command.CommandText = sqlCommand;
            this.ExecuteCommand(command);
        }

        /// <summary>
        /// For a many-to-many link, only the link row matching both keys is deleted, not the
        /// object's own row; otherwise the object's row is deleted by primary key. A
        /// ManyToManyTable on propertyMapInParent therefore requires a non-null parentObject.
        /// </summary>
        public void DeleteObject(BaseBusinessObject businessObject, BaseBusinessObject parentObject, PropertyMap propertyMapInParent)
        {
            ClassMap classMap = ClassMap.GetClassMap(businessObject.GetType());
            
            string table = classMap.Table;
            bool isManyToMany = false;
            if (propertyMapInParent != null && propertyMapInParent.ManyToManyTable != null)
            {
                table = propertyMapInParent.ManyToManyTable;
                isManyToMany = true;
            }

            DbCommand command = this._dbFactory.CreateCommand();
            string sqlCommand = "DELETE FROM [" + table + "]";

            if (isManyToMany)
            {
                PropertyMap parentPrimaryKeyMap = parentObject.ClassMap.PrimaryKeyMap;
                // The parent key condition comes first, so its parameter is added before the
                // object's key.
                sqlCommand += " WHERE " + parentPrimaryKeyMap.Column + " = " + parentPrimaryKeyMap.ParameterName;
                command.Parameters.Add(this.SQLParameterValue(parentPrimaryKeyMap, parentObject));
                sqlCommand += " AND ";
            }
            else
            {
                sqlCommand += " WHERE ";
            }

            sqlCommand += classMap.PrimaryKeyMap.Column + " = " + classMap.PrimaryKeyMap.ParameterName;
            command.Parameters.Add(this.SQLParameterValue(classMap.PrimaryKeyMap, businessObject));
            command.CommandText = sqlCommand;
            this.ExecuteCommand(command);
        }
        #endregion

        #region SQLType methods

        #region SQLParameterValue overrides

        /// <summary>
        /// Convenience overload that names the parameter after the property map.
        /// </summary>
        protected DbParameter SQLParameterValue(PropertyMap propertyMap, BaseBusinessObject businessObject)
        {
            return this.SQLParameterValue(propertyMap.ParameterName, propertyMap, businessObject);
        }

        /// <summary>
        /// Reads the mapped field by reflection and converts it to what the column stores. varType
        /// tracks the type of the converted value so the DbType below is chosen from it.
        /// </summary>
        protected virtual DbParameter SQLParameterValue(string param, PropertyMap propertyMap, BaseBusinessObject businessObject)
        {
            System.Type varType = propertyMap.FieldInfo.FieldType;
            
            object value = propertyMap.FieldInfo.GetValue(businessObject);
            object outputValue;
            
            // Null fields become DBNull while varType stays the field type, so, for example, a
            // null DateTime? still gets DbType.DateTime.
            if (value == null)
            {
                outputValue = DBNull.Value;
            }
            else if (propertyMap.PickList != null && propertyMap.PickList.Type == PickListType.StoreValueID)
            {
                // Pick lists stored by ID write the referenced value's ValueID property as an
                // Int32.
                outputValue = propertyMap.MemberClassMap.Type.GetProperty("ValueID").GetValue(value, null);
                varType = typeof(Int32);
            }
            else if (varType.IsEnum)
            {
                // Enums are written as their numeric value. Enum.Format with "d" gives the
                // underlying number as text, so a member with value 2 gives "2", which becomes 2.
                outputValue = Convert.ToInt32(Enum.Format(varType, value, "d"));
                varType = typeof(Int32);
            }
            else if (propertyMap.IsObject)
            {
                // A reference to another mapped object is stored as that object's primary key. A
                // PickListValue with empty DisplayText counts as no selection and is stored as
                // NULL.
                if ((value is PickListValue) && String.IsNullOrEmpty(((PickListValue)value).DisplayText))
                {
                    outputValue = DBNull.Value;
                }
                else
                {
                    outputValue = propertyMap.MemberClassMap.PrimaryKeyMap.FieldInfo.GetValue(value);
                }
                varType = propertyMap.MemberClassMap.PrimaryKeyMap.FieldInfo.FieldType;
            }
            else
            {
                outputValue = value;
            }
            
            DbParameter returnValue = this._dbFactory.CreateParameter();
            returnValue.ParameterName = param;
            returnValue.Value = outputValue;
            // Only these four types get an explicit DbType; for any other type, the provider
            // infers it from Value.
            if (varType == typeof(bool) || varType == typeof(Nullable<bool>))
            {
                returnValue.DbType = DbType.Boolean;
            }
            else if (varType == typeof(decimal) || varType == typeof(Nullable<decimal>))
            {
                returnValue.DbType = DbType.Decimal;
            }
            else if (varType == typeof(DateTime) || varType == typeof(Nullable<DateTime>))
            {           
                returnValue.DbType = DbType.DateTime;
            }
            else if (varType == typeof(byte[]))
            {
                returnValue.DbType = DbType.Binary;
            }
            
            return returnValue;
        }
        #endregion


        #endregion
        #region Misc

        /// <summary>
        /// Formats a command for error messages: the SQL text followed by one "name = value" line
        /// per parameter. NULLs and binary or object values are shown as markers rather than
        /// printed.
        /// </summary>
        public string GetCommandDetails(DbCommand command)
        {
            if (command == null)
            {
                return null;
            }
            string theReturn = command.CommandText;
            foreach (DbParameter param in command.Parameters)
            {
                theReturn += "\r\n"+param.ParameterName + " = ";
                if (param.Value == DBNull.Value)
                {
                    theReturn += "(null)";
                }
                else if (param.DbType == DbType.Binary || param.DbType == DbType.Object)
                {
                    theReturn += "(binary)";
                }
                else
                {
                    theReturn += Convert.ToString(param.Value);
                }
            }
            return theReturn;
        }

        #endregion

        #region Lookup methods

        /// <summary>
        /// Static, so every provider instance shares one cache keyed by business class type.
        /// Entries live until ClearLookup or ClearLookups removes them.
        /// </summary>
        static protected Hashtable _lookupLists = new Hashtable();
        
        /// <summary>
        /// Loads the whole table through GetAll on the first request and returns the same cached
        /// collection afterwards, so changes made to it are seen by every later caller.
        /// </summary>
        public IBusinessCollection GetLookup(Type classType)
        {
            IBusinessCollection theReturn = (IBusinessCollection)_lookupLists[classType];
            if (theReturn == null)
            {                
                Type collectionType = BaseBusinessObject.CollectionType(classType);
                theReturn = GetAll(classType, collectionType);
                _lookupLists.Add(classType, theReturn);
            }
            return theReturn;
        }

        /// <summary>
        /// Typed variant sharing the same cache. A cached entry of a different collection type
        /// throws InvalidCastException on the cast.
        /// </summary>
        public TCollection GetLookup<T, TCollection>()
            where T : BaseBusinessObject
            where TCollection : IBusinessCollection
        {
            TCollection theReturn = (TCollection)_lookupLists[typeof(T)];
            if (theReturn == null)
            {
                theReturn = (TCollection)GetAll(typeof(T), typeof(TCollection));
                _lookupLists.Add(typeof(T), theReturn);
            }
            return theReturn;
        }

        /// <summary>
        /// With includeNull false, the cached collection itself is returned. With true, a new
        /// collection copies its items and appends a blank instance while the cache stays
        /// untouched; for example, a cached list of 5 gives 6 items.
        /// </summary>
        public IBusinessCollection GetLookup(Type classType, bool includeNull)
        {
            IBusinessCollection theReturn = GetLookup(classType);
            if (!includeNull)
            {
                return theReturn;
            }

            Type collectionType = BaseBusinessObject.CollectionType(classType);
            IBusinessCollection ret = (IBusinessCollection)Activator.CreateInstance(collectionType);
            foreach (BaseBusinessObject businessObject in theReturn)
            {
                ret.Add(businessObject);
            }
            if (includeNull)
            {
                BaseBusinessObject nullObj = (BaseBusinessObject)Activator.CreateInstance(classType);
                ret.Add(nullObj);
            }
            return ret;
        }

        /// <summary>
        /// Searches the cached list by primary key column, loading the list first if needed.
        /// </summary>
        public BaseBusinessObject GetLookupItem(Type classType, int id)
        {
            IBusinessCollection col = GetLookup(classType);
            return (BaseBusinessObject)col.BusinessObjectFindBy(ClassMap.GetClassMap(classType).PrimaryKeyMap.Column, id);
        }

        /// <summary>
        /// Replaces or adds the cache entry under the collection's ChildType.
        /// </summary>
        public void SetLookup(IBusinessCollection col)
        {
            if (_lookupLists.Contains(col.ChildType))
            {
                _lookupLists[col.ChildType] = col;
            }
            else
            {
                _lookupLists.Add(col.ChildType, col);
            }
        }

        public void ClearLookup(Type classType)
        {
            if (_lookupLists.Contains(classType))
            {
                _lookupLists.Remove(classType);
            }
        }

        public void ClearLookups()
        {
            _lookupLists.Clear();
        }
        public bool LookupContains(Type classType)
        {
            return _lookupLists.Contains(classType);
        }

        #endregion
        #region Misc properties, methods

        /// <summary>
        /// True when transactions are enabled and none is open, meaning the caller should begin,
        /// and later end, its own transaction.
        /// </summary>
        public bool AddTransaction
        {
            get
            {
                return (this.UseTransactions && !this._transactionActive);
            }
        }

        /// <summary>
        /// These overloads use the transaction's connection, or the shared connection when the
        /// transaction is null. ExecuteNonQuery also ignores commandType.
        /// </summary>
        public int ExecuteNonQuery(DbTransaction transaction, CommandType commandType, string commandText, DbParameter[] parameters)
        {
            DbCommand cmd = this._dbFactory.CreateCommand();
            cmd.Connection = transaction != null ? transaction.Connection : this.GetConnection();
            cmd.Transaction = transaction;
            cmd.CommandText = commandText;
            AttachParameters(cmd, parameters);
            return cmd.ExecuteNonQuery();
        }

        public DbDataReader ExecuteReader(DbTransaction transaction, CommandType commandType, string commandText, DbParameter[] parameters)
        {
            DbCommand cmd = this._dbFactory.CreateCommand();
            cmd.Connection = transaction != null ? transaction.Connection : this.GetConnection();
            cmd.Transaction = transaction;
            cmd.CommandType = commandType;
            cmd.CommandText = commandText;
            AttachParameters(cmd, parameters);
            return cmd.ExecuteReader();
        }
        
        /// <summary>
        /// Null arrays and null entries are skipped. ADO.NET treats an Input or InputOutput
        /// parameter with a null Value as not supplied, so it is set to DBNull to send a database
        /// NULL instead.
        /// </summary>
        protected void AttachParameters(DbCommand command, DbParameter[] commandParameters)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }
            if (commandParameters != null)
            {
                foreach (DbParameter p in commandParameters)
                {
                    if (p != null)
                    {
                        if (((p.Direction == ParameterDirection.InputOutput) ||
                            (p.Direction == ParameterDirection.Input)) && (p.Value == null))
                        {
                            p.Value = DBNull.Value;
                        }
                        command.Parameters.Add(p);
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether GetConnection can create and open the connection. On success the
        /// connection stays open for later commands and errorMessage is empty.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public bool TestConnection(out string errorMessage)
        {
            try
            {
                this.GetConnection();
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
            errorMessage = "";
            return true;
        }
        #endregion

        #region Command Execution Overrides

        #region ExecuteCommand override

        /// <summary>
        /// UpdateObject (through RunUpdate) and DeleteObject send their commands through this
        /// method.
        /// </summary>
        public abstract int ExecuteCommand(DbCommand command);

        public abstract int ExecuteCommand(string commandText);
        

        public abstract int ExecuteCommand(string commandText, DbParameter[] parameters);
        #endregion
        #region ExecuteReader override

        public abstract DbDataReader ExecuteReader(CommandType commandType, string commandText);

        
        public abstract DbDataReader ExecuteReader(CommandType commandType, string commandText, params DbParameter[] parameters);
        #endregion
        #region ExecuteScalar override

        public abstract object ExecuteScalar(string commandText);


        public abstract object ExecuteScalar(string commandText, object defaultValue);
        #endregion
        #region ExecuteDataSet override

        public abstract DataSet ExecuteDataSet(string commandText);

        public abstract DataSet ExecuteDataSet(string commandText, params DbParameter[] parameters);

        public abstract DataSet ExecuteDataSet(string commandText, DbParameter[] parameters, int commandTimeout);
        #endregion
        #endregion

        #region GetDatabaseText method

        /// <summary>
        /// Returns text describing the database for display; AccessDataProvider returns the file
        /// path.
        /// </summary>
        public abstract string GetDatabaseText();
        #endregion
    }
}
