// Stand-in for DevExpress.XtraScheduler TimeInterval, WorkTimeInterval, TimeSlot and TimeRuler, written from the project's callers.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraScheduler
{
    /// <summary>A span of time from Start (inclusive) to End (exclusive).</summary>
    public class TimeInterval
    {
        private DateTime _start;
        private DateTime _end;

        public TimeInterval(DateTime start, DateTime end)
        {
            _start = start;
            _end = end < start ? start : end;
        }

        public TimeInterval(DateTime start, TimeSpan duration)
            : this(start, start + duration)
        {
        }

        public DateTime Start
        {
            get { return _start; }
            set
            {
                TimeSpan duration = Duration;
                _start = value;
                _end = value + duration;
            }
        }

        public DateTime End
        {
            get { return _end; }
            set { _end = value < _start ? _start : value; }
        }

        public TimeSpan Duration
        {
            get { return _end - _start; }
            set { _end = _start + value; }
        }

        /// <summary>True when the interval lies within one calendar day (an end at the next midnight still counts).</summary>
        public bool SameDay
        {
            get
            {
                DateTime lastMoment = _end > _start ? _end.AddTicks(-1) : _end;
                return _start.Date == lastMoment.Date;
            }
        }

        public bool AllDay
        {
            get { return _start.TimeOfDay == TimeSpan.Zero && _end.TimeOfDay == TimeSpan.Zero && _end > _start; }
        }

        public bool Contains(DateTime date)
        {
            return date >= _start && date < _end;
        }

        public bool Contains(TimeInterval interval)
        {
            return interval != null && interval.Start >= _start && interval.End <= _end;
        }

        public bool IntersectsWith(TimeInterval interval)
        {
            if (interval == null)
                return false;
            if (interval.Duration == TimeSpan.Zero)
                return interval.Start >= _start && (interval.Start < _end || (Duration == TimeSpan.Zero && interval.Start == _start));
            if (Duration == TimeSpan.Zero)
                return _start >= interval.Start && _start < interval.End;
            return interval.Start < _end && interval.End > _start;
        }

        public TimeInterval Clone()
        {
            return new TimeInterval(_start, _end);
        }

        public override string ToString()
        {
            return _start + " - " + _end;
        }
    }

    /// <summary>The working hours of a day as times of day.</summary>
    public class WorkTimeInterval
    {
        private TimeSpan _start = new TimeSpan(9, 0, 0);
        private TimeSpan _end = new TimeSpan(18, 0, 0);

        public event EventHandler Changed;

        public TimeSpan Start
        {
            get { return _start; }
            set { _start = value; OnChanged(); }
        }

        public TimeSpan End
        {
            get { return _end; }
            set { _end = value; OnChanged(); }
        }

        public bool Contains(TimeSpan time)
        {
            return time >= _start && time < _end;
        }

        /// <summary>The work time of the given day as a time interval.</summary>
        public TimeInterval ToTimeInterval(DateTime date)
        {
            return new TimeInterval(date.Date + _start, date.Date + _end);
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>A time scale the day view offers in its popup menu.</summary>
    public class TimeSlot
    {
        public TimeSlot(TimeSpan value, string displayName, string menuCaption)
        {
            Value = value;
            DisplayName = displayName;
            MenuCaption = menuCaption;
        }

        public TimeSpan Value { get; set; }
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
    }

    public class TimeSlotCollection : Collection<TimeSlot>
    {
    }

    /// <summary>The hour column at the left of the day view.</summary>
    public class TimeRuler
    {
    }

    public class TimeRulerCollection : Collection<TimeRuler>
    {
    }
}
