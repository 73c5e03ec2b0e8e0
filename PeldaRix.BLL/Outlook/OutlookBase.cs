/*
 * Supplies the late-bound plumbing for Outlook item wrappers: resolving the Outlook application
 * type, starting an application instance, creating or finding items, and reading or writing their
 * properties by name through reflection. A derived wrapper passes its item object to the protected
 * constructor, which caches that object's runtime type. The property helpers and Save then invoke
 * members on that object and type pair. Each static helper starts its own application instance,
 * and no state is kept between static calls.
 */
namespace PeldaRix.BLL.Outlook
{
    using System;

    public abstract class OutlookBase
    {
        /// <summary>
        /// The wrapped item and its cached runtime type. Both stay null after the parameterless
        /// constructor, and every instance helper dereferences them.
        /// </summary>
        protected object _outlookObject;
        protected Type _outlookType;

        protected OutlookBase()
        {
        }

        /// <summary>
        /// Wraps an item, so edits, Save and Delete act on it.
        /// </summary>
        protected OutlookBase(object outlookObject)
        {
            this._outlookObject = outlookObject;
            // The argument must not be null, because calling GetType on it would throw here.
            this._outlookType = this._outlookObject.GetType();
        }

        /// <summary>
        /// The client's type; under Mono the Outlook stand-in beside the program.
        /// </summary>
        protected static Type GetApplicationType()
        {
            // Mono.Runtime resolves only under Mono; elsewhere the COM ProgID is looked up. Either
            // branch yields null when the type cannot be resolved, and IsOutlookInstalled relies
            // on that.
            return Type.GetType("Mono.Runtime") == null ? Type.GetTypeFromProgID("Outlook.Application") : Type.GetType("Outlook.Application, Outlook");
        }

        /// <summary>
        /// A new item of this item type, in memory until Save is called.
        /// </summary>
        protected static object CreateItem(int itemType)
        {
            Type typeFromProgID = OutlookBase.GetApplicationType();
            object instance = Activator.CreateInstance(typeFromProgID);
            // The new item is returned unsaved, so a wrapper must call Save to store it.
            return typeFromProgID.InvokeMember("CreateItem", System.Reflection.BindingFlags.InvokeMethod, null, instance, new object[] { itemType });
        }

        /// <summary>
        /// The stored item with this EntryID. Any failure in the lookup, such as an unknown or
        /// malformed id, returns null instead of throwing.
        /// </summary>
        protected static object GetItemFromID(string id)
        {
            // This call sits outside the try, so a failure to start the application still throws.
            object mAPI = OutlookBase.GetMAPI();
            try
            {
                return mAPI.GetType().InvokeMember("GetItemFromID", System.Reflection.BindingFlags.InvokeMethod, null, mAPI, new object[] { id });
            }
            catch
            {
                return null;
            }
        }

        protected static object GetMAPI()
        {
            Type typeFromProgID = OutlookBase.GetApplicationType();
            object instance = Activator.CreateInstance(typeFromProgID);
            // Each call creates its own application instance before asking for the MAPI namespace.
            return typeFromProgID.InvokeMember("GetNamespace", System.Reflection.BindingFlags.InvokeMethod, null, instance, new object[] { "MAPI" });
        }

        protected DateTime GetDateTimeProperty(string name)
        {
            // Nothing guards this read: access or conversion errors propagate, and a null value
            // converts to DateTime.MinValue.
            return Convert.ToDateTime(this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.GetProperty, null, this._outlookObject, null));
        }

        protected string GetStringProperty(string name)
        {
            try
            {
                // Any exception, including a null value reaching ToString, yields null. Values
                // that are not strings come back as their ToString text.
                return this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.GetProperty, null, this._outlookObject, null).ToString();
            }
            catch
            {
                return null;
            }
        }

        protected void SetProperty(string name, string value)
        {
            // A null value skips the write, leaving the item's current value in place.
            if (value != null)
            {
                this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.SetProperty, null, this._outlookObject, new object[] { value });
            }
        }

        protected void SetProperty(string name, DateTime value)
        {
            this._outlookType.InvokeMember(name, System.Reflection.BindingFlags.SetProperty, null, this._outlookObject, new object[] { value });
        }

        public void Save()
        {
            this._outlookType.InvokeMember("Save", System.Reflection.BindingFlags.InvokeMethod, null, this._outlookObject, null);
        }

        public static bool IsOutlookInstalled
        {
            get
            {
                // Only resolves the type and starts no application instance, so true does not show
                // that creating one will succeed.
                return (OutlookBase.GetApplicationType() != null);
            }
        }
    }
}
