/*
 * Copies rows between databases for subclasses. Rows are read through _sourceProvider and inserted
 * through Common.CurrentDataProvider, so the source and the destination can be different
 * connections. The CopyTable overloads all lead to the five-argument one, which by default uses
 * the same table name and stops on the first insert error. TableExists and FieldExists probe the
 * source with a one-row query and treat any exception as absence.
 */
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using FENRERA.Data.DataProviders;

namespace PeldaRix.BLL
{
	public abstract class DataCopier
	{
		/// <summary>
		/// Must be set by the subclass before any method here runs, because every read and probe
		/// goes through it.
		/// </summary>
		protected DataProvider _sourceProvider;

		protected void CopyTable(string tableName, string[] fieldList, string whereClause)
		{
			CopyTable(tableName, fieldList, whereClause, false);
		}

		protected void CopyTable(string tableName, string[] fieldList, string whereClause, bool ignoreErrors)
		{
			CopyTable(tableName, tableName, fieldList, whereClause, ignoreErrors);
		}

		protected void CopyTable(string sourceTable, string destinationTable, string[] fieldList, string whereClause, bool ignoreErrors)
		{
			string fieldListString = "";
			string paramListString = "";
			string fieldName;
            string cmdText;
			IDataReader reader;
			for (int i = 0; i < fieldList.Length; i++)
			{
				if (fieldListString.Length > 0)
				{
					fieldListString = fieldListString + ", ";
					paramListString = paramListString + ", ";
				}
				fieldName = fieldList[i];
				fieldListString = fieldListString + fieldName;
                paramListString = paramListString + "@" + fieldName;
			}
			// Builds matching column and parameter lists. For example, fields {Id, Name} give
			// INSERT INTO T (Id, Name) VALUES (@Id, @Name) and SELECT Id, Name FROM T.
			cmdText = "INSERT INTO " + destinationTable + " (" + fieldListString + ") VALUES (" + paramListString + ")";
            string selectCmdText = "SELECT " + fieldListString + " FROM " + sourceTable;
			if (!string.IsNullOrEmpty(whereClause))
			{
				// whereClause is SQL text without the WHERE keyword. When it is empty or null,
				// every row is copied.
				selectCmdText = selectCmdText + " WHERE " + whereClause;
			}

			//now copy the rows
			reader = _sourceProvider.ExecuteReader(CommandType.Text, selectCmdText);
			while (reader.Read())
			{
				List<DbParameter> list = new List<DbParameter>();
				for (int i = 0; i < fieldList.Length; i++)
				{
					fieldName = fieldList[i];
                    list.Add(Common.CurrentDataProvider.CreateParameter("@" + fieldName, reader[fieldName]));
                }
				// With ignoreErrors, a row whose insert fails is skipped and copying goes on.
				// Otherwise the exception ends the copy.
				if (ignoreErrors)
				{
					try
					{
						Common.CurrentDataProvider.ExecuteCommand(cmdText, list.ToArray());
					}
					catch
					{
					}
				}
				else
				{
					Common.CurrentDataProvider.ExecuteCommand(cmdText, list.ToArray());
				}
			}
			reader.Close();
			reader.Dispose();
		}

		protected bool TableExists(string tableName)
		{
			try
			{
				_sourceProvider.ExecuteReader(CommandType.Text, "SELECT TOP 1 * FROM " + tableName);
			}
			catch
			{
				//if the table doesn't exist, then this property will fail and go to this catch
				return false;
			}
			return true;
		}

		protected bool FieldExists(string tableName, string fieldName)
		{
			try
			{
				_sourceProvider.ExecuteReader(CommandType.Text, "SELECT TOP 1 [" + fieldName + "] FROM " + tableName);
			}
			catch
			{
				//if the table or field doesn't exist, then this property will fail and go to this catch
				return false;
			}
			return true;
		}
	}
}
