using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FENRERA.Data;
using PeldaRix.BLL;
using PeldaRix.Common;
using PeldaRix.BLL.Security;
using Microsoft.SqlServer.Dac;
using Simple.Data;
using PeldaRix.Common.Helpers;
using CsvHelper;
using PeldaRix.Common.Models;

namespace PeldaRix.BLL
{
	public static partial class DatabaseUpdate
	{
		#region  Misc  
		public static void UpdateSessionsUsed ()
		{
			// Every episode's active insurances are recounted; inactive ones keep their stored
			// count.
			foreach (var episode in EpisodeInfo.GetAll (true, true, null)) {
				foreach (var i in EpisodeInsurance.GetByEpisodeID (episode.EpisodeID)) {
					if (i.IsActive) {
						i.SaveSessionsUsed(episode.EpisodeID);
					}
				}
			}
		}

		/// <summary>
		/// uses select top 1 to see if a column exists in a table
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public static bool FieldExists (string tableName, string fieldName)
		{
			try {
				// Bracketing each name and doubling any "]" keeps a name containing "]" as a
				// single identifier; any failure, including a missing column or table, is treated
				// as "does not exist".
				var rdr = Common.CurrentDataProvider.ExecuteReader (CommandType.Text, "SELECT TOP 1 [" + QuoteName (fieldName) + "] FROM [" + QuoteName (tableName) + "]");
				rdr.Close ();
				rdr.Dispose ();
			} catch (Exception ex) {
				return false;
			}
			return true;
		}

		static string QuoteName (string name)
		{
			// Null passes through unchanged, so the bracketed name becomes empty and the query
			// fails, giving false.
			return name == null ? null : name.Replace ("]", "]]");
		}

		/// <summary>
		/// uses select top 1 to see if a table exists
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		static bool TableExists (string tableName)
		{
			DbDataReader rdr;
			try {
				// The name is used as written, unbracketed, so callers must pass a valid table
				// reference.
				rdr = Common.CurrentDataProvider.ExecuteReader (CommandType.Text, "SELECT TOP 1 * FROM " + tableName);
				rdr.Close ();
				rdr.Dispose ();
			} catch (Exception ex) {
				return false;
			}
			return true;
		} 
		#endregion
	}
}
