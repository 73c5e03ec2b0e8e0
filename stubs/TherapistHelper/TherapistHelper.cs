// Stand-in for the external billing program's sync helper (ProgID "Helper.TherapistHelper"), which
// TheraSync's SyncProcess reaches late-bound (the program cannot be had here, and Mono has no COM).
// It holds the billing program's records in one XML file under the user's local data folder:
//   <TherapistHelper>
//     <Provider ExternalID="1" FirstName="..." LastName="..." ... />
//     <Patient ExternalID="1" FirstName="..." ...>
//       <Axis1Diagnoses><Axis1 Code="..." Description="..." /></Axis1Diagnoses>
//       <Session ExternalID="1" SessionDate="..." ... />
//     </Patient>
//   </TherapistHelper>
// A record's attributes are whatever the sync sends; ExternalID is the billing program's own key.
// A session that comes on its own is found by its ExternalID, or, when new, names its client by
// PatientExternalID.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Helper
{
    [ProgId("Helper.TherapistHelper")]
    public class TherapistHelper
    {
        /// <summary>
        /// When set, GetPeldaRixXML sends only the sessions dated on or after this day, as PeldaRix
        /// then loads only those of its own.
        /// </summary>
        public DateTime LastSyncDate { get; set; }

        internal static string FileName
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TherapistHelper", "Records.xml"); }
        }

        /// <summary>
        /// Writes every provider and patient, each patient with its diagnoses and sessions, for
        /// PeldaRix to read.
        /// </summary>
        public void GetPeldaRixXML(string file)
        {
            XElement records = Load();
            // Providers come first: PeldaRix looks up the providers a patient names as it reads.
            XElement root = new XElement("root", records.Elements("Provider"), records.Elements("Patient"));
            if (LastSyncDate != default(DateTime))
            {
                foreach (XElement session in root.Descendants("Session").ToList())
                {
                    DateTime date;
                    if (DateTime.TryParse((string)session.Attribute("SessionDate"), out date) && date < LastSyncDate.Date)
                    {
                        session.Remove();
                    }
                }
            }
            root.Save(file);
        }

        /// <summary>
        /// Takes PeldaRix's changes (sections adds, updates and deletes) and stores them. An added
        /// record gets its ExternalID here; PeldaRix learns it at the next sync.
        /// </summary>
        public void SetPeldaRixXML(string file)
        {
            XElement records = Load();
            foreach (XElement section in XElement.Load(file).Elements())
            {
                foreach (XElement item in section.Elements())
                {
                    if (section.Name == "deletes")
                    {
                        Delete(records, item);
                    }
                    else if (item.Name == "Session")
                    {
                        XElement session = FindByID(records.Elements("Patient").Elements("Session"), (string)item.Attribute("ExternalID"));
                        XElement patient = session != null ? session.Parent : FindByID(records.Elements("Patient"), (string)item.Attribute("PatientExternalID"));
                        // A new session of a client not yet known here comes again at the next
                        // sync, once its client has an ExternalID.
                        if (patient != null)
                        {
                            Store(records, patient, item);
                            patient.Elements("Session").Attributes("PatientExternalID").Remove();
                        }
                    }
                    else if (item.Name == "Provider" || item.Name == "Patient")
                    {
                        Store(records, records, item);
                    }
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            records.Save(FileName);
        }

        private static XElement Load()
        {
            return File.Exists(FileName) ? XElement.Load(FileName) : new XElement("TherapistHelper");
        }

        /// <summary>
        /// Adds the record under the parent, or updates the one with the same ExternalID: the
        /// attributes sent replace the stored ones, a diagnosis list sent replaces the stored
        /// list, and sessions inside a patient are stored the same way.
        /// </summary>
        private static void Store(XElement records, XElement parent, XElement item)
        {
            string id = (string)item.Attribute("ExternalID");
            XElement record = FindByID(parent.Elements(item.Name), id);
            if (record == null)
            {
                if (string.IsNullOrEmpty(id))
                {
                    id = NextID(records, item.Name);
                }
                record = new XElement(item.Name);
                parent.Add(record);
            }
            foreach (XAttribute attribute in item.Attributes())
            {
                record.SetAttributeValue(attribute.Name, attribute.Value);
            }
            record.SetAttributeValue("ExternalID", id);
            foreach (XElement child in item.Elements())
            {
                if (child.Name == "Session")
                {
                    Store(records, record, child);
                }
                else
                {
                    record.Elements(child.Name).Remove();
                    record.Add(new XElement(child));
                }
            }
        }

        private static void Delete(XElement records, XElement item)
        {
            IEnumerable<XElement> candidates = item.Name == "Session" ? records.Elements("Patient").Elements("Session") : records.Elements(item.Name);
            XElement record = FindByID(candidates, (string)item.Attribute("ExternalID"));
            if (record != null)
            {
                record.Remove();
            }
        }

        private static XElement FindByID(IEnumerable<XElement> elements, string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            return elements.FirstOrDefault(e => (string)e.Attribute("ExternalID") == id);
        }

        /// <summary>
        /// The billing program numbers each kind of record on its own: one more than the highest.
        /// </summary>
        private static string NextID(XElement records, XName kind)
        {
            int max = 0;
            foreach (XElement record in records.Descendants(kind))
            {
                int value;
                if (int.TryParse((string)record.Attribute("ExternalID"), out value) && value > max)
                {
                    max = value;
                }
            }
            return (max + 1).ToString();
        }
    }
}
