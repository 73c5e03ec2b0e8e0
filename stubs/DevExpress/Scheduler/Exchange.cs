// Stand-in for DevExpress.XtraScheduler.Exchange, .Outlook and .Outlook.Interop (Outlook synchronization, which cannot run without COM), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;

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
        }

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

        // Never raised: nothing is synchronized without Outlook.
#pragma warning disable CS0067
        public event AppointmentSynchronizingEventHandler AppointmentSynchronizing;
#pragma warning restore CS0067

        public string ForeignIdFieldName { get; set; }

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

    /// <summary>Reads the calendar items of Outlook; with no Outlook here it gives none.</summary>
    public class OutlookCalendarProvider
    {
        protected virtual List<_AppointmentItem> PrepareItemsForExchange(_Items items)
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
