using System;
using System.Collections.Generic;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// A collection of ParamTags.
	/// </summary>
	public class ParamTagCollection : List<ParamTag>
	{

		#region Overrides

		/// <summary>
		/// Gets a RTF string that represents the tags.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// An empty collection returns null, not an empty string. Each tag after the first
			// starts on a new line.
			string tags = null;
			foreach (ParamTag sourceTag in this)
			{
				if (tags != null)
					tags += "\r\n";
				tags += @"<:param name=""" + sourceTag.Name + @""" type=""" + sourceTag.GetValue("type") + @"""/>";
			}
			return tags;
		}

		#endregion
	}

	/// <summary>
	/// A param tag for a mail merge document
	/// </summary>
	public class ParamTag : Tag
	{
		#region Constructors

		public ParamTag()
		{

		}

		#endregion

		#region properties
		/// <summary>
		/// Gets the name of the param
		/// </summary>
		public string Name
		{
			get { return GetValue("name"); }
		}

		/// <summary>
		/// Gets the type of the value to assign to the param
		/// </summary>
		public Type Type
		{
			// Type.GetType returns null when the name cannot be resolved. Outside mscorlib and the
			// calling assembly it needs an assembly-qualified name.
			get { return Type.GetType(GetValue("type")); }
		}

		/// <summary>
		///	gets or sets the value to replace the param with
		/// </summary>
		private object _value = null;
		public object Value
		{
			get { return _value; }
			set { _value = value; }
		}
		#endregion
	}
}
