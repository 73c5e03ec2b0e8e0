using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraRichEdit.API.Native;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// A tag that spans a region of the document up to its end tag.
	/// </summary>
	public abstract class RegionTag : Tag
	{
		#region local fields

		TagCollection _tags = new TagCollection();
		Tag _endTag = null;
		SourceTag _dataSource = null;
		RegionTag _parentRegion;
		protected DocumentReport _parentDocument;
		string _name = null;

		#endregion

		#region properties

		/// <summary>
		/// Gets the datasource for the Tag
		/// </summary>
		public SourceTag DataSource
		{
			get {return _dataSource;}
			set {_dataSource = value;}
		}

		/// <summary>
		/// Gets and sets the EndTag for this RegionTag.
		/// </summary>
		public virtual Tag EndTag
		{
			get {return _endTag;}
			set {_endTag = value;}
		}

		/// <summary>
		/// The region subtags.
		/// </summary>
		public TagCollection Tags
		{
			get {return _tags;}
		}

		/// <summary>
		/// Gets the parent region.
		/// </summary>
		internal RegionTag ParentRegion
		{
			get {return _parentRegion;}
			set {_parentRegion = value;}
		}

		/// <summary>
		/// Gets the parent document report.
		/// </summary>
		internal DocumentReport ParentDocument
		{
			get {return _parentDocument;}
			set {_parentDocument = value;}
		}

		/// <summary>
		/// Gets the source name
		/// </summary>
		public string SourceName
		{
			get {return GetValue("source");}
		}

		/// <summary>
		/// Gets the region name.
		/// </summary>
		public string Name
		{
			get
			{
				// Cached on first read. A missing attribute caches "", so the tag text is not read
				// again.
				if (_name == null)
					_name = GetValue("name");
				return _name;
			}
		}

		/// <summary>
		/// Indicates if the region restricts content modification for some users.
		/// </summary>
		public bool Restrict
		{
			// Only an exact upper-case "Y" counts, because GetValue keeps the attribute's case.
			// The same holds for the two flags below.
			get { return GetValue("restrict") == "Y"; }
		}

		/// <summary>
		/// Indicates if the content is restricted to supervisors only.
		/// </summary>
		public bool SupervisorOnly
		{
			get { return GetValue("supervisoronly") == "Y"; }
		}

		/// <summary>
		/// Indicates if we can specify a filter period when inserting the content.
		/// </summary>
		public bool DateFilter
		{
			get { return GetValue("datefilter") == "Y"; }
		}

        /// <summary>
        /// Gets the first parent region with a name.
        /// </summary>
        public RegionTag NamedParent
		{
			get
			{
				// Unnamed regions are skipped, so this returns the nearest named ancestor, or null
				// at the top.
				for (RegionTag regionTag = ParentRegion; regionTag != null; regionTag = regionTag.ParentRegion)
				{
					if (!string.IsNullOrEmpty(regionTag.Name))
						return regionTag;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets a list of the first nested regions with a name.
		/// </summary>
		public List<RegionTag> NamedChildren
		{
			get
			{
				List<RegionTag> namedChildren = new List<RegionTag>();
				// Requires ParentDocument to be set. Regions nested under unnamed regions still
				// count as children of this one.
				foreach (RegionTag region in ParentDocument.NamedRegions)
				{
					RegionTag parent = region.NamedParent;
					if (parent != null && parent == this)
						namedChildren.Add(region);
				}
				return namedChildren;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Filters the datasource
		/// </summary>
		public DataTable FilterData(DataRow parentRow)
		{
			string linkOn = GetValue("LinkOn");
			// Without LinkOn or a parent row, the source table itself is returned, not a copy.
			if (linkOn.Length == 0 || parentRow == null)
				return _dataSource.DataTable;

			string filter = "";
			// E.g. LinkOn="ClientID, VisitID" builds "ClientID = '12' AND VisitID = '7'". Each
			// name must be a column of the parent row.
			foreach (string fieldName in linkOn.Split(','))
			{
				if (filter != "")
					filter += " AND ";
				string filterValue = parentRow[fieldName.Trim()].ToString();
				// Every value is compared as quoted text, with embedded single quotes doubled as
				// the Select syntax requires.
				filterValue = "'" + filterValue.Replace("'", "''") + "'";

				filter += fieldName.Trim() + " = " + filterValue;
			}
			DataRow[] rows = _dataSource.DataTable.Select(filter);
			// Copying the matches into a clone leaves the source table unchanged and gives the
			// caller the same columns.
			DataTable dt = _dataSource.DataTable.Clone();

			foreach (DataRow row in rows)
			{
				DataRow newRow = dt.NewRow();
				for (int i = 0; i < _dataSource.DataTable.Columns.Count; i++)
					newRow[i] = row[i];
				dt.Rows.Add(newRow);
			}

			return dt;
		}

		internal override void RemoveTag()
		{
			base.RemoveTag();
			RemoveTag(EndTag);
		}

		public void Clear()
		{
			// Deletes from the start tag through the end tag plus one character, the end tag's
			// paragraph mark, taking the region's content with it.
			DocumentRange range = document.CreateRange(TagRange.Start, EndTag.TagRange.End.ToInt() - TagRange.Start.ToInt() + 1);
			document.Delete(range);
		}

		public override string ToString()
		{
			// Regions with a named ancestor are shown with a " - " prefix.
			if (NamedParent != null)
				return " - " + Name;
			return Name;
		}

		#endregion

    }
}
