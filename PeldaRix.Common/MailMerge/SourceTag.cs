using System;
using System.Data;
using DevExpress.XtraRichEdit.API.Native;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// A collection of SourceTags.
	/// </summary>
	public class SourceTagCollection : System.Collections.Generic.List<SourceTag>
	{
		/// <summary>
		/// Find a source item by its name.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public SourceTag FindItem(string name)
		{
			// Names match case-insensitively. Null is returned when none matches.
			foreach (SourceTag sourceTag in this)
				if (sourceTag.SourceName.ToLower() == name.ToLower())
					return sourceTag;
			return null;
		}

		/// <summary>
		/// Gets a RTF string that represents the tags.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// SQL is written in encoded form, so quotes and angle brackets in it cannot end the
			// attribute or the tag. An empty collection returns null.
			string tags = null;
			foreach (SourceTag sourceTag in this)
			{
				if (tags != null)
					tags += "\r\n";
				tags += @"<:source name=""" + sourceTag.SourceName + @""" SQL=""" + sourceTag.EncodedSQL + @"""/>";
			}
			return tags;
		}
	}

	/// <summary>
	/// A data source tag holding the SQL and the resulting data.
	/// </summary>
	public class SourceTag : Tag
	{
		#region variables
		string _sourceName = null;
		string _sql = null;
		string _encodedSQL = null;
		/// <summary>
		/// Starts as an empty table, so DataTable is not null unless null is assigned.
		/// </summary>
		DataTable _dataSource = new DataTable();
		#endregion

		#region Properties

		/// <summary>
		/// Gets the source name
		/// </summary>
		public string SourceName
		{
			get
			{
				// Cached. The setter overrides the name read from the tag.
				if (_sourceName == null)
					_sourceName = GetValue("name");
				return _sourceName;
			}
			set
			{
				_sourceName = value;
			}
		}

		/// <summary>
		/// Gets the encoded SQL from the tag
		/// </summary>
		internal string EncodedSQL
		{
			get
			{
				if (_encodedSQL == null)
				{
					string value = GetValue("SQL");
					// GetValue has already decoded the attribute, so re-encoding gives the form
					// that ToString writes back.
					_encodedSQL = EncodeString(value);
				}
				return _encodedSQL;
			}
		}

		/// <summary>
		/// Gets and sets the SQL string from the tag
		/// </summary>
		public string SQL
		{
			get
			{
				if (_sql == null)
				{
					_sql = GetValue("SQL");
					_sql = DecodeString(_sql);
					_encodedSQL = EncodeString(_sql);
				}
				return _sql;
			}
			set
			{
				// Keeps the encoded copy in step with the new SQL.
				_encodedSQL = EncodeString(value);
				_sql = value;
			}
		}

		/// <summary>
		/// Gets and sets the datasource
		/// </summary>
		public DataTable DataTable
		{
			get {return _dataSource;}
			set {_dataSource = value;}
		}

		#endregion
	}
}
