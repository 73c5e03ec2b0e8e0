using System;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// A collection of Tags.
	/// </summary>
	[Serializable]
	public class TagCollection : System.Collections.Generic.List<Tag>
	{
	}
}
