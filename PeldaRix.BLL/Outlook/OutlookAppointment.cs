/*
 * Wraps one Outlook item that has Start, End, Subject and Body properties, and drives it through
 * late-bound reflection calls, so no Outlook interop types are needed at compile time. An instance
 * comes either from the public constructor, which builds a new unsaved item of type 1, or from
 * FindAppointmentByID, which looks up a stored item by its EntryID. Getters and setters pass named
 * properties through the OutlookBase helpers, and Save and Delete act on the same wrapped object.
 * The two static Display methods open Outlook windows directly and do nothing when
 * IsOutlookInstalled is false.
 */
namespace PeldaRix.BLL.Outlook
{
    using System;

    public class OutlookAppointment : OutlookBase
    {
        public OutlookAppointment()
            : base(OutlookBase.CreateItem(1))
        {
        }

        private OutlookAppointment(object apptObject)
            : base(apptObject)
        {
        }

        public static void DisplayAppointmentEntry()
        {
            if (OutlookBase.IsOutlookInstalled)
            {
                Type typeFromProgID = OutlookBase.GetApplicationType();
                object instance = Activator.CreateInstance(typeFromProgID);
                // The call is made on the instance's runtime type, not on the resolved type that
                // OutlookBase.CreateItem uses. The item is only displayed here, and nothing here
                // calls Save on it.
                object target = instance.GetType().InvokeMember("CreateItem", System.Reflection.BindingFlags.InvokeMethod, null, instance, new object[] { 1 });
                target.GetType().InvokeMember("Categories", System.Reflection.BindingFlags.SetProperty, null, target, new object[] { "Task from Client Compass" });
                target.GetType().InvokeMember("Display", System.Reflection.BindingFlags.InvokeMethod, null, target, new object[0]);
            }
        }

        public static void DisplayOutlookCalendar()
        {
            if (OutlookBase.IsOutlookInstalled)
            {
                object mAPI = OutlookBase.GetMAPI();
                // 9 is the calendar folder
                object target = mAPI.GetType().InvokeMember("GetDefaultFolder", System.Reflection.BindingFlags.InvokeMethod, null, mAPI, new object[] { 9 });
                target.GetType().InvokeMember("Display", System.Reflection.BindingFlags.InvokeMethod, null, target, new object[0]);
            }
        }

        public void Delete()
        {
            // A null argument array means the member is invoked with no arguments.
            this._outlookType.InvokeMember("Delete", System.Reflection.BindingFlags.InvokeMethod, null, this._outlookObject, null);
        }

        public static OutlookAppointment FindAppointmentByID(string id)
        {
            object target = OutlookBase.GetItemFromID(id);
            // GetItemFromID turns any lookup failure into null, so an unknown or malformed id
            // returns null here instead of throwing. Whatever item is found is wrapped without
            // checking its type.
            if (target == null)
            {
                return null;
            }
            return new OutlookAppointment(target);
        }

        public string Categories
        {
            get
            {
                // Returns null when the property read throws or yields null. A null value passed
                // to the setter leaves the current categories unchanged.
                return this.GetStringProperty("Categories");
            }
            set
            {
                this.SetProperty("Categories", value);
            }
        }

        public DateTime End
        {
            get
            {
                // Conversion errors propagate from here, and a null property value converts to
                // DateTime.MinValue.
                return this.GetDateTimeProperty("End");
            }
            set
            {
                this.SetProperty("End", value);
            }
        }

        public string EntryID
        {
            get
            {
                // Read-only here; this is the id that FindAppointmentByID accepts.
                return this.GetStringProperty("EntryID");
            }
        }

        public string Notes
        {
            get
            {
                // Notes maps to the Outlook Body property.
                return this.GetStringProperty("Body");
            }
            set
            {
                this.SetProperty("Body", value);
            }
        }

        public DateTime Start
        {
            get
            {
                return this.GetDateTimeProperty("Start");
            }
            set
            {
                this.SetProperty("Start", value);
            }
        }

        public string Subject
        {
            get
            {
                return this.GetStringProperty("Subject");
            }
            set
            {
                // This check stops a second suffix on repeated sets: "Review" becomes "Review
                // (From PeldaRix)", and setting that result again leaves it unchanged.
                if (!value.EndsWith("(From PeldaRix)"))
                {
                    // Two spaces come before the appended text, but the check above matches only
                    // the parenthesized part, so a value ending in that part with any spacing is
                    // stored as given.
                    value = value + "  (From PeldaRix)";
                }
                this.SetProperty("Subject", value);
            }
        }
    }
}
