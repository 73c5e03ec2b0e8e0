using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using DevExpress.Office.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using FENRERA.Configuration;
using FENRERA.Data.DataProviders;

namespace PeldaRix.Common.MailMerge {
	public class DocumentReport
    {
        protected Document _document;
        /// <summary>
        /// Tags found outside any region; these are the only tags FillTags binds directly, while
        /// tags inside a region sit in that region's Tags list.
        /// </summary>
        TagCollection _documentTags = new TagCollection();
        SourceTagCollection _sourceTags = new SourceTagCollection();
        ParamTagCollection _paramTags = new ParamTagCollection();
        /// <summary>
        /// Every region start tag in document order, plus one SectionTag created for each output
        /// tag that appears outside all regions in a top-level parse.
        /// </summary>
        List<RegionTag> _regions = new List<RegionTag>();

        string _fileName;
        /// <summary>
        /// Names given to HideRegion, kept even when no region matched, so ForeachTag can hide the
        /// same regions again in each per-row sub-document.
        /// </summary>
        internal List<string> _hiddenList = new List<string>();
        /// <summary>
        /// Makes LoadDataSource parse its text only once per instance.
        /// </summary>
        bool _dataSourceLoaded;

        /// <summary>
        /// Static, so every report in the process shares one logo and size setting.
        /// </summary>
        static byte[] _companyLogo;
		/// <summary>
		/// This gets or sets the byte array of the company logo image so that it can be used in forms.
		/// </summary>
		public static byte[] CompanyLogo {
			get { return _companyLogo; }
			set { _companyLogo = value; }
		}
		static decimal? _logoWidth;
		public static decimal? LogoWidth {
			get { return _logoWidth; }
			set { _logoWidth = value; }
		}
		static decimal? _logoHeight;
		public static decimal? LogoHeight {
			get { return _logoHeight; }
			set { _logoHeight = value; }
		}

		/// <summary>
		/// The image check runs before ParseDocument, so tag positions are taken from the document
		/// with that image already removed.
		/// </summary>
		public DocumentReport(string fileName) {
			RichEditDocumentServer documentServer = new RichEditDocumentServer();
			documentServer.LoadDocument(fileName);
			_document = documentServer.Document;

			// For at least one file, there is an embedded "document fragment" at the end of the file. Once we do any editing
			// on the file, Word gets confused by this fragment. This fragment shouldn't be authored by MS Word,
			// so keep it from being duplicated as a metafile on export.
			documentServer.Options.Export.Rtf.Compatibility.DuplicateObjectAsMetafile = false;

			// The last line in the document has an embedded image with a size (844).
			// It is an inside border "Line Tool" object.
			// If the RichEditDocumentServer is setting this image to an empty rectangle.
			// Delete this graphic so that it doesn't impact the file.
			if (_document.Range.Length > 5) {
				// Covers the last five positions of the document; the length check above keeps the
				// start from going negative.
				DocumentRange range = _document.CreateRange(_document.Range.End.ToInt() - 5, 5);
				ReadOnlyDocumentImageCollection images = _document.Images.Get(range);
				if (images.Count == 1 && images[0].Image.CanGetImageBytes(OfficeImageFormat.Jpeg) && images[0].Image.GetImageBytes(OfficeImageFormat.Jpeg).Length == 844) {
					_document.Delete(images[0].Range);
				}
			}

			ParseDocument();
			_fileName = fileName;
		}

        /// <summary>
        /// Builds a sub-document from a copied range for ForEach rows and headers/footers. The
        /// caller's source tag collection is shared rather than rebuilt, and parentRegion becomes
        /// the parent of output tags that lie outside any region in the copy.
        /// </summary>
        public DocumentReport(DocumentRange range, SourceTagCollection sourceTags, RegionTag parentRegion) {
            RichEditDocumentServer documentServer = new RichEditDocumentServer();
            _document = documentServer.Document;
            _document.InsertDocumentContent(_document.Range.Start, range);
            _sourceTags = sourceTags;
            ParseDocument(parentRegion);
        }


        public List<ParamTag> Parameters {
            get { return _paramTags; }
        }

        public Document Document {
            get { return _document; }
        }

        public SourceTagCollection SourceTags {
            get { return _sourceTags; }
        }

        /// <summary>
        /// Builds a new list on each call, skipping regions with a null or empty name.
        /// </summary>
        public List<RegionTag> NamedRegions {
            get {
                List<RegionTag> result = new List<RegionTag>();
                foreach (RegionTag region in _regions)
                    if (!String.IsNullOrEmpty(region.Name))
                        result.Add(region);
                return result;
            }
        }

