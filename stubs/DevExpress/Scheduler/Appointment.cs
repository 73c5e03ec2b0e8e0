// Stand-in for DevExpress.XtraScheduler.Appointment, Resource and their collections, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// One appointment. In a storage it is bound to a row of Appointments.DataSource: values are read
    /// through the mappings, and a change raises AppointmentChanging (cancelable), is written back to
    /// the row and raises AppointmentsChanged. Occurrences of a pattern have no row of their own until
    /// they are changed or deleted, which makes an exception row.
    /// </summary>
    public class Appointment
    {
        private DateTime _start;
        private DateTime _end;
        private bool _allDay;
        private string _subject = "";
        private string _description = "";
        private int _labelId;
        private int _statusId;
        private object _resourceId;
        private AppointmentType _type;
        private RecurrenceInfo _recurrenceInfo;
        private readonly CustomFieldCollection _customFields;

        internal SchedulerStorage _storage;
        internal object _source;
        internal Appointment _pattern;
        internal int _recurrenceIndex = -1;
        internal readonly Dictionary<int, Appointment> _exceptions = new Dictionary<int, Appointment>();
        internal readonly Dictionary<int, Appointment> _occurrences = new Dictionary<int, Appointment>();

        private int _updateCount;
        private bool _dirty;
        private bool _loading;
        private Snapshot _snapshot;

        /// <summary>The rule as last read or stored; a cancelled change goes back to it.</summary>
        internal string _committedRecurrenceXml;

        internal Appointment(SchedulerStorage storage, AppointmentType type)
        {
            _storage = storage;
            _type = type;
            _customFields = new CustomFieldCollection(this, storage == null ? new string[0] : storage.Appointments.CustomFieldNames());
            _start = DateTime.Today;
            _end = DateTime.Today;
            if (type == AppointmentType.Pattern)
                AttachRecurrenceInfo(new RecurrenceInfo(_start));
        }

        public DateTime Start
        {
            get { return _start; }
            set
            {
                TimeSpan duration = _end - _start;
                Change(() =>
                {
                    _start = value;
                    _end = value + (duration < TimeSpan.Zero ? TimeSpan.Zero : duration);
                });
            }
        }

        public DateTime End
        {
            get { return _end; }
            set { Change(() => _end = value < _start ? _start : value); }
        }

        public TimeSpan Duration
        {
            get { return _end - _start; }
            set { Change(() => _end = _start + (value < TimeSpan.Zero ? TimeSpan.Zero : value)); }
        }

        public bool AllDay
        {
            get { return _allDay; }
            set { Change(() => _allDay = value); }
        }

        public string Subject
        {
            get { return _subject; }
            set { Change(() => _subject = value ?? ""); }
        }

        public string Description
        {
            get { return _description; }
            set { Change(() => _description = value ?? ""); }
        }

        public int LabelId
        {
            get { return _labelId; }
            set { Change(() => _labelId = value); }
        }

        public int StatusId
        {
            get { return _statusId; }
            set { Change(() => _statusId = value); }
        }

        public object ResourceId
        {
            get { return _resourceId; }
            set { Change(() => _resourceId = value); }
        }

        public AppointmentType Type
        {
            get { return _type; }
        }

        public bool IsRecurring
        {
            get { return _type != AppointmentType.Normal; }
        }

        public bool IsOccurrence
        {
            get { return _type == AppointmentType.Occurrence || IsException; }
        }

        public bool IsException
        {
            get { return _type == AppointmentType.ChangedOccurrence || _type == AppointmentType.DeletedOccurrence; }
        }

        /// <summary>The series an occurrence belongs to; null for other appointments.</summary>
        public Appointment RecurrencePattern
        {
            get { return IsOccurrence ? _pattern : null; }
        }

        public int RecurrenceIndex
        {
            get { return _recurrenceIndex; }
        }

        /// <summary>The rule of the series: the pattern's own, shared by its occurrences.</summary>
        public RecurrenceInfo RecurrenceInfo
        {
            get
            {
                if (IsOccurrence && _pattern != null)
                    return _pattern.RecurrenceInfo;
                if (_recurrenceInfo == null)
                    AttachRecurrenceInfo(new RecurrenceInfo(_start));
                return _recurrenceInfo;
            }
        }

        public CustomFieldCollection CustomFields
        {
            get { return _customFields; }
        }

        /// <summary>The row this appointment was read from; an occurrence gives its pattern's row.</summary>
        public object GetSourceObject(SchedulerStorage storage)
        {
            if (_source == null && _type == AppointmentType.Occurrence && _pattern != null)
                return _pattern._source;
            return _source;
        }

        /// <summary>A custom field by name, or else the named member of the row.</summary>
        public object GetValue(SchedulerStorage storage, string columnName)
        {
            int index = _customFields.IndexOf(columnName);
            if (index >= 0)
                return _customFields[index];
            object source = GetSourceObject(storage);
            return source == null ? null : DataAccess.GetValue(source, columnName);
        }

        /// <summary>Deletes the appointment from its storage; an occurrence becomes a deleted exception.</summary>
        public void Delete()
        {
            if (_storage != null)
                _storage.DeleteAppointment(this);
        }

        /// <summary>Drops the exception row so the occurrence follows its pattern again.</summary>
        public void RestoreOccurrence()
        {
            if (_storage != null && IsException)
                _storage.RestoreOccurrence(this);
        }

        public void BeginUpdate()
        {
            if (_updateCount++ == 0)
                _snapshot = new Snapshot(this);
        }

        public void EndUpdate()
        {
            if (_updateCount == 0)
                return;
            if (--_updateCount > 0 || !_dirty)
                return;
            _dirty = false;
            if (IsBound)
            {
                Snapshot before = _snapshot;
                if (!_storage.CommitChange(this, before))
                    before.Restore(this);
            }
        }

        public Appointment Copy()
        {
            Appointment copy = new Appointment(_storage, _type == AppointmentType.Pattern ? AppointmentType.Pattern : AppointmentType.Normal);
            copy._storage = null;
            copy._start = _start;
            copy._end = _end;
            copy._allDay = _allDay;
            copy._subject = _subject;
            copy._description = _description;
            copy._labelId = _labelId;
            copy._statusId = _statusId;
            copy._resourceId = _resourceId;
            for (int i = 0; i < _customFields.Count; i++)
                copy._customFields.SetRaw(i, _customFields[i]);
            if (_recurrenceInfo != null && copy._recurrenceInfo != null)
                copy._recurrenceInfo.Assign(_recurrenceInfo);
            return copy;
        }

        public override string ToString()
        {
            return _subject + " (" + _start + " - " + _end + ")";
        }

        /// <summary>True when changes go through the storage: a row-bound appointment or an occurrence of one.</summary>
        internal bool IsBound
        {
            get { return _storage != null && !_loading && (_source != null || (_type == AppointmentType.Occurrence && _pattern != null)); }
        }

        internal void SetType(AppointmentType type)
        {
            _type = type;
        }

        internal void SetRecurrenceIndex(int index)
        {
            _recurrenceIndex = index;
        }

        internal RecurrenceInfo OwnRecurrenceInfo
        {
            get { return _recurrenceInfo; }
        }

        internal void AttachRecurrenceInfo(RecurrenceInfo info)
        {
            if (_recurrenceInfo != null)
                _recurrenceInfo.Changed -= RecurrenceInfoChanged;
            _recurrenceInfo = info;
            if (_recurrenceInfo != null)
                _recurrenceInfo.Changed += RecurrenceInfoChanged;
        }

        private void RecurrenceInfoChanged(object sender, EventArgs e)
        {
            _occurrences.Clear();
            if (!_loading && _type == AppointmentType.Pattern)
                Change(() => { });
        }

        /// <summary>Sets values without raising storage events (used while reading a row).</summary>
        internal void Load(Action load)
        {
            bool wasLoading = _loading;
            _loading = true;
            try
            {
                load();
            }
            finally
            {
                _loading = wasLoading;
            }
        }

        internal void LoadValues(DateTime start, DateTime end, bool allDay, string subject, string description, int labelId, int statusId, object resourceId)
        {
            _start = start;
            _end = end < start ? start : end;
            _allDay = allDay;
            _subject = subject ?? "";
            _description = description ?? "";
            _labelId = labelId;
            _statusId = statusId;
            _resourceId = resourceId;
        }

        internal void Change(Action change)
        {
            if (!IsBound)
            {
                change();
                if (_type == AppointmentType.Pattern && _recurrenceInfo != null && !_loading)
                    _occurrences.Clear();
                return;
            }
            BeginUpdate();
            change();
            _dirty = true;
            EndUpdate();
        }

        internal sealed class Snapshot
        {
            private readonly DateTime _start;
            private readonly DateTime _end;
            private readonly bool _allDay;
            private readonly string _subject;
            private readonly string _description;
            private readonly int _labelId;
            private readonly int _statusId;
            private readonly object _resourceId;
            private readonly object[] _customFields;
            private readonly string _recurrenceXml;

            public Snapshot(Appointment a)
            {
                _start = a._start;
                _end = a._end;
                _allDay = a._allDay;
                _subject = a._subject;
                _description = a._description;
                _labelId = a._labelId;
                _statusId = a._statusId;
                _resourceId = a._resourceId;
                _customFields = a._customFields.ToArray();
                _recurrenceXml = a._committedRecurrenceXml ?? (a._recurrenceInfo == null ? null : a._recurrenceInfo.ToXml());
            }

            public void Restore(Appointment a)
            {
                a.Load(() =>
                {
                    a.LoadValues(_start, _end, _allDay, _subject, _description, _labelId, _statusId, _resourceId);
                    for (int i = 0; i < _customFields.Length && i < a._customFields.Count; i++)
                        a._customFields.SetRaw(i, _customFields[i]);
                    if (_recurrenceXml != null && a._recurrenceInfo != null)
                        a._recurrenceInfo.FromXml(_recurrenceXml);
                });
            }
        }
    }

    /// <summary>The values of the storage's custom field mappings, by index in mapping order or by name.</summary>
    public class CustomFieldCollection
    {
        private readonly Appointment _owner;
        private readonly string[] _names;
        private readonly object[] _values;

        internal CustomFieldCollection(Appointment owner, string[] names)
        {
            _owner = owner;
            _names = names;
            _values = new object[names.Length];
        }

        public int Count
        {
            get { return _names.Length; }
        }

        public object this[int index]
        {
            get { return _values[index]; }
            set { _owner.Change(() => _values[index] = value); }
        }

        /// <summary>
        /// In this stub a name that no storage mapping lists reads as null and a value set under it
        /// is dropped, while the DevExpress custom field collection keeps a value set under any
        /// name.
        /// </summary>
        public object this[string name]
        {
            get
            {
                int index = IndexOf(name);
                return index < 0 ? null : _values[index];
            }
            set
            {
                int index = IndexOf(name);
                if (index >= 0)
                    this[index] = value;
            }
        }

        internal int IndexOf(string name)
        {
            return Array.FindIndex(_names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }

        internal string NameAt(int index)
        {
            return _names[index];
        }

        internal void SetRaw(int index, object value)
        {
            _values[index] = value;
        }

        internal object[] ToArray()
        {
            return (object[])_values.Clone();
        }
    }

    public class AppointmentBaseCollection : Collection<Appointment>
    {
        public AppointmentBaseCollection()
        {
        }

        public AppointmentBaseCollection(IList<Appointment> items)
            : base(new List<Appointment>(items))
        {
        }
    }

    public class AppointmentCollection : AppointmentBaseCollection
    {
    }

    /// <summary>A resource (here, a provider) that appointments are grouped by.</summary>
    public class Resource
    {
        private static readonly Resource _empty = new Resource(null, "");

        public Resource(object id, string caption)
        {
            Id = id;
            Caption = caption ?? "";
        }

        public static Resource Empty
        {
            get { return _empty; }
        }

        public object Id { get; set; }
        public string Caption { get; set; }
        internal object Source { get; set; }

        public override string ToString()
        {
            return Caption;
        }

        /// <summary>Ids compare as numbers when both are numbers, else by Equals.</summary>
        internal static bool SameId(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull)
                return (a == null || a is DBNull) && (b == null || b is DBNull);
            if (a.Equals(b))
                return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try
                {
                    return Convert.ToDecimal(a) == Convert.ToDecimal(b);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return string.Equals(Convert.ToString(a), Convert.ToString(b));
        }
    }

    public class ResourceBaseCollection : Collection<Resource>
    {
    }

    public class ResourceCollection : ResourceBaseCollection
    {
    }
}
