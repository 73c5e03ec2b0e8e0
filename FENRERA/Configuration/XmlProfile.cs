/*
 * Keeps profile values in an XML file that is loaded on first access and then held as a single
 * in-memory XmlDocument for the life of the object. Lookups walk the root element's section
 * children, then that section's entry children, matching on their name attributes. Writers lock
 * the instance, change the tree and save the whole document back to the file. A missing file
 * starts as a bare profile element and is created, along with its folder, only on the first write;
 * later changes made to the file on disk are not seen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace FENRERA.Configuration
{
    /// <summary>
    /// A profile kept in an XML file of the form
    /// &lt;profile&gt;&lt;section name="..."&gt;&lt;entry name="..."&gt;value&lt;/entry&gt;&lt;/section&gt;&lt;/profile&gt;.
    /// The file is read once and written after every change.
    /// </summary>
    public class XmlProfile : Profile
    {
        private string _fileName;
        /// <summary>
        /// Null until Document is first read; after that it is the only copy the class reads or
        /// changes.
        /// </summary>
        private XmlDocument _document;

        public XmlProfile(string fileName)
        {
            _fileName = fileName;
        }

        internal string FileName
        {
            get { return _fileName; }
        }

        private XmlDocument Document
        {
            get
            {
                if (_document == null)
                {
                    _document = new XmlDocument();
                    if (File.Exists(_fileName))
                    {
                        // A file that exists but is not well-formed XML makes Load throw here, on
                        // the first access of any kind.
                        _document.Load(_fileName);
                    }
                    else
                    {
                        // Without this root element DocumentElement would be null, and FindSection
                        // would fail on a new profile.
                        _document.AppendChild(_document.CreateElement("profile"));
                    }
                }
                return _document;
            }
        }

        public override object GetValue(string section, string entry)
        {
            XmlElement element = this.FindEntry(section, entry);
            // InnerText is the entry's text content, so an empty entry gives "" rather than null.
            return element == null ? null : element.InnerText;
        }

        public override void SetValue(string section, string entry, object value)
        {
            if (value == null)
            {
                this.RemoveEntry(section, entry);
                return;
            }
            // The lock spans find, create and save, so two writers on one instance cannot
            // interleave. GetValue and GetValues do not take it.
            lock (this)
            {
                XmlElement element = this.FindEntry(section, entry);
                if (element == null)
                {
                    // A missing entry reuses its section when one exists; otherwise a new section
                    // is appended to the root. For example, SetValue("Window", "Top", 10) on a new
                    // file yields <section name="Window"><entry name="Top">10</entry></section>.
                    XmlElement sectionElement = this.FindSection(section);
                    if (sectionElement == null)
                    {
                        sectionElement = this.Document.CreateElement("section");
                        sectionElement.SetAttribute("name", section);
                        this.Document.DocumentElement.AppendChild(sectionElement);
                    }
                    element = this.Document.CreateElement("entry");
                    element.SetAttribute("name", entry);
                    sectionElement.AppendChild(element);
                }
                element.InnerText = ToText(value);
                this.Write();
            }
        }

        public override void RemoveEntry(string section, string entry)
        {
            lock (this)
            {
                XmlElement element = this.FindEntry(section, entry);
                // Nothing is written when the entry is absent. Removing the last entry leaves its
                // empty section element in the file.
                if (element != null)
                {
                    element.ParentNode.RemoveChild(element);
                    this.Write();
                }
            }
        }

        public override IEnumerable<string[]> GetValues(string section)
        {
            List<string[]> values = new List<string[]>();
            XmlElement sectionElement = this.FindSection(section);
            if (sectionElement != null)
            {
                // GetElementsByTagName searches all descendants in document order, whereas
                // FindEntry looks only at direct children.
                foreach (XmlElement element in sectionElement.GetElementsByTagName("entry"))
                {
                    values.Add(new string[] { element.GetAttribute("name"), element.InnerText });
                }
            }
            return values;
        }

        private XmlElement FindSection(string section)
        {
            foreach (XmlNode node in this.Document.DocumentElement.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                // The first matching section wins, and the name comparison is ordinal and
                // case-sensitive.
                if (element != null && element.Name == "section" && element.GetAttribute("name") == section)
                {
                    return element;
                }
            }
            return null;
        }

        private XmlElement FindEntry(string section, string entry)
        {
            XmlElement sectionElement = this.FindSection(section);
            if (sectionElement == null)
            {
                return null;
            }
            foreach (XmlNode node in sectionElement.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element != null && element.Name == "entry" && element.GetAttribute("name") == entry)
                {
                    return element;
                }
            }
            return null;
        }

        private void Write()
        {
            // A bare file name gives an empty folder, so no directory is created and the file is
            // saved relative to the current directory.
            string folder = Path.GetDirectoryName(_fileName);
            if (!String.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            this.Document.Save(_fileName);
        }
    }
}