        public List<RegionTag> DateFilterRegions {
            get {
                List<RegionTag> result = new List<RegionTag>();
                foreach (RegionTag region in _regions)
                    if (region.DateFilter)
                        result.Add(region);
                return result;
            }
        }

        public string FileName {
            get { return _fileName; }
        }
        #region LoadDataSource

        /// <summary>
        /// Parses plain text as a document so that any source and parameter tags it contains are
        /// added to this report's collections.
        /// </summary>
        public void LoadDataSource(string dataSource) {
            if (!_dataSourceLoaded) {
                RichEditDocumentServer documentServer = new RichEditDocumentServer();
                documentServer.Text = dataSource;
                ParseDocument(documentServer.Document, null);
                _dataSourceLoaded = true;
            }
        }
        #endregion

        #region ParseDocument

        void ParseDocument() {
            ParseDocument(null);
        }

		void ParseDocument( RegionTag parentRegion )
		{
		    ParseDocument(_document, parentRegion);
		}

		/// <summary>
		/// Scans forward for the nearer of "&lt;:" and "&lt;/:", cuts the tag up to the next
		/// "&gt;", and files it by type. For example, with "&lt;:" at 10 and "&lt;/:" at 30, pos
		/// becomes 10 and tagEnd is the index of the first "&gt;" after 10, plus one.
		/// </summary>
		void ParseDocument(Document document, RegionTag parentRegion) {
			int pos = 0;
			Stack<RegionTag> regionStack = new Stack<RegionTag>();

			while (true) {
				int nextTagStart = document.Find("<:", pos);
				int nextEndTag = document.Find("</:", pos);
				if (nextTagStart == -1 && nextEndTag == -1)
					break;

				if (nextTagStart != -1 &&  (nextTagStart < nextEndTag || nextEndTag == -1))
					pos = nextTagStart;
				else
					pos = nextEndTag;

				// Find returns -1 when there is no ">", so adding one gives 0.
				int tagEnd = document.Find(">", pos)+1;
				if (tagEnd == 0)
					throw new Exception("Missing End tag in document.");

				DocumentRange tagRange = document.CreateRange(pos, tagEnd - pos);
            

				Tag tag = Tag.GetTag(tagRange, document);

				if (tag is RegionTag) {
					// An end tag closes the innermost open region, and both tags must be of the
					// same class.
					if (tag.IsEndTag) {
						if (regionStack.Count == 0)
							throw new Exception("Region tag mismatch in document");
                    
						RegionTag startTag = regionStack.Pop();
						//CheckMatched
						if (tag.GetType() != startTag.GetType())
							throw new Exception("Region tag type mismatch in document");
						startTag.ParentDocument=this;
						startTag.EndTag = tag;
						// The end tag takes on the start tag's inline setting, so both ends of a
						// region are treated the same way.
						startTag.EndTag._inlineOverride = startTag.IsInline;
					} else {
						RegionTag newTag = (RegionTag) tag;
						if (regionStack.Count != 0)
							newTag.ParentRegion = regionStack.Peek();
						_regions.Add(newTag);
					}
				} else if (tag is SourceTag) {
					_sourceTags.Add((SourceTag)tag);
				} else if (tag is ParamTag) {
					_paramTags.Add((ParamTag)tag);
				} else if (tag is OutTag) {
					// In a sub-document, an output tag outside any region is attached to the
					// caller's region. In a top-level document it gets a fresh SectionTag, which
					// is added to _regions but never pushed onto the stack.
					if (regionStack.Count == 0 && parentRegion != null) {
						//Use the parent region as the parent for this tag.
						//This will only affect sub-documents where the
						//close tag is outside the sub-document.
						((OutTag)tag).ParentRegion = parentRegion;
					} else if (regionStack.Count == 0) {
						SectionTag section = new SectionTag();
						((OutTag)tag).ParentRegion = section;
						_regions.Add(section);
					}else {
						((OutTag)tag).ParentRegion = regionStack.Peek();
					}
				}

				// A region's start tag is added to its enclosing region before it is pushed, and
				// an end tag is added after its region has been popped. Both therefore belong to
				// the outer scope.
				if (regionStack.Count != 0)
					regionStack.Peek().Tags.Add(tag);
				else
					_documentTags.Add(tag);

				if (tag is RegionTag && !tag.IsEndTag)
					regionStack.Push((RegionTag)tag);

				pos = tagEnd;
			}
			// Any region still open at the end of the text is treated as an unclosed tag.
			if (regionStack.Count != 0)
				throw new Exception("Region tag mismatch in document");

			//Map Sources
			foreach (RegionTag region in _regions) {
				if (region.SourceName != "")
					region.DataSource = _sourceTags.FindItem(region.SourceName);
				else if (region.ParentRegion == null && _sourceTags.Count != 0) {
					region.DataSource = _sourceTags[0];
				}
			}

		}


