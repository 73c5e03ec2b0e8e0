// Stand-in for DevExpress.XtraScheduler.Exchange, .Outlook and .Outlook.Interop (Outlook synchronization), written from the project's callers.
// Without COM, the export reaches the Outlook host stand-in (stubs/Outlook, "Outlook.Application, Outlook") late-bound, as the real one reaches Outlook.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.XtraScheduler.Exchange
{
    public enum SynchronizeOperation
    {
        Create,
        Replace,
        Delete
    }

    public class ExchangeExceptionEventArgs : EventArgs
    {
        public ExchangeExceptionEventArgs(Exception originalException)
        {
            OriginalException = originalException;
        }

        public Exception OriginalException { get; private set; }
    }

    public delegate void ExchangeExceptionEventHandler(object sender, ExchangeExceptionEventArgs e);

    public class AppointmentSynchronizingEventArgs : EventArgs
    {
        public AppointmentSynchronizingEventArgs(Appointment appointment, SynchronizeOperation operation)
        {
            Appointment = appointment;
            Operation = operation;
        }

        public Appointment Appointment { get; private set; }
        public SynchronizeOperation Operation { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void AppointmentSynchronizingEventHandler(object sender, AppointmentSynchronizingEventArgs e);

    /// <summary>Moves appointments between a storage and an outside calendar.</summary>
    public abstract class AppointmentExchanger
    {
        protected AppointmentExchanger(SchedulerStorage storage)
        {
            Storage = storage;
        }

        protected SchedulerStorage Storage { get; private set; }

        public event ExchangeExceptionEventHandler OnException;

        /// <summary>The number of items on the outside calendar; none can be read here.</summary>
        public virtual int SourceObjectCount
        {
            get { return 0; }
        }

        protected virtual void RaiseException(Exception exception)
        {
            if (OnException != null)
                OnException(this, new ExchangeExceptionEventArgs(exception));
        }
    }

    public abstract class AppointmentSynchronizer : AppointmentExchanger
    {
        protected AppointmentSynchronizer(SchedulerStorage storage)
            : base(storage)
        {
        }

        public event AppointmentSynchronizingEventHandler AppointmentSynchronizing;

        public string ForeignIdFieldName { get; set; }

        /// <summary>Raises AppointmentSynchronizing; false when a handler cancelled the operation.</summary>
        protected bool OnAppointmentSynchronizing(Appointment appointment, SynchronizeOperation operation)
        {
            AppointmentSynchronizingEventArgs e = new AppointmentSynchronizingEventArgs(appointment, operation);
            if (AppointmentSynchronizing != null)
                AppointmentSynchronizing(this, e);
            return !e.Cancel;
        }

        /// <summary>There is no outside calendar to reach: the attempt is reported through OnException.</summary>
        public virtual void Synchronize()
        {
            RaiseException(new PlatformNotSupportedException("Outlook cannot be reached on this platform."));
        }
    }

    public abstract class AppointmentExportSynchronizer : AppointmentSynchronizer
    {
        protected AppointmentExportSynchronizer(SchedulerStorage storage)
            : base(storage)
        {
        }
    }
}

namespace DevExpress.XtraScheduler.Outlook
{
    using DevExpress.XtraScheduler.Exchange;
    using DevExpress.XtraScheduler.Outlook.Interop;

    public interface ISupportCalendarFolders
    {
        string CalendarFolderName { get; set; }
    }

    /// <summary>Reads the calendar items of Outlook.</summary>
    public class OutlookCalendarProvider
    {
        protected internal virtual List<_AppointmentItem> PrepareItemsForExchange(_Items items)
        {
            List<_AppointmentItem> list = new List<_AppointmentItem>();
            if (items == null)
                return list;
            foreach (object item in items)
            {
                _AppointmentItem appointment = item as _AppointmentItem;
                if (appointment != null)
                    list.Add(appointment);
            }
            return list;
        }
    }

    public class OutlookExportSynchronizer : AppointmentExportSynchronizer, ISupportCalendarFolders
    {
        private OutlookCalendarProvider _provider;

        public OutlookExportSynchronizer(SchedulerStorage storage)
            : base(storage)
        {
            CalendarFolderName = "";
        }

        public string CalendarFolderName { get; set; }

        public void SetCalendarProvider(OutlookCalendarProvider provider)
        {
            _provider = provider;
        }

        /// <summary>The Outlook host's application class, or null when it is not beside the program.</summary>
        internal static Type OutlookType
        {
            get { return Type.GetType("Outlook.Application, Outlook"); }
        }

        public override int SourceObjectCount
        {
            get { return Storage.Appointments.Items.Count; }
        }

        /// <summary>
        /// Writes each appointment to the Outlook calendar: the item its foreign id names is
        /// replaced, or a new item is made and its EntryID stored as the foreign id. Calendar items
        /// that no appointment names are offered for deletion (with no appointment). Failures go to
        /// OnException.
        /// </summary>
        public override void Synchronize()
        {
            Dictionary<string, object> items = new Dictionary<string, object>();
            object application;
            try
            {
                application = Activator.CreateInstance(OutlookType);
                object mapi = Call(application, "GetNamespace", "MAPI");
                object calendar = Call(mapi, "GetDefaultFolder", 9);
                OutlookItems folderItems = new OutlookItems((IEnumerable)Get(calendar, "Items"));
                foreach (OutlookItem item in (_provider ?? new OutlookCalendarProvider()).PrepareItemsForExchange(folderItems).OfType<OutlookItem>())
                    items[(string)Get(item.Item, "EntryID")] = item.Item;
            }
            catch (Exception ex)
            {
                RaiseException(ex is TargetInvocationException ? ex.InnerException : ex);
                return;
            }
            HashSet<string> linked = new HashSet<string>();
            foreach (Appointment appointment in Storage.Appointments.Items.ToList())
            {
                try
                {
                    string id = Convert.ToString(appointment.CustomFields[ForeignIdFieldName]);
                    object item;
                    bool exists = !string.IsNullOrEmpty(id) && items.TryGetValue(id, out item);
                    if (!OnAppointmentSynchronizing(appointment, exists ? SynchronizeOperation.Replace : SynchronizeOperation.Create))
                        continue;
                    item = exists ? items[id] : Call(application, "CreateItem", 1);
                    // Only subject, body, start and end are written to the Outlook item. The
                    // DevExpress Outlook exporter also carries fields such as location, all-day,
                    // reminders and recurrence.
                    Set(item, "Subject", appointment.Subject ?? "");
                    Set(item, "Body", appointment.Description ?? "");
                    Set(item, "Start", appointment.Start);
                    Set(item, "End", appointment.End);
                    Call(item, "Save");
                    id = (string)Get(item, "EntryID");
                    linked.Add(id);
                    if (!exists)
                        appointment.CustomFields[ForeignIdFieldName] = id;
                }
                catch (Exception ex)
                {
                    RaiseException(ex is TargetInvocationException ? ex.InnerException : ex);
                }
            }
            foreach (KeyValuePair<string, object> item in items.Where(i => !linked.Contains(i.Key)))
            {
                if (OnAppointmentSynchronizing(null, SynchronizeOperation.Delete))
                    Call(item.Value, "Delete");
            }
        }

        private static object Call(object target, string name, params object[] args)
        {
            return target.GetType().InvokeMember(name, BindingFlags.InvokeMethod, null, target, args);
        }

        private static object Get(object target, string name)
        {
            return target.GetType().InvokeMember(name, BindingFlags.GetProperty, null, target, null);
        }

        private static void Set(object target, string name, object value)
        {
            target.GetType().InvokeMember(name, BindingFlags.SetProperty, null, target, new object[] { value });
        }

        /// <summary>An Outlook calendar item as the interop interface.</summary>
        private sealed class OutlookItem : _AppointmentItem
        {
            public OutlookItem(object item)
            {
                Item = item;
            }

            public object Item { get; private set; }
        }

        /// <summary>The items of an Outlook folder as the interop interface; appointments come as _AppointmentItem.</summary>
        private sealed class OutlookItems : _Items
        {
            private readonly IEnumerable _items;

            public OutlookItems(IEnumerable items)
            {
                _items = items;
            }

            public IEnumerator GetEnumerator()
            {
                foreach (object item in _items)
                    yield return item.GetType().Name == "AppointmentItem" ? new OutlookItem(item) : item;
            }
        }
    }
}

namespace DevExpress.XtraScheduler.Outlook.Interop
{
    /// <summary>An Outlook calendar item.</summary>
    public interface _AppointmentItem
    {
    }

    /// <summary>The items of an Outlook folder.</summary>
    public interface _Items : IEnumerable
    {
    }
}
