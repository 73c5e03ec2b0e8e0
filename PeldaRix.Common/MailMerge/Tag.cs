using System;
using System.Data;
using DevExpress.XtraRichEdit.API.Native;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// Starting point for all Tags.
	/// </summary>
	public abstract class Tag
	{
		#region Static Methods
		/// <summary>
		/// Parses the selected text into a tag. Text before the first '&lt;' is dropped, and a
		/// selection with no '&lt;' throws.
		/// </summary>
		public static Tag GetTag(DocumentRange selection, Document document)
		{
			Tag tag = null;
			bool isEndTag = false;
			string tagValue = document.GetText(selection);
			string tagId = "";
			if (!tagValue.StartsWith("<"))
				tagValue = tagValue.Substring(tagValue.IndexOf('<'));
			if (tagValue.StartsWith("<:")) // new tag syntax
			{
				// The id runs up to the first quote, space or '>', lowercased: "<:source name=..."
				// gives "source", and <:="Field" gives "=".
				tagId = tagValue.Substring(2, tagValue.IndexOfAny(new char[] { '\"', ' ', '>', '”', '“' }) - 2).ToLower();
			}
			else if (tagValue.StartsWith("</:")) // new end tag syntax
			{
				isEndTag = true;
				int index = tagValue.IndexOf(" ");
				if(index == -1)
					index = tagValue.IndexOf(">");
				// The id ends at the first space, or at '>' when there is none: "</:table>" gives
				// "table".
				tagId = tagValue.Substring(3, index - 3).ToLower();
			}

			switch (tagId)
			{
				case "=":
					tag = new OutTag();
					break;
				case "source":
					tag = new SourceTag();
					break;
				case "table":
					tag = new TableTag();
					break;
				case "section":
					tag = new SectionTag();
					break;
				case "foreach":
					tag = new ForeachTag();
					break;
				case "param":
					tag = new ParamTag();
					break;
				// Text starting with neither "<:" nor "</:" leaves an empty id and lands here.
				default:
					throw new Exception("Invalid tag type syntax: " + tagId);
			}
			tag._isEndTag = isEndTag;
			tag._tagValue = tagValue;
			tag.document = document;
			tag._range = selection;
			return tag;
		}
		#endregion

		#region Variables

		string _tagValue = "";
		bool _isEndTag = false;
		bool _visible = true;
		DocumentRange _range;

		/// <summary>
		/// Set to force the handling of a tag to a certain direction. 
		/// </summary>
		internal bool? _inlineOverride;

		/// <summary>
		/// The document.
		/// </summary>
		protected Document document;

		#endregion

		#region Constructors

		public Tag()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the value of the Tag.
		/// </summary>
		protected string TagValue
		{
			get {return _tagValue;}
		}

		/// <summary>
		/// Gets the DocumentRange of the Tag.
		/// </summary>
		public DocumentRange TagRange
		{
			get {return _range;}
		}

		/// <summary>
		/// Gets whether or not the Tag is the end tag.
		/// </summary>
		internal bool IsEndTag
		{
			get {return _isEndTag;}
		}

		/// <summary>
		/// Gets if the Tag is an inline tag or a line tag.
		/// </summary>
		internal virtual bool IsInline
		{
			// Tags are line tags unless the override is set to true.
			get { return _inlineOverride.HasValue && _inlineOverride.Value; }
		}
		#endregion

		#region Virtual Methods

		/// <summary>
		/// Binds this Tag to the data source and then outputs it to the Document.
		/// </summary>
		public virtual void DataBind(SourceTagCollection sourceList, DataRow parentRow)
		{}

        internal virtual void RemoveTag()
		{
			RemoveTag(this);
		}

		internal void RemoveTag(Tag tag)
		{
			if (IsInline)
				document.Delete(tag.TagRange);
			else
			{
				// A line tag is deleted with one extra character, its paragraph mark.
				DocumentRange removeTagRange = document.CreateRange(tag.TagRange.Start, tag.TagRange.Length + 1);
				document.Delete(removeTagRange);  // remove the tag including the trailing return
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns whether or not the Tag contains the attribute.
		/// </summary>
		protected bool HasAttribute(string name)
		{
			// Only the name is lowercased, so attribute names must be written in lower case in the
			// tag. The leading space keeps the tag id after "<:" from matching.
			string attribute = " " + name.ToLower();
			return _tagValue.Contains(attribute);
		}

		/// <summary>
		/// Returns a key from the Tag
		/// </summary>
		internal string GetValue(string key)
		{
			string noCaseValue = _tagValue.ToLower();
			string noCaseKey = key.ToLower();
			// Key "name" becomes "name=". The match ignores case, and the first occurrence wins.
			if (key != "=") noCaseKey += "=";  // but allows <:= fieldname ...
			int index = noCaseValue.IndexOf(noCaseKey);
			if (index == -1)
				return "";
			string s;
			// Skips the key, "=" and opening quote. For name="Visit" the value starts 6 characters
			// after the match; for <:="Field" it starts 2 after the "=".
			if (key == "=")
				s = _tagValue.Substring(index + 2);
			else
				s = _tagValue.Substring(index + key.Length + 2);
			// Straight or curly quotes end the value. A missing closing quote throws, while a
			// missing key gives "".
			index = s.IndexOfAny(new char[] { '\"', '”', '“' });
			if (index == -1)
				throw new Exception("Tag quote mismatch for attribute " + key);
			s = s.Substring(0, index);
			s = DecodeString(s);
			return s;
		}

		/// <summary>
		/// Decodes any encoded HTML for a string.
		/// </summary>
		protected static string DecodeString(string value)
		{
			// "&amp;" is decoded after "&lt;" and "&gt;", so "&amp;lt;" comes back as "&lt;",
			// reversing EncodeString.
			value = value.Replace("&lt;", "<");
			value = value.Replace("&gt;", ">");
			value = value.Replace("&amp;", "&");
			value = value.Replace("'&quot;", "\"");
			return value;
		}

		/// <summary>
		/// Encodes any HTML with encoded entities for a string.
		/// </summary>
		protected static string EncodeString(string value)
		{
			// "&" is encoded first, so the entities added below are not encoded again. Quotes use
			// the "'&quot;" form that DecodeString expects.
			value = value.Replace("&", "&amp;");
			value = value.Replace("<", "&lt;");
			value = value.Replace(">", "&gt;");
			value = value.Replace("\"", "'&quot;");
			return value;
		}

		#endregion

		#region IRTagProperties

		/// <summary>
		/// Gets or sets whether the Tag is visible.
		/// </summary>
		public bool Visible
		{
			get {return _visible;}
			set {_visible = value;}
		}

		/// <summary>
		/// Returns whether or not the Tag is visible.
		/// </summary>
		protected bool IsVisible(SourceTagCollection sourceList, DataRow parentRow)
		{
			if(!_visible)
				return false;

			// Supported forms, after lowercasing: "field.hasvalue", "source.rows.count != 0" or "=
			// 0", "source.field != value", "source.field = value", and
			// "source.select(field).rows.count != 0" or "= 0". Anything else throws. No part may
			// contain a dot, since the string is split on '.'.
			string visibleString = GetValue("visible").ToLower();

			if (visibleString.Length == 0)
				return true;

			if (visibleString.EndsWith("hasvalue"))
			{
				// Needs a parent row. Only the text before the first dot names the field.
				string fieldName = visibleString.Split('.')[0];
				return !parentRow.IsNull(fieldName);
			}

			string[] vals = visibleString.Split('.');

			SourceTag sourceTag = sourceList.FindItem(vals[0]);
			if (vals.Length == 3 && vals[1] == "rows")
			{
				if (vals[2] == "count != 0")
					return sourceTag.DataTable.Rows.Count != 0;
				else if (vals[2] == "count = 0")
					return sourceTag.DataTable.Rows.Count == 0;
			}
			else if(vals.Length == 2 && vals[1].Contains("!="))
			{
				// Tested before "=" because "!=" also contains "=". Without a parent row, the
				// source's first row is used.
				SourceTag source = sourceList.FindItem(vals[0]);
				DataRow row = parentRow;
				if (row == null)
					row = source.DataTable.Rows[0];

				string[] comparison = vals[1].Split(new string[] { "!=" }, StringSplitOptions.None);
				string first = System.Convert.ToString(row[comparison[0].Trim()]);
				string second = comparison[1].Trim();
				return first.ToLower() != second;
			}
			else if (vals.Length == 2 && vals[1].Contains("="))
			{
				SourceTag source = sourceList.FindItem(vals[0]);
				DataRow row = parentRow;
				if (row == null)
					row = source.DataTable.Rows[0];
				string[] comparison = vals[1].Split('=');
				string first = System.Convert.ToString(row[comparison[0].Trim()]);
				string second = comparison[1].Trim();
				// The expected value was lowercased with the whole string, so the field value is
				// lowercased too.
				return first.ToLower() == second;
			}
			else if (vals.Length == 4 && vals[1].StartsWith("select("))
			{
				string[] select = vals[1].Split('(', ')');
				// "select(field)" splits into "select", "field" and "". The field's value from the
				// parent row goes into the filter unquoted.
				DataRow[] rows = sourceTag.DataTable.Select(select[1] + " = " + parentRow[select[1]].ToString());
				if (vals[3] == "count != 0")
					return rows.Length != 0;
				else if (vals[3] == "count = 0")
					return rows.Length == 0;
			}

			throw new Exception("Unsupported Visible option: " + visibleString);
		}


        #endregion
	}
}