		#endregion

		#region Bind

		/// <summary>
		/// Only the first named region with this name is hidden, but the name is recorded in every
		/// case.
		/// </summary>
		public void HideRegion(string regionName) {
			RegionTag region = NamedRegions.Find(delegate(RegionTag tag) { return tag.Name == regionName; });
			if (region != null)
				region.Visible = false;
			_hiddenList.Add(regionName);
		}


		/// <summary>
		/// Data is loaded before tags are filled, and headers and footers are bound last, each
		/// against the same loaded source tables.
		/// </summary>
		public void DataBind(DataProvider dataProvider) {
			LoadSourceTagData(dataProvider);
			FillTags(_documentTags, null);
			CheckHeaderFooter();
		}

		void CheckHeaderFooter() {
			//Bind Header/Footer
			foreach (Section section in Document.Sections) {
      
				SubDocument header = section.BeginUpdateHeader();
				BindHeaderFooter(header);
				section.EndUpdateHeader(header);
            
				SubDocument footer = section.BeginUpdateFooter();
				BindHeaderFooter(footer);
				section.EndUpdateFooter(footer);
			}
		}

		/// <summary>
		/// The header or footer is rebound as its own report and then replaced. TrimLast drops the
		/// final position of the bound copy before it is inserted.
		/// </summary>
		void BindHeaderFooter(SubDocument headFoot) {
			if (headFoot == null)
				return;

			//Create new document for the header
			//Since DataBind works on whole document
			DocumentReport hf = new DocumentReport(headFoot.Range, _sourceTags, null);
			hf.DataBind();
			headFoot.Delete(headFoot.Range);
            headFoot.InsertDocumentContent(headFoot.Range.Start, hf.Document.Range.TrimLast(), InsertOptions.KeepSourceFormatting);
		}

		/// <summary>
		/// Builds a new parameter array for each source, from every parameter tag. A failure is
		/// rethrown with the source name in front of the original message.
		/// </summary>
		public virtual void LoadSourceTagData(DataProvider dataProvider) {
			foreach (SourceTag sourceTag in _sourceTags) {
				DbParameter[] paramArray = new DbParameter[_paramTags.Count];
				for (int i = 0; i < _paramTags.Count; i++) {
					paramArray[i] = dataProvider.CreateParameter("@" + _paramTags[i].Name, _paramTags[i].Value);
				}
				try {
					IDataReader reader = dataProvider.ExecuteReader(CommandType.Text, sourceTag.SQL, paramArray);
					// The table is cleared before loading, so binding again does not keep rows
					// from an earlier run.
					sourceTag.DataTable.Clear();
					sourceTag.DataTable.Load(reader);
				} catch (Exception ex) {
					throw new Exception("Error loading Source tag " + sourceTag.SourceName + ":\r\n"+ex.Message);
				}
			}
		}

		void FillTags(TagCollection tags, DataRow parentRow) {
			//Remove /* ... */ comments from the document
			while (true) {
				int commentStart = Document.Find("/*", 0);
				if (commentStart == -1)
					break;

				int commentEnd = Document.Find("*/", commentStart);
				if (commentEnd == -1)
					throw new Exception("Comment tag mismatch.");
				commentEnd += 2;

				DocumentRange commentRange = Document.CreateRange(commentStart, commentEnd - commentStart);
				Document.Delete(commentRange);
			}

			foreach (Tag tag in tags) {
				// End tags are skipped; only start tags bind, each against the given parent row,
				// or null at the top level.
				if (!tag.IsEndTag)
					tag.DataBind(_sourceTags, parentRow);
			}
		}

        #endregion

        #region SaveDocument

