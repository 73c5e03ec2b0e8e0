/*
 * Expands a table region by repeating the last row of its template table once per filtered data
 * row. Setting EndTag finds that table as the first one starting between the start and end tags,
 * and DataBind throws if none was found. Tags in the rows above the template are bound once with
 * no row. Each template cell is bound per data row through a nested DocumentReport and copied into
 * an appended row, and the template row is then deleted. Example: a header row, a template row and
 * 3 matching rows end as the header plus 3 filled rows.
 */
using System;
using System.Data;
using DevExpress.XtraRichEdit.API.Native;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// The table tag.
	/// </summary>
	internal class TableTag : RegionTag
	{
		DevExpress.XtraRichEdit.API.Native.Table _table = null;

		public TableTag()
		{
		}


		/// <summary>
		/// Gets the resultant document table.
		/// </summary>
		public DevExpress.XtraRichEdit.API.Native.Table Table
		{
			get { return _table; }
		}

		/// <summary>
		/// Gets or sets the end tag and locates the bounds of the table.
		/// </summary>
		public override Tag EndTag
		{
			get
			{
				return base.EndTag;
			}
			set
			{
				TableCollection tables = document.Tables;
				foreach (DevExpress.XtraRichEdit.API.Native.Table currTable in tables)
				{
					if (currTable.Range.Start >= TagRange.Start && currTable.Range.Start <= value.TagRange.End)
					{
						_table = currTable;
						break;
					}
				}
				base.EndTag = value;
			}
		}

		/// <summary>
		/// Need to remove the auto-paragraph after a table in mail merge.
		/// </summary>
		internal override void RemoveTag()
		{
			// Remove the auto-paragraph after a table in mail merge.
			if(!IsEndTag)
				foreach (DevExpress.XtraRichEdit.API.Native.Table curTable in this.document.Tables)
					if (curTable.Range.End.ToInt() == base.TagRange.Start.ToInt())
					{
						// When a table ends exactly at the tag's start, the tag is deleted without
						// its trailing paragraph mark, and the end tag is then removed as usual.
						DocumentRange range = this.document.CreateRange(this.TagRange.Start, this.TagRange.Length);
						this.document.Delete(range);
							base.RemoveTag(base.EndTag);
						return;
                    }
            base.RemoveTag();
		}

		/// <summary>
		/// Bind the data.
		/// </summary>
		/// <param name="sourceList">The source list.</param>
		/// <param name="parentRow">The parent row.</param>
		public override void DataBind(SourceTagCollection sourceList, DataRow parentRow)
		{
			int i;
			if (!IsVisible(sourceList, parentRow))
			{
				Clear();
				return;
			}
			if (base.DataSource == null)
				throw new Exception("Invalid source for table: " + base.SourceName);
			// Calls RegionTag's removal directly, so this class's own RemoveTag override does not
			// run here.
			base.RemoveTag();
			DataTable dataTable = base.FilterData(parentRow);
			if ((dataTable.Rows.Count == 0) && (base.GetValue("HideHeaderIfNoData").ToLower() == "true"))
			{
				base.Clear();
			}
			else if (this._table == null)
			{
				throw new Exception("No table object found in the table tag.");
			}
			else
			{
				foreach (Tag tag in base.Tags)
				{
					// The loop stops before the last row, leaving the template-row tags to the
					// per-row pass below.
					for (i = 0; i < (this._table.Rows.Count - 1); i++)
					{
						if (this._table.Rows[i].Range.Contains(tag.TagRange.Start))
							tag.DataBind(sourceList, null);
					}
				}
				if (dataTable.Rows.Count == 0)
				{
					this._table.LastRow.Delete();
					if (base.GetValue("HideHeaderIfNoData").ToLower() == "true")
						this._table.FirstRow.Delete();
				}
				else
				{
					DevExpress.XtraRichEdit.API.Native.TableRow lastRow = this._table.LastRow;
					for (i = 0; i < dataTable.Rows.Count; i++)
					{
						DevExpress.XtraRichEdit.API.Native.TableRow row = _table.Rows.Append();
						for (int j = 0; j < lastRow.Cells.Count; j++)
						{
							// The cell range minus its last character is bound to this data row in
							// a separate report, then copied into the matching new cell with its
							// source formatting kept.
							DocumentReport doc = new DocumentReport(lastRow.Cells[j].Range.TrimLast(), sourceList, this);
							doc.DataBind(dataTable.Rows[i]);
							document.InsertDocumentContent(row.Cells[j].Range.Start, doc.Document.Range.TrimLast(), InsertOptions.KeepSourceFormatting);
							row[j].Borders.Top.LineStyle = TableBorderLineStyle.None;
						}
					}
					lastRow.Delete();
				}
			}
		}
	}
}
