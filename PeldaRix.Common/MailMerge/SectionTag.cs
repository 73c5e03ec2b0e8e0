/*
 * Binds a section region against the parent row. A hidden section is deleted with its contents,
 * and a section named Company Logo is replaced by the shared logo image. Otherwise each non-end
 * child tag is bound, and then the section's own start and end tags are removed.
 */
using System.IO;
using System.Data;
using System.Drawing;
using DevExpress.XtraRichEdit.API.Native;

namespace PeldaRix.Common.MailMerge
{
	/// <summary>
	/// The section tag.
	/// </summary>
	internal class SectionTag : RegionTag
	{
		public SectionTag()
		{
		}

		/// <summary>
		/// Bind the data.
		/// </summary>
		/// <param name="sourceList">The source list.</param>
		/// <param name="parentRow">The parent row.</param>
		public override void DataBind(SourceTagCollection sourceList, DataRow parentRow)
		{
			if (!IsVisible(sourceList, parentRow))
			{
				Clear();
				return;
			}
			if (Name == "Company Logo")
			{
				InsertCompanyLogo();
				return;
			}

			// bind each tag
			for (int i = Tags.Count - 1; i >= 0; i--)
			{
				// Binding runs from last to first, so each edit lands after every tag that is
				// still waiting to be bound.
				Tag tag = Tags[i];
				if (!tag.IsEndTag)
					tag.DataBind(sourceList, parentRow);
			}
			RemoveTag();
		}

		private void InsertCompanyLogo()
		{
			if (DocumentReport.CompanyLogo != null)
			{
				Image source = Image.FromStream(new MemoryStream(DocumentReport.CompanyLogo));
				// The logo goes just after the tag; with no logo set, only the tag is removed.
				DocumentPosition position = document.CreatePosition(TagRange.End.ToInt() + 1);
				DocumentImage documentImage = document.Images.Insert(position, source);
				documentImage.ScaleImage(DocumentReport.LogoWidth, DocumentReport.LogoHeight, 7, 6);
				ParagraphProperties paragraphProperties = document.BeginUpdateParagraphs(documentImage.Range);
				paragraphProperties.Alignment = ParagraphAlignment.Center;
				document.EndUpdateParagraphs(paragraphProperties);
			}
			RemoveTag();
		}
	}
}
