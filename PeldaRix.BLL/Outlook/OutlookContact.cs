/*
 * Wraps one late-bound Outlook contact item. Each property reads or writes the item property of
 * the same name through OutlookBase's GetStringProperty and SetProperty. A contact is either
 * created fresh with the public constructor or found by EntryID through FindClientByID, which
 * wraps the stored item with the private constructor.
 */
namespace PeldaRix.BLL.Outlook
{
    /// <summary>
    /// A contact item of the Outlook client, reached by late binding like OutlookAppointment.
    /// </summary>
    public class OutlookContact : OutlookBase
    {
        /// <summary>
        /// Creates a new contact item (item type 2) that exists only in memory until Save is called.
        /// </summary>
        public OutlookContact()
            : base(OutlookBase.CreateItem(2))
        {
        }

        /// <summary>
        /// Only FindClientByID uses this, to wrap an item already fetched from Outlook.
        /// </summary>
        private OutlookContact(object contactObject)
            : base(contactObject)
        {
        }

        /// <summary>
        /// The stored contact with this EntryID, or null when there is none.
        /// </summary>
        public static OutlookContact FindClientByID(string id)
        {
            object target = OutlookBase.GetItemFromID(id);
            // A missing item gives null rather than a wrapper around nothing, so callers must
            // check the result.
            if (target == null)
            {
                return null;
            }
            return new OutlookContact(target);
        }

        /// <summary>
        /// Read-only. Keep this value to reload the contact later with FindClientByID.
        /// </summary>
        public string EntryID
        {
            // There is only a getter because Outlook assigns the ID. A contact created in memory
            // has no usable EntryID until it is saved.
            get { return this.GetStringProperty("EntryID"); }
        }

        /// <summary>
        /// Each name string must match the Outlook item's property name exactly, because it is
        /// resolved at run time. A misspelling compiles and fails only when the property is used.
        /// </summary>
        public string FirstName
        {
            get { return this.GetStringProperty("FirstName"); }
            set { this.SetProperty("FirstName", value); }
        }

        public string LastName
        {
            get { return this.GetStringProperty("LastName"); }
            set { this.SetProperty("LastName", value); }
        }

        /// <summary>
        /// The business address is kept as four separate parts: street, city, state and postal
        /// code.
        /// </summary>
        public string BusinessAddressStreet
        {
            get { return this.GetStringProperty("BusinessAddressStreet"); }
            set { this.SetProperty("BusinessAddressStreet", value); }
        }

        public string BusinessAddressCity
        {
            get { return this.GetStringProperty("BusinessAddressCity"); }
            set { this.SetProperty("BusinessAddressCity", value); }
        }

        public string BusinessAddressState
        {
            get { return this.GetStringProperty("BusinessAddressState"); }
            set { this.SetProperty("BusinessAddressState", value); }
        }

        public string BusinessAddressPostalCode
        {
            get { return this.GetStringProperty("BusinessAddressPostalCode"); }
            set { this.SetProperty("BusinessAddressPostalCode", value); }
        }

        public string Email1Address
        {
            get { return this.GetStringProperty("Email1Address"); }
            set { this.SetProperty("Email1Address", value); }
        }

        public string HomeTelephoneNumber
        {
            get { return this.GetStringProperty("HomeTelephoneNumber"); }
            set { this.SetProperty("HomeTelephoneNumber", value); }
        }

        public string MobileTelephoneNumber
        {
            get { return this.GetStringProperty("MobileTelephoneNumber"); }
            set { this.SetProperty("MobileTelephoneNumber", value); }
        }

        public string BusinessTelephoneNumber
        {
            get { return this.GetStringProperty("BusinessTelephoneNumber"); }
            set { this.SetProperty("BusinessTelephoneNumber", value); }
        }

        /// <summary>
        /// Passed and returned as one string; any splitting into several categories is left to the
        /// caller.
        /// </summary>
        public string Categories
        {
            get { return this.GetStringProperty("Categories"); }
            set { this.SetProperty("Categories", value); }
        }
    }
}
