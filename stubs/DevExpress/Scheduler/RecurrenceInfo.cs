// Stand-in for DevExpress.XtraScheduler.RecurrenceInfo (the recurrence rule kept as XML in the RecurrenceInfo mapping), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// The rule of a recurring series. A pattern row and its exception rows keep it as XML in the
    /// RecurrenceInfo mapping; exception rows carry the pattern's Id and their occurrence Index.
    /// </summary>
    public class RecurrenceInfo
    {
        private const string DateFormat = "MM/dd/yyyy HH:mm:ss";
        private Guid _id = Guid.NewGuid();
        private DateTime _start = DateTime.Today;
        private DateTime _end = DateTime.Today;
        private RecurrenceType _type = RecurrenceType.Weekly;
        private int _periodicity = 1;
        private WeekDays _weekDays = WeekDays.Monday;
        private int _dayNumber = 1;
        private int _month = 1;
        private WeekOfMonth _weekOfMonth = WeekOfMonth.None;
        private int _occurrenceCount = 10;
        private RecurrenceRange _range = RecurrenceRange.NoEndDate;
        private bool _allDay;
        private int _index = -1;

        /// <summary>Raised whenever a rule value changes, so the pattern can write its XML back.</summary>
        public event EventHandler Changed;

        public RecurrenceInfo()
        {
        }

        public RecurrenceInfo(DateTime start)
        {
            _start = start;
            _end = start;
            _weekDays = DayToWeekDays(start.DayOfWeek);
            _dayNumber = start.Day;
            _month = start.Month;
        }

        public Guid Id { get { return _id; } set { _id = value; OnChanged(); } }
        public DateTime Start { get { return _start; } set { _start = value; OnChanged(); } }
        public DateTime End { get { return _end; } set { _end = value; OnChanged(); } }
        public RecurrenceType Type { get { return _type; } set { _type = value; OnChanged(); } }
        public int Periodicity { get { return _periodicity; } set { _periodicity = Math.Max(1, value); OnChanged(); } }
        public WeekDays WeekDays { get { return _weekDays; } set { _weekDays = value; OnChanged(); } }
        public int DayNumber { get { return _dayNumber; } set { _dayNumber = value; OnChanged(); } }
        public int Month { get { return _month; } set { _month = value; OnChanged(); } }
        public WeekOfMonth WeekOfMonth { get { return _weekOfMonth; } set { _weekOfMonth = value; OnChanged(); } }
        public int OccurrenceCount { get { return _occurrenceCount; } set { _occurrenceCount = value; OnChanged(); } }
        public RecurrenceRange Range { get { return _range; } set { _range = value; OnChanged(); } }
        public bool AllDay { get { return _allDay; } set { _allDay = value; OnChanged(); } }

        /// <summary>The occurrence an exception row stands for; -1 on a pattern.</summary>
        internal int Index { get { return _index; } set { _index = value; } }

        public void Assign(RecurrenceInfo source)
        {
            _id = source._id;
            _start = source._start;
            _end = source._end;
            _type = source._type;
            _periodicity = source._periodicity;
            _weekDays = source._weekDays;
            _dayNumber = source._dayNumber;
            _month = source._month;
            _weekOfMonth = source._weekOfMonth;
            _occurrenceCount = source._occurrenceCount;
            _range = source._range;
            _allDay = source._allDay;
            OnChanged();
        }

        public string ToXml()
        {
            return ToXml(_index);
        }

        internal string ToXml(int index)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement e = doc.CreateElement("RecurrenceInfo");
            e.SetAttribute("Id", _id.ToString());
            e.SetAttribute("Start", _start.ToString(DateFormat, CultureInfo.InvariantCulture));
            e.SetAttribute("End", _end.ToString(DateFormat, CultureInfo.InvariantCulture));
            e.SetAttribute("Type", ((int)_type).ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Periodicity", _periodicity.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("WeekDays", ((int)_weekDays).ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("DayNumber", _dayNumber.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Month", _month.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("WeekOfMonth", ((int)_weekOfMonth).ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("OccurrenceCount", _occurrenceCount.ToString(CultureInfo.InvariantCulture));
            e.SetAttribute("Range", ((int)_range).ToString(CultureInfo.InvariantCulture));
            if (_allDay)
                e.SetAttribute("AllDay", "True");
            if (index >= 0)
                e.SetAttribute("Index", index.ToString(CultureInfo.InvariantCulture));
            return e.OuterXml;
        }

        /// <summary>Reads the XML that ToXml writes; unknown or missing attributes keep their defaults.</summary>
        public void FromXml(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlElement e = doc.DocumentElement;
            Guid id;
            if (Guid.TryParse(e.GetAttribute("Id"), out id))
                _id = id;
            _start = ReadDate(e, "Start", _start);
            _end = ReadDate(e, "End", _end);
            _type = (RecurrenceType)ReadInt(e, "Type", (int)_type);
            _periodicity = Math.Max(1, ReadInt(e, "Periodicity", _periodicity));
            _weekDays = (WeekDays)ReadInt(e, "WeekDays", (int)_weekDays);
            _dayNumber = ReadInt(e, "DayNumber", _dayNumber);
            _month = ReadInt(e, "Month", _month);
            _weekOfMonth = (WeekOfMonth)ReadInt(e, "WeekOfMonth", (int)_weekOfMonth);
            _occurrenceCount = ReadInt(e, "OccurrenceCount", _occurrenceCount);
            _range = (RecurrenceRange)ReadInt(e, "Range", (int)_range);
            _allDay = string.Equals(e.GetAttribute("AllDay"), "True", StringComparison.OrdinalIgnoreCase);
            _index = ReadInt(e, "Index", -1);
        }

        private static DateTime ReadDate(XmlElement e, string name, DateTime fallback)
        {
            DateTime value;
            string text = e.GetAttribute(name);
            if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;
            return fallback;
        }

        private static int ReadInt(XmlElement e, string name, int fallback)
        {
            int value;
            string text = e.GetAttribute(name);
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return value;
            return fallback;
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }

        internal static WeekDays DayToWeekDays(DayOfWeek day)
        {
            return (WeekDays)(1 << (int)day);
        }

        /// <summary>
        /// The starts of the occurrences, in order, with their index in the series, as long as they
        /// begin before the given moment and the range allows.
        /// </summary>
        internal IEnumerable<KeyValuePair<int, DateTime>> GetOccurrenceStarts(DateTime before)
        {
            int index = 0;
            foreach (DateTime start in Candidates())
            {
                if (start >= before)
                    yield break;
                if (_range == RecurrenceRange.OccurrenceCount && index >= _occurrenceCount)
                    yield break;
                if (_range == RecurrenceRange.EndByDate && start.Date > _end.Date)
                    yield break;
                yield return new KeyValuePair<int, DateTime>(index, start);
                index++;
            }
        }

        /// <summary>The start of the occurrence with the given index, or null when the series has none.</summary>
        internal DateTime? GetOccurrenceStart(int index)
        {
            foreach (KeyValuePair<int, DateTime> occurrence in GetOccurrenceStarts(DateTime.MaxValue))
            {
                if (occurrence.Key == index)
                    return occurrence.Value;
                if (occurrence.Key > index)
                    break;
            }
            return null;
        }

        private IEnumerable<DateTime> Candidates()
        {
            DateTime first = _start;
            TimeSpan time = _start.TimeOfDay;
            DateTime day = _start.Date;
            const int maxSteps = 100000;
            switch (_type)
            {
                case RecurrenceType.Minutely:
                case RecurrenceType.Hourly:
                    TimeSpan step = _type == RecurrenceType.Minutely ? TimeSpan.FromMinutes(_periodicity) : TimeSpan.FromHours(_periodicity);
                    for (int i = 0; i < maxSteps; i++)
                        yield return first + TimeSpan.FromTicks(step.Ticks * i);
                    break;
                case RecurrenceType.Daily:
                    if (_weekDays != WeekDays.EveryDay && _weekDays != 0 && _periodicity == 1)
                    {
                        for (int i = 0; i < maxSteps; i++)
                        {
                            DateTime d = day.AddDays(i);
                            if ((DayToWeekDays(d.DayOfWeek) & _weekDays) != 0)
                                yield return d + time;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < maxSteps; i++)
                            yield return day.AddDays((double)i * _periodicity) + time;
                    }
                    break;
                case RecurrenceType.Weekly:
                    WeekDays days = _weekDays == 0 ? DayToWeekDays(day.DayOfWeek) : _weekDays;
                    // Weeks always begin on Sunday here, because the stub has no FirstDayOfWeek
                    // setting. The DevExpress RecurrenceInfo has a FirstDayOfWeek property, and
                    // for series that repeat every two or more weeks it decides which weeks are
                    // counted.
                    DateTime weekStart = day.AddDays(-(int)day.DayOfWeek);
                    for (int w = 0; w < maxSteps; w++)
                    {
                        DateTime week = weekStart.AddDays(7.0 * w * _periodicity);
                        for (int d = 0; d < 7; d++)
                        {
                            DateTime date = week.AddDays(d);
                            if (date >= day && (DayToWeekDays(date.DayOfWeek) & days) != 0)
                                yield return date + time;
                        }
                    }
                    break;
                case RecurrenceType.Monthly:
                    for (int m = 0; m < maxSteps / 10; m++)
                    {
                        DateTime month = new DateTime(day.Year, day.Month, 1).AddMonths(m * _periodicity);
                        DateTime? date = DayInMonth(month);
                        if (date.HasValue && date.Value >= day)
                            yield return date.Value + time;
                    }
                    break;
                case RecurrenceType.Yearly:
                    for (int y = 0; y < 1000; y++)
                    {
                        int year = day.Year + y * _periodicity;
                        if (year > 9998)
                            yield break;
                        DateTime? date = DayInMonth(new DateTime(year, Math.Min(12, Math.Max(1, _month)), 1));
                        if (date.HasValue && date.Value >= day)
                            yield return date.Value + time;
                    }
                    break;
            }
        }

        /// <summary>The day of the given month the rule picks: a day number, or the n-th (or last) chosen weekday.</summary>
        private DateTime? DayInMonth(DateTime month)
        {
            int daysInMonth = DateTime.DaysInMonth(month.Year, month.Month);
            if (_weekOfMonth == WeekOfMonth.None)
                return month.AddDays(Math.Min(Math.Max(1, _dayNumber), daysInMonth) - 1);
            List<DateTime> matches = new List<DateTime>();
            for (int d = 0; d < daysInMonth; d++)
            {
                DateTime date = month.AddDays(d);
                if ((DayToWeekDays(date.DayOfWeek) & _weekDays) != 0)
                    matches.Add(date);
            }
            if (matches.Count == 0)
                return null;
            if (_weekOfMonth == WeekOfMonth.Last)
                return matches[matches.Count - 1];
            int n = (int)_weekOfMonth - 1;
            return n < matches.Count ? matches[n] : (DateTime?)null;
        }
    }
}
