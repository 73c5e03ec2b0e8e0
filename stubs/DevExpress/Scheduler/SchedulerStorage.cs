// Stand-in for DevExpress.XtraScheduler.SchedulerStorage (appointments and resources bound to data sources through mappings, and the storage events), written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Exchange;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Models a scheduler's storage. Setting either DataSource subscribes to the list's change
    /// notices and rebuilds the items by reading every row through the mappings. Appointment
    /// objects are reused by row reference, and exception rows are linked to their pattern through
    /// the recurrence Id. GetAppointments expands each pattern into cached occurrence objects for
    /// the interval asked. CommitChange and DeleteAppointment raise their cancelable events first,
    /// then write or remove rows, while the _writing counter keeps the storage from reacting to
    /// notices caused by its own writes.
    /// </summary>
    public class PersistentObjectEventArgs : EventArgs
    {
        public PersistentObjectEventArgs(object obj)
        {
            Object = obj;
        }

        public object Object { get; private set; }
    }

    public class PersistentObjectCancelEventArgs : PersistentObjectEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj)
            : base(obj)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects)
        {
            Objects = objects;
        }

        public IList Objects { get; private set; }
    }

    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class FetchAppointmentsEventArgs : EventArgs
    {
        public FetchAppointmentsEventArgs(TimeInterval interval)
        {
            Interval = interval;
        }

        public TimeInterval Interval { get; private set; }
    }

    public delegate void FetchAppointmentsEventHandler(object sender, FetchAppointmentsEventArgs e);

    /// <summary>Names of the data-source members that hold each appointment value.</summary>
    public class AppointmentMappingInfo
    {
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string AllDay { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ResourceId { get; set; }
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>A custom field of the appointments: its name and the data-source member it reads.</summary>
    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping()
        {
        }

        public AppointmentCustomFieldMapping(string name, string member)
        {
            Name = name;
            Member = member;
        }

        public string Name { get; set; }
        public string Member { get; set; }
    }

    public class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping>
    {
    }

    /// <summary>Reads and writes members of data-source rows by name.</summary>
    internal static class DataAccess
    {
        public static PropertyDescriptor Find(object row, string name)
        {
            if (row == null || string.IsNullOrEmpty(name))
                return null;
            return TypeDescriptor.GetProperties(row).Find(name, true);
        }

        public static object GetValue(object row, string name)
        {
            PropertyDescriptor p = Find(row, name);
            if (p == null)
                return null;
            object value = p.GetValue(row);
            return value is DBNull ? null : value;
        }

        /// <summary>Writes a value converted to the member's type; read-only or missing members are left alone.</summary>
        public static void SetValue(object row, string name, object value)
        {
            PropertyDescriptor p = Find(row, name);
            if (p == null || p.IsReadOnly)
                return;
            object converted = ConvertTo(value, p.PropertyType);
            object current = p.GetValue(row);
            if (Equals(current, converted) || ((current == null || current is DBNull) && (converted == null || converted is DBNull)))
                return;
            p.SetValue(row, converted);
        }

        public static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type == typeof(object) || !type.IsValueType || Nullable.GetUnderlyingType(type) != null ? null : Activator.CreateInstance(type);
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ToInt32(value));
            if (value is Enum)
                value = Convert.ToInt32(value);
            if (value is IConvertible)
                return Convert.ChangeType(value, target);
            return value;
        }

        public static DateTime ToDateTime(object value)
        {
            if (value == null)
                return DateTime.MinValue;
            return value is DateTime ? (DateTime)value : Convert.ToDateTime(value);
        }

        public static int ToInt(object value)
        {
            if (value == null)
                return 0;
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static bool ToBool(object value)
        {
            if (value == null)
                return false;
            try
            {
                return Convert.ToBoolean(value);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static IList GetList(object dataSource)
        {
            if (dataSource == null || dataSource is Type)
                return null;
            return ListBindingHelper.GetList(dataSource) as IList;
        }

        /// <summary>Moves the handler from the list bound before to the data source's list, when they tell of changes; returns that list.</summary>
        public static IList Bind(ref IBindingList bound, object dataSource, ListChangedEventHandler handler)
        {
            if (bound != null)
                bound.ListChanged -= handler;
            IList list = GetList(dataSource);
            bound = list as IBindingList;
            if (bound != null)
                bound.ListChanged += handler;
            return list;
        }
    }

    /// <summary>The appointments of a storage, read from DataSource through Mappings and CustomFieldMappings.</summary>
    public class AppointmentStorage
    {
        private readonly SchedulerStorage _owner;
        private readonly AppointmentMappingInfo _mappings = new AppointmentMappingInfo();
        private readonly AppointmentCustomFieldMappingCollection _customFieldMappings = new AppointmentCustomFieldMappingCollection();
        private readonly AppointmentCollection _items = new AppointmentCollection();
        private object _dataSource;
        private IList _list;
        private IBindingList _bindingList;
        internal int _writing;

        internal AppointmentStorage(SchedulerStorage owner)
        {
            _owner = owner;
        }

        public AppointmentMappingInfo Mappings
        {
            get { return _mappings; }
        }

        public AppointmentCustomFieldMappingCollection CustomFieldMappings
        {
            get { return _customFieldMappings; }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _list = DataAccess.Bind(ref _bindingList, value, ListChanged);
                Rebuild();
            }
        }

        /// <summary>The rows as appointments: normal ones, patterns and their exceptions (occurrences are not listed).</summary>
        public AppointmentCollection Items
        {
            get { return _items; }
        }

        /// <summary>Adds an appointment made by CreateAppointment as a new row of the data source.</summary>
        public int Add(Appointment appointment)
        {
            if (appointment == null || appointment._source != null)
                return -1;
            // Without a data source this stub throws, unlike DevExpress, whose storage can also
            // hold appointments in unbound mode with no data source.
            if (_list == null)
                throw new InvalidOperationException("The appointment storage has no data source to add to.");
            AddRow(appointment);
            Rebuild();
            _owner.RaiseAppointmentsInserted(appointment);
            return _items.IndexOf(appointment);
        }

        /// <summary>Writes the appointment to a new row of the data source, which becomes its source (an exception row's occurrence already belongs to this storage).</summary>
        private void AddRow(Appointment appointment)
        {
            _writing++;
            try
            {
                object row = NewRow();
                appointment._storage = _owner;
                appointment._source = row;
                WriteRow(appointment, row);
                ICancelAddNew cancelAddNew = _list as ICancelAddNew;
                if (cancelAddNew != null)
                    cancelAddNew.EndNew(_list.IndexOf(row));
            }
            finally
            {
                _writing--;
            }
        }

        internal string[] CustomFieldNames()
        {
            string[] names = new string[_customFieldMappings.Count];
            for (int i = 0; i < names.Length; i++)
                names[i] = _customFieldMappings[i].Name;
            return names;
        }

        internal IList List
        {
            get { return _list; }
        }

        private object NewRow()
        {
            IBindingList bindingList = _list as IBindingList;
            if (bindingList != null && bindingList.AllowNew)
                return bindingList.AddNew();
            Type itemType = ListBindingHelper.GetListItemType(_dataSource);
            object row = Activator.CreateInstance(itemType);
            _list.Add(row);
            return row;
        }

        internal void RemoveRow(object row)
        {
            if (_list == null || row == null)
                return;
            _writing++;
            try
            {
                _list.Remove(row);
            }
            finally
            {
                _writing--;
            }
        }

        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_writing > 0)
                return;
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < _list.Count)
            {
                object row = _list[e.NewIndex];
                foreach (Appointment a in _items)
                {
                    if (ReferenceEquals(a._source, row))
                    {
                        ReadRow(a, row);
                        a._occurrences.Clear();
                        _owner.OnDataChanged();
                        return;
                    }
                }
            }
            Rebuild();
        }

        /// <summary>Reads every row again, keeping the appointment objects of rows seen before.</summary>
        internal void Rebuild()
        {
            Dictionary<object, Appointment> previous = new Dictionary<object, Appointment>(new ReferenceComparer());
            foreach (Appointment a in _items)
            {
                if (a._source != null && !previous.ContainsKey(a._source))
                    previous.Add(a._source, a);
            }
            _items.Clear();
            if (_list != null)
            {
                foreach (object row in _list)
                {
                    if (row == null)
                        continue;
                    Appointment a;
                    if (!previous.TryGetValue(row, out a))
                    {
                        a = new Appointment(_owner, AppointmentType.Normal);
                        a._source = row;
                    }
                    ReadRow(a, row);
                    _items.Add(a);
                }
            }
            LinkPatterns();
            _owner.OnDataChanged();
        }

        /// <summary>Attaches each exception row to its pattern through the pattern Id kept in the recurrence XML.</summary>
        private void LinkPatterns()
        {
            Dictionary<Guid, Appointment> patterns = new Dictionary<Guid, Appointment>();
            foreach (Appointment a in _items)
            {
                a._exceptions.Clear();
                a._occurrences.Clear();
                if (a.Type == AppointmentType.Pattern && a.OwnRecurrenceInfo != null)
                    patterns[a.OwnRecurrenceInfo.Id] = a;
            }
            foreach (Appointment a in _items)
            {
                if (!a.IsException)
                    continue;
                Appointment pattern;
                if (a.OwnRecurrenceInfo != null && patterns.TryGetValue(a.OwnRecurrenceInfo.Id, out pattern))
                {
                    a._pattern = pattern;
                    a.SetRecurrenceIndex(a.OwnRecurrenceInfo.Index);
                    pattern._exceptions[a.RecurrenceIndex] = a;
                }
                else
                {
                    a._pattern = null;
                }
            }
        }

        internal void ReadRow(Appointment a, object row)
        {
            a.Load(() =>
            {
                AppointmentType type = _mappings.Type == null ? AppointmentType.Normal : (AppointmentType)DataAccess.ToInt(DataAccess.GetValue(row, _mappings.Type));
                a.SetType(type);
                a.LoadValues(
                    DataAccess.ToDateTime(DataAccess.GetValue(row, _mappings.Start)),
                    DataAccess.ToDateTime(DataAccess.GetValue(row, _mappings.End)),
                    DataAccess.ToBool(DataAccess.GetValue(row, _mappings.AllDay)),
                    Convert.ToString(DataAccess.GetValue(row, _mappings.Subject)),
                    Convert.ToString(DataAccess.GetValue(row, _mappings.Description)),
                    DataAccess.ToInt(DataAccess.GetValue(row, _mappings.Label)),
                    DataAccess.ToInt(DataAccess.GetValue(row, _mappings.Status)),
                    DataAccess.GetValue(row, _mappings.ResourceId));
                for (int i = 0; i < _customFieldMappings.Count && i < a.CustomFields.Count; i++)
                    a.CustomFields.SetRaw(i, DataAccess.GetValue(row, _customFieldMappings[i].Member));
                string xml = Convert.ToString(DataAccess.GetValue(row, _mappings.RecurrenceInfo));
                if (type != AppointmentType.Normal && !string.IsNullOrEmpty(xml))
                {
                    RecurrenceInfo info = new RecurrenceInfo();
                    try
                    {
                        info.FromXml(xml);
                    }
                    catch (System.Xml.XmlException)
                    {
                        info = new RecurrenceInfo(a.Start);
                    }
                    a.AttachRecurrenceInfo(info);
                }
                else if (type == AppointmentType.Pattern)
                {
                    a.AttachRecurrenceInfo(new RecurrenceInfo(a.Start));
                }
                else
                {
                    a.AttachRecurrenceInfo(null);
                }
                a._committedRecurrenceXml = a.OwnRecurrenceInfo == null ? null : a.OwnRecurrenceInfo.ToXml();
            });
        }

        /// <summary>Writes the appointment's values to its row through the mappings.</summary>
        internal void WriteRow(Appointment a, object row)
        {
            _writing++;
            try
            {
                DataAccess.SetValue(row, _mappings.Start, a.Start);
                DataAccess.SetValue(row, _mappings.End, a.End);
                DataAccess.SetValue(row, _mappings.AllDay, a.AllDay);
                DataAccess.SetValue(row, _mappings.Subject, a.Subject);
                DataAccess.SetValue(row, _mappings.Description, a.Description);
                DataAccess.SetValue(row, _mappings.Label, a.LabelId);
                DataAccess.SetValue(row, _mappings.Status, a.StatusId);
                DataAccess.SetValue(row, _mappings.ResourceId, a.ResourceId);
                DataAccess.SetValue(row, _mappings.Type, (int)a.Type);
                string xml = null;
                if (a.Type == AppointmentType.Pattern && a.OwnRecurrenceInfo != null)
                    xml = a.OwnRecurrenceInfo.ToXml(-1);
                else if (a.IsException && a._pattern != null)
                    xml = a._pattern.RecurrenceInfo.ToXml(a.RecurrenceIndex);
                DataAccess.SetValue(row, _mappings.RecurrenceInfo, xml);
                for (int i = 0; i < _customFieldMappings.Count && i < a.CustomFields.Count; i++)
                    DataAccess.SetValue(row, _customFieldMappings[i].Member, a.CustomFields[i]);
            }
            finally
            {
                _writing--;
            }
        }

        /// <summary>Adds a row for an exception of a pattern (a changed or deleted occurrence).</summary>
        internal void AddExceptionRow(Appointment occurrence)
        {
            AddRow(occurrence);
            _items.Add(occurrence);
            occurrence._pattern._exceptions[occurrence.RecurrenceIndex] = occurrence;
            occurrence._pattern._occurrences.Remove(occurrence.RecurrenceIndex);
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }

    /// <summary>The resources of a storage, read from DataSource through Mappings.Id and Mappings.Caption.</summary>
    public class ResourceStorage
    {
        private readonly SchedulerStorage _owner;
        private readonly ResourceMappingInfo _mappings = new ResourceMappingInfo();
        private readonly ResourceCollection _items = new ResourceCollection();
        private object _dataSource;
        private IBindingList _bindingList;

        internal ResourceStorage(SchedulerStorage owner)
        {
            _owner = owner;
        }

        public ResourceMappingInfo Mappings
        {
            get { return _mappings; }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                DataAccess.Bind(ref _bindingList, value, ListChanged);
                Rebuild();
            }
        }

        public ResourceCollection Items
        {
            get { return _items; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        private void ListChanged(object sender, ListChangedEventArgs e)
        {
            Rebuild();
        }

        internal void Rebuild()
        {
            _items.Clear();
            IList list = DataAccess.GetList(_dataSource);
            if (list != null)
            {
                foreach (object row in list)
                {
                    if (row == null)
                        continue;
                    Resource r = new Resource(DataAccess.GetValue(row, _mappings.Id), Convert.ToString(DataAccess.GetValue(row, _mappings.Caption)));
                    r.Source = row;
                    _items.Add(r);
                }
            }
            _owner.OnDataChanged();
        }
    }

    /// <summary>
    /// Holds the appointments and resources the scheduler shows. Controls attached through
    /// SchedulerControl.DataStorage are told when the data changes and asked to fetch again on RefreshData.
    /// </summary>
    public class SchedulerStorage : Component, ISupportInitialize
    {
        private readonly AppointmentStorage _appointments;
        private readonly ResourceStorage _resources;
        private readonly List<SchedulerControl> _controls = new List<SchedulerControl>();
        private TimeInterval _lastFetch;
        private bool _initializing;

        public event PersistentObjectCancelEventHandler AppointmentChanging;
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;
        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event FetchAppointmentsEventHandler FetchAppointments;

        internal event EventHandler DataChanged;

        public SchedulerStorage()
        {
            _appointments = new AppointmentStorage(this);
            _resources = new ResourceStorage(this);
        }

        public SchedulerStorage(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public AppointmentStorage Appointments
        {
            get { return _appointments; }
        }

        public ResourceStorage Resources
        {
            get { return _resources; }
        }

        public bool EnableReminders { get; set; }

        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment(this, type == AppointmentType.Pattern ? AppointmentType.Pattern : AppointmentType.Normal);
        }

        public Appointment CreateAppointment(AppointmentType type, DateTime start, DateTime end)
        {
            Appointment a = CreateAppointment(type);
            a.Start = start;
            a.End = end;
            return a;
        }

        /// <summary>
        /// Exports to the Outlook host stand-in; without it beside the program no synchronizer can
        /// be made: callers get null and report that themselves.
        /// </summary>
        public AppointmentExportSynchronizer CreateOutlookExportSynchronizer()
        {
            return Outlook.OutlookExportSynchronizer.OutlookType == null ? null : new Outlook.OutlookExportSynchronizer(this);
        }

        /// <summary>Asks the attached controls (or, with none, the last interval) to fetch and show the data again.</summary>
        public void RefreshData()
        {
            _lastFetch = null;
            if (_controls.Count == 0)
            {
                OnDataChanged();
                return;
            }
            foreach (SchedulerControl control in _controls.ToArray())
                control.RefreshData();
        }

        /// <summary>The appointments to show in the interval: normal ones, occurrences of patterns and changed occurrences.</summary>
        public AppointmentBaseCollection GetAppointments(TimeInterval interval)
        {
            AppointmentBaseCollection result = new AppointmentBaseCollection();
            foreach (Appointment a in _appointments.Items)
            {
                switch (a.Type)
                {
                    case AppointmentType.Normal:
                    case AppointmentType.ChangedOccurrence:
                        if (Intersects(a, interval))
                            result.Add(a);
                        break;
                    case AppointmentType.Pattern:
                        AddOccurrences(a, interval, result);
                        break;
                }
            }
            List<Appointment> sorted = new List<Appointment>(result);
            sorted.Sort((x, y) => x.Start != y.Start ? x.Start.CompareTo(y.Start) : y.End.CompareTo(x.End));
            return new AppointmentBaseCollection(sorted);
        }

        private static bool Intersects(Appointment a, TimeInterval interval)
        {
            return new TimeInterval(a.Start, a.End).IntersectsWith(interval);
        }

        private void AddOccurrences(Appointment pattern, TimeInterval interval, AppointmentBaseCollection result)
        {
            RecurrenceInfo info = pattern.RecurrenceInfo;
            TimeSpan duration = pattern.Duration;
            foreach (KeyValuePair<int, DateTime> o in info.GetOccurrenceStarts(interval.End))
            {
                if (o.Value + duration < interval.Start && !(duration == TimeSpan.Zero && o.Value == interval.Start))
                    continue;
                if (pattern._exceptions.ContainsKey(o.Key))
                    continue;
                Appointment occurrence;
                if (!pattern._occurrences.TryGetValue(o.Key, out occurrence))
                {
                    occurrence = new Appointment(this, AppointmentType.Occurrence);
                    occurrence._pattern = pattern;
                    occurrence.SetRecurrenceIndex(o.Key);
                    pattern._occurrences[o.Key] = occurrence;
                }
                occurrence.Load(() =>
                {
                    occurrence.LoadValues(o.Value, o.Value + duration, pattern.AllDay, pattern.Subject, pattern.Description, pattern.LabelId, pattern.StatusId, pattern.ResourceId);
                    for (int i = 0; i < pattern.CustomFields.Count && i < occurrence.CustomFields.Count; i++)
                        occurrence.CustomFields.SetRaw(i, pattern.CustomFields[i]);
                });
                if (Intersects(occurrence, interval))
                    result.Add(occurrence);
            }
        }

        /// <summary>Raises FetchAppointments when the interval is not the one fetched last.</summary>
        internal void Fetch(TimeInterval interval, bool force)
        {
            if (_initializing)
                return;
            if (!force && _lastFetch != null && _lastFetch.Start == interval.Start && _lastFetch.End == interval.End)
                return;
            _lastFetch = interval.Clone();
            if (FetchAppointments != null)
                FetchAppointments(this, new FetchAppointmentsEventArgs(interval.Clone()));
        }

        internal void Attach(SchedulerControl control)
        {
            if (!_controls.Contains(control))
                _controls.Add(control);
        }

        internal void Detach(SchedulerControl control)
        {
            _controls.Remove(control);
        }

        internal void OnDataChanged()
        {
            if (DataChanged != null)
                DataChanged(this, EventArgs.Empty);
        }

        /// <summary>Raises AppointmentChanging; unless cancelled writes the change and raises AppointmentsChanged.</summary>
        internal bool CommitChange(Appointment a, Appointment.Snapshot before)
        {
            PersistentObjectCancelEventArgs args = new PersistentObjectCancelEventArgs(a);
            if (AppointmentChanging != null)
                AppointmentChanging(this, args);
            if (args.Cancel)
            {
                OnDataChanged();
                return false;
            }
            if (a.Type == AppointmentType.Occurrence)
            {
                a.SetType(AppointmentType.ChangedOccurrence);
                _appointments.AddExceptionRow(a);
            }
            else if (a._source != null)
            {
                _appointments.WriteRow(a, a._source);
            }
            if (a.Type == AppointmentType.Pattern)
            {
                a._committedRecurrenceXml = a.OwnRecurrenceInfo == null ? null : a.OwnRecurrenceInfo.ToXml();
                a._occurrences.Clear();
                RewriteExceptions(a);
            }
            if (AppointmentsChanged != null)
                AppointmentsChanged(this, new PersistentObjectsEventArgs(new Appointment[] { a }));
            OnDataChanged();
            return true;
        }

        /// <summary>Keeps the exception rows' copy of the pattern's rule in step with it.</summary>
        private void RewriteExceptions(Appointment pattern)
        {
            foreach (Appointment exception in pattern._exceptions.Values)
            {
                if (exception._source != null)
                    _appointments.WriteRow(exception, exception._source);
            }
        }

        internal void DeleteAppointment(Appointment a)
        {
            PersistentObjectCancelEventArgs args = new PersistentObjectCancelEventArgs(a);
            if (AppointmentDeleting != null)
                AppointmentDeleting(this, args);
            if (args.Cancel)
                return;
            if (a.Type == AppointmentType.Occurrence && a._pattern != null)
            {
                a.SetType(AppointmentType.DeletedOccurrence);
                _appointments.AddExceptionRow(a);
            }
            else if (a._source != null)
            {
                if (a.Type == AppointmentType.Pattern)
                {
                    foreach (Appointment exception in new List<Appointment>(a._exceptions.Values))
                        _appointments.RemoveRow(exception._source);
                }
                _appointments.RemoveRow(a._source);
                _appointments.Rebuild();
            }
            if (AppointmentsDeleted != null)
                AppointmentsDeleted(this, new PersistentObjectsEventArgs(new Appointment[] { a }));
            OnDataChanged();
        }

        internal void RestoreOccurrence(Appointment exception)
        {
            if (exception._source != null)
                _appointments.RemoveRow(exception._source);
            _appointments.Rebuild();
        }

        internal void RaiseAppointmentsInserted(Appointment a)
        {
            if (AppointmentsInserted != null)
                AppointmentsInserted(this, new PersistentObjectsEventArgs(new Appointment[] { a }));
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _appointments.DataSource = null;
                _resources.DataSource = null;
            }
            base.Dispose(disposing);
        }
    }
}
