// Stand-in for the Outlook host's mail store: the saved appointments and contacts of this
// computer, kept in one XML file under the user's local data folder so that they last across
// program starts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Outlook
{
    [XmlRoot("Outlook")]
    public class Store
    {
        private static readonly object _lock = new object();

        public List<AppointmentItem> Appointments = new List<AppointmentItem>();

        public List<ContactItem> Contacts = new List<ContactItem>();

        internal static string FileName
        {
            // Real Outlook keeps its items in its own mail store, not in an XML file; in this
            // stub, every program started by this user on this computer shares this one file.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Outlook", "Items.xml"); }
        }

        internal static List<OutlookItem> All()
        {
            lock (_lock)
            {
                Store store = Load();
                return store.Appointments.Cast<OutlookItem>().Concat(store.Contacts).ToList();
            }
        }

        internal static OutlookItem Find(string entryID)
        {
            return All().FirstOrDefault(i => i.EntryID == entryID);
        }

        /// <summary>
        /// A new item gets its EntryID here; a saved one replaces the stored item with that id.
        /// </summary>
        internal static void Save(OutlookItem item)
        {
            lock (_lock)
            {
                Store store = Load();
                if (item.EntryID.Length == 0)
                {
                    // Real Outlook gives saved items EntryIDs in its own format; this stub makes
                    // one from a new GUID, as 32 upper-case hex digits.
                    item.EntryID = Guid.NewGuid().ToString("N").ToUpperInvariant();
                }
                store.Appointments.RemoveAll(i => i.EntryID == item.EntryID);
                store.Contacts.RemoveAll(i => i.EntryID == item.EntryID);
                if (item is AppointmentItem)
                {
                    store.Appointments.Add((AppointmentItem)item.Copy());
                }
                else
                {
                    store.Contacts.Add((ContactItem)item.Copy());
                }
                store.Write();
            }
        }

        internal static void Delete(string entryID)
        {
            lock (_lock)
            {
                Store store = Load();
                store.Appointments.RemoveAll(i => i.EntryID == entryID);
                store.Contacts.RemoveAll(i => i.EntryID == entryID);
                store.Write();
            }
        }

        private static Store Load()
        {
            if (!File.Exists(FileName))
            {
                return new Store();
            }
            using (FileStream stream = File.OpenRead(FileName))
            {
                return (Store)new XmlSerializer(typeof(Store)).Deserialize(stream);
            }
        }

        private void Write()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            using (FileStream stream = File.Create(FileName))
            {
                new XmlSerializer(typeof(Store)).Serialize(stream, this);
            }
        }
    }
}
