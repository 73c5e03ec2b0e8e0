// Stand-in for the Outlook host's application object (ProgID "Outlook.Application") and its MAPI
// namespace, which the business layer reaches late-bound (Outlook cannot be had here, and Mono has
// no COM). Only the members the project calls.
using System;
using System.Runtime.InteropServices;

namespace Outlook
{
    /// <summary>
    /// Every instance works on the one store of this computer (see <see cref="Store"/>), as every
    /// instance of the real application reaches the same running client.
    /// </summary>
    [ProgId("Outlook.Application")]
    public class Application
    {
        public NameSpace GetNamespace(string type)
        {
            if (type != "MAPI")
            {
                throw new ArgumentException("Only the MAPI namespace exists.", "type");
            }
            return new NameSpace();
        }

        /// <summary>
        /// 1 is an appointment and 2 a contact. The item exists only in memory until it is saved.
        /// </summary>
        public object CreateItem(int itemType)
        {
            switch (itemType)
            {
                case 1:
                    return new AppointmentItem();
                case 2:
                    return new ContactItem();
                default:
                    throw new ArgumentException("Unknown item type " + itemType + ".", "itemType");
            }
        }
    }

    public class NameSpace
    {
        /// <summary>
        /// 9 is the calendar and 10 the contacts.
        /// </summary>
        public MAPIFolder GetDefaultFolder(int folderType)
        {
            switch (folderType)
            {
                case 9:
                    return new MAPIFolder("Calendar", typeof(AppointmentItem));
                case 10:
                    return new MAPIFolder("Contacts", typeof(ContactItem));
                default:
                    throw new ArgumentException("Unknown folder " + folderType + ".", "folderType");
            }
        }

        /// <summary>
        /// Gives a copy of the stored item, so edits reach the store only through Save. Like the
        /// real client, an unknown id is an error.
        /// </summary>
        public object GetItemFromID(string entryID)
        {
            OutlookItem item = Store.Find(entryID);
            if (item == null)
            {
                throw new ArgumentException("The item could not be found.", "entryID");
            }
            return item.Copy();
        }
    }
}
