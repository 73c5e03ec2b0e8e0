/*
 * Writes one field's value into the rich-edit document at the tag's range. DataBind finds the
 * field's column in the row: non-null byte arrays become images, RTF text is inserted as RTF, and
 * other values go through GetValue and then Replace, which also renders checkboxes and base64
 * images. A null row or a missing column sends it up ParentRegion to the first region whose data
 * source has the column, and it binds again with that region's first filtered row.
 */
using System;
using System.IO;
using System.Drawing;
using System.Data;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// An output tag that writes a field value into the document.
	/// </summary>
	internal class OutTag : Tag
	{
		/// <summary>
		/// The parent walk in DataBind starts here and dereferences it without a null check, so it
		/// must be set whenever a lookup can run.
		/// </summary>
		RegionTag _parentRegion;
		#region Constructor

		public OutTag()
		{
		}

		#endregion

		internal override bool IsInline
		{
			get {return true;}
		}

		public string Field
		{
			get {return GetValue("=");}
		}

		public string Format
		{
			get {return GetValue("format");}
		}

		internal RegionTag ParentRegion
		{
			get {return _parentRegion;}
			set {_parentRegion = value;}
		}

		#region Output methods

		private void Replace(string text) // for numeric or string text
		{
			// Attributes match as a space-prefixed substring of the tag text. Checkbox output uses
			// 12-point plain Wingdings, with one glyph for yes, 1, true or -1 (in any case) and
			// the other glyph for anything else.
			if (HasAttribute("check") || HasAttribute("as-checkbox"))
			{
				CharacterProperties cp = document.BeginUpdateCharacters(TagRange);
				cp.FontName = "Wingdings";
				cp.FontSize = 12;
				cp.Bold = false;
				cp.Italic = false;
				cp.Underline = DevExpress.XtraRichEdit.API.Native.UnderlineType.None;
				cp.Strikeout = DevExpress.XtraRichEdit.API.Native.StrikeoutType.None;
				document.EndUpdateCharacters(cp);

				text = text.ToLower();
				if (text == "yes" || text == "1" || text == "true" || text == "-1")
					document.Replace(TagRange, "þ");
				else
					document.Replace(TagRange, "¨");
			}
			else if (HasAttribute("as-image") && !string.IsNullOrWhiteSpace(text))
			{
				byte[] imageBytes = Convert.FromBase64String(text);
				OutputImage(imageBytes);
			}
			else
				document.Replace(TagRange, text);
		}

		#endregion

		#region private method GetValue
		private string GetValue(DataRow row)
		{
			// Returns null when the column is missing, which DataBind treats as the signal to
			// search parent regions; a DB null gives an empty string instead.
			int index = row.Table.Columns.IndexOf(Field);
			if (index != -1)
			{
				if (row.IsNull(index))
					return "";
				
				object obj = row[index];
				string format = Format;

				if (row.Table.Columns[index].DataType == typeof(Boolean))
				{
					if (Convert.ToBoolean(obj))
						return "Yes";
					else
						return "No";
				}
				else
				if (format.Length > 0)
				{
					if (row.Table.Columns[index].DataType == typeof(DateTime))
						return Convert.ToDateTime(obj).ToString(format);
					else
						return Convert.ToDouble(obj).ToString(format);
				}
				else
				{
					return obj.ToString();
				}
			}
			else
				return null;
		}
		#endregion

		#region override method DataBind

		public override void DataBind(SourceTagCollection sourceList, DataRow row)
		{
			bool lookup = true;
			if (row == null) // if the source is empty
				Replace("");
			else // we have data in the data source
			{
				int index = row.Table.Columns.IndexOf(Field);
				#region If the value is an image
				if (index != -1 && row.Table.Columns[index].DataType == typeof(byte[]) && row[index] != DBNull.Value)
				{
					byte[] source = (byte[])row[index];
					OutputImage(source);
					return;
				}
				#endregion
				#region Process a standard value
				else
				{
					string value = GetValue(row);

					if (value != null)
					{
						lookup = false;
						#region If it is RTF
						if (value.StartsWith(@"{\rtf1\"))
						{
							int loc = value.LastIndexOf(@"\par");
							// Drops the last \par only when it lies within 12 characters of the
							// end, so the inserted text does not end with an extra paragraph
							// break.
							if (loc != -1 && value.Length - loc <= 12) // if there are characters on the next line
								value = value.Remove(loc, 4);

							// The indent is read before the tag is deleted and is then applied to
							// every inserted paragraph.
							float leftIndent = document.Paragraphs.Get(TagRange.Start).LeftIndent;
							
							document.Delete(TagRange);
							DocumentRange subRange = document.InsertRtfText(TagRange.Start, value);
							foreach (Paragraph p in document.Paragraphs.Get(subRange))
								p.LeftIndent = leftIndent;
						}
						#endregion
						else if (value != null) // if a numeric or string value exists
							Replace(value);
					}
					else // the field was not found in the DataRow, therefore lookup in the DataSource
						lookup = true;
				}
				#endregion
			}


			if (lookup) // if we had no data to bind, look up the value using the Parent's parent relationship
			{
				RegionTag parent = _parentRegion;
				while (true)
				{
					if (parent.DataSource != null && parent.DataSource.DataTable.Columns.IndexOf(Field) != -1)
					{
						if (parent.DataSource.DataTable.Rows.Count == 0)
							break;
						else
						{
							// FilterData narrows by the region's LinkOn fields against the current
							// row, or returns the whole table when the row is null. The recursive
							// call gets a row that contains the column, so it does not look up
							// again.
							DataBind(null, parent.FilterData(row).Rows[0]);
							return;
						}
					}
					if (parent.ParentRegion == null)
						throw new ApplicationException("Cannot find Datasource field " + Field);
					else
						parent = parent.ParentRegion;
				}
			}
		}

		private void OutputImage(byte[] source)
		{
			RemoveTag(); // Remove the <=> tag
			if (source != null && source.Length > 10)
			{
				Image image = Image.FromStream(new MemoryStream(source));
				DocumentImage documentImage = document.Images.Insert(TagRange.Start, image);
				decimal width;
				if (decimal.TryParse(GetValue("Width"), out width))
					documentImage.ScaleImage(width, null, width, 3);
			}
		}

		#endregion

	}
}