        /// <summary>
        /// The local setting, uppercased and defaulting to DOCX, is passed as the fallback for the
        /// lookup in the "Setting" profile.
        /// </summary>
        public void SaveDocument() {

            string exportType = ConfigurationManager.LocalSettingsProfile.GetValue("Report", "ExportType", "DOCX").ToUpper();

			Profile globalProperties = new Setting("Setting");
			exportType = globalProperties.GetValue("Report", "ExportType", exportType);

			// Replaces the extension with .odt, and _fileName then points at the new file.
			if (exportType == "ODT") {
                _fileName = Path.GetDirectoryName(_fileName) + @"\" + Path.GetFileNameWithoutExtension(_fileName) + ".odt";
                _document.SaveDocument(_fileName, DevExpress.XtraRichEdit.DocumentFormat.OpenDocument);
            } else if (exportType == "PDF") {

                // Writes DOCX at the original path first, then reloads that file into a fresh
                // server and exports it to a .pdf beside it. The DOCX file stays on disk.
                string tempFile = _fileName;
                _document.SaveDocument(tempFile, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

                _fileName = Path.GetDirectoryName(_fileName) + @"\" + Path.GetFileNameWithoutExtension(_fileName) + ".pdf";
                using (DevExpress.XtraRichEdit.RichEditDocumentServer edite = new DevExpress.XtraRichEdit.RichEditDocumentServer()) {
                    edite.LoadDocument(tempFile, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    using (FileStream fs = File.Open(_fileName, FileMode.Create)) {
                        edite.ExportToPdf(fs);
                    }
                }
            } else
                _document.SaveDocument(_fileName, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
        }

        public void SaveDocumentToPDF(string fileName) {
            System.Windows.Forms.MessageBox.Show("Save to PDF not implemented and should not be visible");
        }
        #endregion
        #region GetDataSource

        public string GetDataSource() {
            return _paramTags.ToString() + "\r\n" + _sourceTags.ToString();
        }
		#endregion

		#region DataBind

		/// <summary>
		/// Used for ForEach rows: binds only the tags, with no source loading and no header/footer
		/// pass.
		/// </summary>
		internal void DataBind(DataRow parentRow) {
			FillTags(_documentTags, parentRow);
		}
		internal void DataBind() {
			FillTags(_documentTags, null);
		}

		#endregion

	}

	#region ForEachTag

	/// <summary>
	/// Repeats the content between its start and end tags once for each row of its filtered data,
	/// with an optional separator between copies.
	/// </summary>
	class ForeachTag : RegionTag {

        public string Separator {
            get {
                return GetValue("separator");
            }
        }
        #region DataBind

        public override void DataBind(SourceTagCollection sourceList, DataRow parentRow) {

            string _separator = Separator;
            if (!IsVisible(sourceList, parentRow)) {
                Clear();
                return;
            }

            DataTable dt = FilterData(parentRow);

            if (dt.Rows.Count == 0) {
                Clear();
                return;
            }

            DocumentRange docRange;
            // For a start tag ending at 20 and an end tag starting at 50: with no separator the
            // range is 21 with length 29, and with a separator it is 20 with length 30.
            if (String.IsNullOrEmpty(_separator))
                docRange = document.CreateRange(TagRange.End.ToInt() + 1, EndTag.TagRange.Start.ToInt() - TagRange.End.ToInt() - 1);
            else
                docRange = document.CreateRange(TagRange.End.ToInt(), EndTag.TagRange.Start.ToInt() - TagRange.End.ToInt());

            for (int i = 0; i < dt.Rows.Count; i++) {
                DataRow row = dt.Rows[i];
                // Each row gets a fresh copy of the template range. Passing this tag as the parent
                // links loose output tags in the copy to this ForEach.
                DocumentReport dr = new DocumentReport(docRange, sourceList, this);
				//Hide regions on sub-document (since one may be hiden in the middle of foreach, but not for entire foreach)
				foreach( string region in _parentDocument._hiddenList )
					dr.HideRegion( region );

                dr.DataBind(row);
                // Each bound copy goes in before the start tag, with the separator added after
                // every copy except the last.
                document.InsertDocumentContent(TagRange.Start, dr.Document.Range.TrimLast(), InsertOptions.KeepSourceFormatting);
                if (!String.IsNullOrEmpty(_separator) && i != dt.Rows.Count-1)
                    document.InsertText(TagRange.Start, _separator);
            }
            // The template content is deleted only after all rows have been inserted, and then the
            // tag itself is removed.
            document.Delete(docRange);
            RemoveTag();
        }
        #endregion

        #region IsInline

        internal override bool IsInline {
            get {
                if( IsEndTag )
                    return base.IsInline;
                // A start tag is inline only when it has a separator.
                return Separator.Length != 0;
            }
        }
        #endregion
    }
    #endregion
}
