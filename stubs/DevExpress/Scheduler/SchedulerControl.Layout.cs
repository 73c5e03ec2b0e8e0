// Stand-in for DevExpress.XtraScheduler.SchedulerControl (drawing of the day, work-week, week and month views, and mouse and keyboard handling), written from the project's callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    public partial class SchedulerControl
    {
        private const int HeaderHeight = 20;
        private const int RulerWidth = 56;
        private const int LineHeight = 17;

        private VScrollBar _vScroll;
        private HScrollBar _hScroll;
        private int _topRow;
        private int _resourceOffset;

        private readonly List<Cell> _cells = new List<Cell>();
        private readonly List<Box> _boxes = new List<Box>();
        private Rectangle _timeArea;

        private Box _pressBox;
        private Cell _pressCell;
        private Point _pressPoint;
        private bool _selecting;
        private DragMode _dragMode;
        private bool _dragging;
        private TimeInterval _dragInterval;
        private Resource _dragResource;

        private enum DragMode
        {
            None,
            Move,
            Resize
        }

        /// <summary>A selectable cell: a time slot, an all-day cell or a day of the week and month views.</summary>
        private sealed class Cell
        {
            public Rectangle Bounds;
            public DateTime Start;
            public DateTime End;
            public Resource Resource;
            public bool AllDay;
            public bool WorkTime;
        }

        private sealed class Box
        {
            public AppointmentViewInfo Info;
            public bool InTimeArea;
            public DateTime Day;
        }

        private void InitializeLayoutParts()
        {
            _vScroll = new VScrollBar();
            _vScroll.Dock = DockStyle.Right;
            _vScroll.Scroll += (s, e) => { _topRow = _vScroll.Value; Invalidate(); };
            _hScroll = new HScrollBar();
            _hScroll.Dock = DockStyle.Bottom;
            _hScroll.Visible = false;
            _hScroll.Scroll += (s, e) => { _resourceOffset = _hScroll.Value; Invalidate(); };
            Controls.Add(_vScroll);
            Controls.Add(_hScroll);
        }

        private int SlotHeight
        {
            get { return Math.Max(18, Font.Height + 6); }
        }

        private int RowsPerDay(DayView view)
        {
            return (int)Math.Ceiling(TimeSpan.FromDays(1).TotalMinutes / view.TimeScale.TotalMinutes);
        }

        private Rectangle ViewArea
        {
            get
            {
                int width = ClientSize.Width - (_vScroll.Visible ? _vScroll.Width : 0);
                int height = ClientSize.Height - (_hScroll.Visible ? _hScroll.Height : 0);
                return new Rectangle(0, 0, Math.Max(0, width), Math.Max(0, height));
            }
        }

        private void UpdateScrollBars()
        {
            if (_vScroll == null)
                return;
            DayView view = ActiveView as DayView;
            bool showV = view != null;
            if (_vScroll.Visible != showV)
                _vScroll.Visible = showV;
            if (view != null)
            {
                int rows = RowsPerDay(view);
                int visibleRows = Math.Max(1, (_timeArea.Height > 0 ? _timeArea.Height : ClientSize.Height - 3 * HeaderHeight) / SlotHeight);
                _topRow = Math.Max(0, Math.Min(_topRow, Math.Max(0, rows - visibleRows)));
                _vScroll.Minimum = 0;
                _vScroll.Maximum = Math.Max(0, rows - 1);
                _vScroll.LargeChange = Math.Min(rows, visibleRows);
                _vScroll.SmallChange = 1;
                _vScroll.Value = Math.Min(_topRow, Math.Max(0, _vScroll.Maximum - _vScroll.LargeChange + 1));
            }
            List<Resource> all = AllResources();
            int perPage = ActiveView.ResourcesPerPage;
            bool showH = GroupsByResource && perPage > 0 && all.Count > perPage;
            if (_hScroll.Visible != showH)
                _hScroll.Visible = showH;
            if (showH)
            {
                _hScroll.Minimum = 0;
                _hScroll.Maximum = all.Count - 1;
                _hScroll.LargeChange = perPage;
                _hScroll.SmallChange = 1;
                _resourceOffset = Math.Max(0, Math.Min(_resourceOffset, all.Count - perPage));
                _hScroll.Value = _resourceOffset;
            }
        }

        private void ScrollToWorkTime()
        {
            DayView view = ActiveView as DayView;
            if (view != null)
                ScrollToTime(view.WorkTime.Start);
        }

        private void ScrollToTime(TimeSpan time)
        {
            DayView view = ActiveView as DayView;
            if (view == null)
                return;
            _topRow = (int)(time.TotalMinutes / view.TimeScale.TotalMinutes);
            UpdateScrollBars();
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScrollBars();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            ScrollToWorkTime();
        }

        private static bool IsAllDayLike(Appointment a)
        {
            if (a.AllDay || a.End - a.Start >= TimeSpan.FromDays(1))
                return true;
            DateTime last = a.End > a.Start ? a.End.AddTicks(-1) : a.Start;
            return last.Date != a.Start.Date;
        }

        private List<DateTime> VisibleDays()
        {
            TimeInterval visible = GetVisibleIntervals();
            List<DateTime> days = new List<DateTime>();
            for (DateTime d = visible.Start; d < visible.End; d = d.AddDays(1))
                days.Add(d);
            return days;
        }

        private static int Split(int origin, int total, int index, int count)
        {
            return origin + (int)((long)total * index / Math.Max(1, count));
        }

        /// <summary>Works out where every cell and appointment goes for the active view.</summary>
        private void BuildLayout()
        {
            _cells.Clear();
            _boxes.Clear();
            // The visible appointments are read once; each day and resource then picks its own from them.
            _layoutInterval = GetVisibleIntervals();
            _layoutAppointments = _storage == null ? null : _storage.GetAppointments(_layoutInterval);
            try
            {
                if (ActiveView is DayView)
                    BuildDayLayout((DayView)ActiveView);
                else
                    BuildWeekLayout(_activeViewType == SchedulerViewType.Month);
            }
            finally
            {
                _layoutAppointments = null;
            }
        }

        private int _headerRows;
        private TimeInterval _layoutInterval;
        private AppointmentBaseCollection _layoutAppointments;
        private int _allDayHeight;

        private void BuildDayLayout(DayView view)
        {
            Rectangle area = ViewArea;
            List<Resource> resources = VisibleResources();
            List<DateTime> days = VisibleDays();
            int columns = resources.Count * days.Count;
            int gridWidth = Math.Max(1, area.Width - RulerWidth);
            _headerRows = GroupsByResource ? 2 : 1;
            int y = _headerRows * HeaderHeight;

            // All-day area: appointments that last a day or cross midnight, stacked in rows.
            int allDayRows = 1;
            List<KeyValuePair<Box, int>> allDay = new List<KeyValuePair<Box, int>>();
            TimeInterval visible = GetVisibleIntervals();
            for (int r = 0; r < resources.Count; r++)
            {
                List<DateTime> rowEnds = new List<DateTime>();
                foreach (Appointment a in AppointmentsFor(resources[r], visible))
                {
                    if (!IsAllDayLike(a))
                        continue;
                    int row = rowEnds.FindIndex(end => end <= a.Start);
                    if (row < 0)
                    {
                        rowEnds.Add(a.End);
                        row = rowEnds.Count - 1;
                    }
                    else
                    {
                        rowEnds[row] = a.End;
                    }
                    int first = Math.Max(0, (int)(a.Start.Date - visible.Start).TotalDays);
                    DateTime lastMoment = a.End > a.Start ? a.End.AddTicks(-1) : a.End;
                    int last = Math.Min(days.Count - 1, (int)(lastMoment.Date - visible.Start).TotalDays);
                    int x1 = Split(RulerWidth, gridWidth, r * days.Count + first, columns);
                    int x2 = Split(RulerWidth, gridWidth, r * days.Count + last + 1, columns);
                    Box box = new Box { Info = new AppointmentViewInfo(a, resources[r], new Rectangle(x1 + 2, 0, x2 - x1 - 4, LineHeight)), Day = a.Start.Date };
                    allDay.Add(new KeyValuePair<Box, int>(box, row));
                    allDayRows = Math.Max(allDayRows, rowEnds.Count);
                }
            }
            _allDayHeight = allDayRows * (LineHeight + 2) + 6;
            for (int c = 0; c < columns; c++)
            {
                int x1 = Split(RulerWidth, gridWidth, c, columns);
                int x2 = Split(RulerWidth, gridWidth, c + 1, columns);
                DateTime day = days[c % days.Count];
                _cells.Add(new Cell { Bounds = new Rectangle(x1, y, x2 - x1, _allDayHeight), Start = day, End = day.AddDays(1), Resource = resources[c / days.Count], AllDay = true, WorkTime = true });
            }
            foreach (KeyValuePair<Box, int> entry in allDay)
            {
                Rectangle b = entry.Key.Info.Bounds;
                entry.Key.Info.Bounds = new Rectangle(b.X, y + 3 + entry.Value * (LineHeight + 2), b.Width, b.Height);
                AddBox(entry.Key);
            }
            y += _allDayHeight;

            _timeArea = new Rectangle(RulerWidth, y, gridWidth, Math.Max(0, area.Height - y));
            int slot = SlotHeight;
            int rows = RowsPerDay(view);
            int visibleRows = _timeArea.Height / slot + 1;
            for (int c = 0; c < columns; c++)
            {
                int x1 = Split(RulerWidth, gridWidth, c, columns);
                int x2 = Split(RulerWidth, gridWidth, c + 1, columns);
                DateTime day = days[c % days.Count];
                Resource resource = resources[c / days.Count];
                for (int row = _topRow; row < rows && row < _topRow + visibleRows; row++)
                {
                    DateTime start = day + TimeSpan.FromTicks(view.TimeScale.Ticks * row);
                    DateTime end = start + view.TimeScale;
                    if (end > day.AddDays(1))
                        end = day.AddDays(1);
                    // The off-work test here is fixed to Saturday and Sunday. The DevExpress
                    // control takes its working days from its WorkDays setting instead.
                    _cells.Add(new Cell
                    {
                        Bounds = new Rectangle(x1, y + (row - _topRow) * slot, x2 - x1, slot),
                        Start = start,
                        End = end,
                        Resource = resource,
                        WorkTime = view.WorkTime.Contains(start.TimeOfDay) && day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday
                    });
                }
                LayoutTimedAppointments(view, resource, day, x1, x2);
            }
        }

        private int YOf(DayView view, DateTime day, DateTime time)
        {
            double minutes = (time - day).TotalMinutes;
            minutes = Math.Max(0, Math.Min(minutes, TimeSpan.FromDays(1).TotalMinutes));
            return _timeArea.Top + (int)Math.Round((minutes / view.TimeScale.TotalMinutes - _topRow) * SlotHeight);
        }

        /// <summary>Places the day's timed appointments side by side where they overlap.</summary>
        private void LayoutTimedAppointments(DayView view, Resource resource, DateTime day, int x1, int x2)
        {
            List<Appointment> appointments = AppointmentsFor(resource, new TimeInterval(day, day.AddDays(1))).FindAll(a => !IsAllDayLike(a));
            int index = 0;
            while (index < appointments.Count)
            {
                // A cluster is a run of appointments that overlap one another, directly or through others.
                List<Appointment> cluster = new List<Appointment> { appointments[index] };
                DateTime clusterEnd = EffectiveEnd(view, appointments[index]);
                index++;
                while (index < appointments.Count && appointments[index].Start < clusterEnd)
                {
                    cluster.Add(appointments[index]);
                    DateTime end = EffectiveEnd(view, appointments[index]);
                    if (end > clusterEnd)
                        clusterEnd = end;
                    index++;
                }
                List<DateTime> laneEnds = new List<DateTime>();
                int[] lanes = new int[cluster.Count];
                for (int i = 0; i < cluster.Count; i++)
                {
                    int lane = laneEnds.FindIndex(end => end <= cluster[i].Start);
                    if (lane < 0)
                    {
                        laneEnds.Add(EffectiveEnd(view, cluster[i]));
                        lane = laneEnds.Count - 1;
                    }
                    else
                    {
                        laneEnds[lane] = EffectiveEnd(view, cluster[i]);
                    }
                    lanes[i] = lane;
                }
                int width = Math.Max(1, x2 - x1 - 8);
                for (int i = 0; i < cluster.Count; i++)
                {
                    Appointment a = cluster[i];
                    int left = x1 + 6 + width * lanes[i] / laneEnds.Count;
                    int right = x1 + 6 + width * (lanes[i] + 1) / laneEnds.Count;
                    int top = YOf(view, day, a.Start);
                    int bottom = Math.Max(top + 8, YOf(view, day, EffectiveEnd(view, a)));
                    AddBox(new Box { Info = new AppointmentViewInfo(a, resource, new Rectangle(left, top, Math.Max(4, right - left - 2), bottom - top - 1)), InTimeArea = true, Day = day });
                }
            }
        }

        /// <summary>An appointment shorter than a slot still takes one slot's room.</summary>
        private static DateTime EffectiveEnd(DayView view, Appointment a)
        {
            DateTime minimum = a.Start + view.TimeScale;
            return a.End > minimum ? a.End : minimum;
        }

        private void BuildWeekLayout(bool month)
        {
            Rectangle area = ViewArea;
            _timeArea = Rectangle.Empty;
            List<Resource> resources = VisibleResources();
            List<DateTime> days = VisibleDays();
            int weeks = Math.Max(1, days.Count / 7);
            _headerRows = GroupsByResource ? 2 : 1;
            int top = _headerRows * HeaderHeight;
            int height = Math.Max(1, area.Height - top);
            for (int r = 0; r < resources.Count; r++)
            {
                for (int i = 0; i < days.Count; i++)
                {
                    int column = r * 7 + i % 7;
                    int x1 = Split(0, area.Width, column, resources.Count * 7);
                    int x2 = Split(0, area.Width, column + 1, resources.Count * 7);
                    int y1 = Split(top, height, i / 7, weeks);
                    int y2 = Split(top, height, i / 7 + 1, weeks);
                    Cell cell = new Cell { Bounds = new Rectangle(x1, y1, x2 - x1, y2 - y1), Start = days[i], End = days[i].AddDays(1), Resource = resources[r], AllDay = true, WorkTime = !month || days[i].Month == _start.Month };
                    _cells.Add(cell);
                    int line = 0;
                    int capacity = Math.Max(0, (cell.Bounds.Height - LineHeight - 2) / LineHeight);
                    foreach (Appointment a in AppointmentsFor(resources[r], new TimeInterval(days[i], days[i].AddDays(1))))
                    {
                        // In this stub, appointments that no longer fit in the cell are left out
                        // of the layout with no sign that they exist. DevExpress shows a button on
                        // such a cell that leads to the hidden appointments.
                        if (line >= capacity)
                            break;
                        Rectangle bounds = new Rectangle(x1 + 2, y1 + LineHeight + 1 + line * LineHeight, Math.Max(4, x2 - x1 - 4), LineHeight - 1);
                        AddBox(new Box { Info = new AppointmentViewInfo(a, resources[r], bounds), Day = days[i] });
                        line++;
                    }
                }
            }
        }

        private void AddBox(Box box)
        {
            RaiseInitAppointmentImages(new AppointmentImagesEventArgs(box.Info));
            _boxes.Add(box);
        }

        private static readonly Color[] LabelColors =
        {
            Color.FromArgb(255, 255, 255), Color.FromArgb(255, 194, 190), Color.FromArgb(168, 213, 255),
            Color.FromArgb(193, 244, 156), Color.FromArgb(243, 228, 199), Color.FromArgb(244, 206, 147),
            Color.FromArgb(199, 244, 255), Color.FromArgb(207, 219, 152), Color.FromArgb(224, 207, 233),
            Color.FromArgb(141, 233, 223), Color.FromArgb(255, 247, 165)
        };

        private static Color LabelColor(int labelId)
        {
            return labelId >= 0 && labelId < LabelColors.Length ? LabelColors[labelId] : LabelColors[0];
        }

        private Font HeaderFont
        {
            get { return _appearance.HeaderCaption.Options.UseFont && _appearance.HeaderCaption.Font != null ? _appearance.HeaderCaption.Font : Font; }
        }

        private bool IsSelectedCell(Cell cell)
        {
            if (_selectedAppointments.Count > 0 || _dragging)
                return false;
            TimeInterval selection = SelectedInterval;
            if (!Resource.SameId(cell.Resource.Id, SelectedResource.Id))
                return false;
            if (cell.AllDay && ActiveView is DayView)
                return selection.AllDay && cell.Start >= selection.Start && cell.End <= selection.End;
            return cell.Start >= selection.Start && cell.End <= selection.End && !(cell.AllDay == false && selection.AllDay);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            UpdateScrollBars();
            BuildLayout();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            if (ActiveView is DayView)
                PaintDayView(g, (DayView)ActiveView);
            else
                PaintWeekView(g, _activeViewType == SchedulerViewType.Month);
            PaintAppointments(g);
            PaintDragFeedback(g);
            base.OnPaint(e);
        }

        private void PaintHeaders(Graphics g, List<Resource> resources, List<DateTime> dayHeaders, int left, int width, bool weekDayNames)
        {
            int perResource = dayHeaders.Count;
            int columns = resources.Count * perResource;
            int y = 0;
            using (Brush headerBrush = new SolidBrush(Color.FromArgb(235, 235, 235)))
            {
                if (GroupsByResource)
                {
                    for (int r = 0; r < resources.Count; r++)
                    {
                        int x1 = Split(left, width, r * perResource, columns);
                        int x2 = Split(left, width, (r + 1) * perResource, columns);
                        Rectangle rect = new Rectangle(x1, y, x2 - x1, HeaderHeight);
                        g.FillRectangle(headerBrush, rect);
                        g.DrawRectangle(Pens.Silver, rect);
                        TextRenderer.DrawText(g, resources[r].Caption, HeaderFont, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    }
                    y += HeaderHeight;
                }
                for (int c = 0; c < columns; c++)
                {
                    int x1 = Split(left, width, c, columns);
                    int x2 = Split(left, width, c + 1, columns);
                    Rectangle rect = new Rectangle(x1, y, x2 - x1, HeaderHeight);
                    DateTime day = dayHeaders[c % perResource];
                    bool today = !weekDayNames && day == DateTime.Today;
                    using (Brush brush = new SolidBrush(today ? Color.FromArgb(255, 226, 158) : Color.FromArgb(235, 235, 235)))
                        g.FillRectangle(brush, rect);
                    g.DrawRectangle(Pens.Silver, rect);
                    string text = weekDayNames ? day.ToString("ddd") : (perResource == 1 && columns <= 2 ? day.ToString("dddd, MMMM d") : day.ToString("ddd M/d"));
                    TextRenderer.DrawText(g, text, HeaderFont, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        private void PaintDayView(Graphics g, DayView view)
        {
            Rectangle area = ViewArea;
            List<Resource> resources = VisibleResources();
            List<DateTime> days = VisibleDays();
            PaintHeaders(g, resources, days, RulerWidth, Math.Max(1, area.Width - RulerWidth), false);
            Color selection = _appearance.Selection.Options.UseBackColor && !_appearance.Selection.BackColor.IsEmpty ? _appearance.Selection.BackColor : Color.FromArgb(190, 215, 250);
            using (Brush work = new SolidBrush(Color.FromArgb(255, 255, 240)))
            using (Brush offWork = new SolidBrush(Color.FromArgb(245, 238, 205)))
            using (Brush allDay = new SolidBrush(Color.FromArgb(225, 232, 245)))
            using (Brush selected = new SolidBrush(selection))
            using (Pen hourPen = new Pen(Color.FromArgb(215, 200, 150)))
            using (Pen slotPen = new Pen(Color.FromArgb(240, 228, 190)))
            {
                g.SetClip(new Rectangle(0, _headerRows * HeaderHeight, area.Width, area.Height));
                foreach (Cell cell in _cells)
                {
                    if (cell.AllDay)
                    {
                        g.FillRectangle(IsSelectedCell(cell) ? selected : allDay, cell.Bounds);
                        g.DrawRectangle(Pens.Silver, cell.Bounds);
                        continue;
                    }
                    if (cell.Bounds.Top < _timeArea.Top)
                        continue;
                    g.FillRectangle(IsSelectedCell(cell) ? selected : (cell.WorkTime ? work : offWork), cell.Bounds);
                    bool hour = cell.End.TimeOfDay.Ticks % TimeSpan.TicksPerHour == 0;
                    g.DrawLine(hour ? hourPen : slotPen, cell.Bounds.Left, cell.Bounds.Bottom - 1, cell.Bounds.Right, cell.Bounds.Bottom - 1);
                    g.DrawLine(hourPen, cell.Bounds.Right - 1, cell.Bounds.Top, cell.Bounds.Right - 1, cell.Bounds.Bottom);
                }
                // The hour ruler.
                Rectangle ruler = new Rectangle(0, _timeArea.Top, RulerWidth, _timeArea.Height);
                using (Brush rulerBrush = new SolidBrush(Color.FromArgb(240, 240, 240)))
                    g.FillRectangle(rulerBrush, ruler);
                g.DrawLine(Pens.Silver, RulerWidth - 1, _timeArea.Top, RulerWidth - 1, _timeArea.Bottom);
                int rows = RowsPerDay(view);
                for (int row = _topRow; row < rows; row++)
                {
                    int y = _timeArea.Top + (row - _topRow) * SlotHeight;
                    if (y > _timeArea.Bottom)
                        break;
                    TimeSpan time = TimeSpan.FromTicks(view.TimeScale.Ticks * row);
                    if (time.Ticks % TimeSpan.TicksPerHour == 0 || view.TimeScale >= TimeSpan.FromHours(1))
                    {
                        g.DrawLine(Pens.Silver, 4, y, RulerWidth - 4, y);
                        string text = (DateTime.Today + time).ToShortTimeString();
                        TextRenderer.DrawText(g, text, Font, new Rectangle(0, y + 1, RulerWidth - 4, SlotHeight), ForeColor, TextFormatFlags.Right | TextFormatFlags.Top);
                    }
                }
                g.ResetClip();
            }
        }

        private void PaintWeekView(Graphics g, bool month)
        {
            Rectangle area = ViewArea;
            List<Resource> resources = VisibleResources();
            List<DateTime> days = VisibleDays();
            PaintHeaders(g, resources, days.GetRange(0, Math.Min(7, days.Count)), 0, area.Width, true);
            Color selection = _appearance.Selection.Options.UseBackColor && !_appearance.Selection.BackColor.IsEmpty ? _appearance.Selection.BackColor : Color.FromArgb(190, 215, 250);
            WeekViewAppearance appearance = ((WeekView)ActiveView).Appearance;
            Font cellFont = appearance.CellHeaderCaption.Options.UseFont && appearance.CellHeaderCaption.Font != null ? appearance.CellHeaderCaption.Font : Font;
            Font todayFont = appearance.TodayCellHeaderCaption.Options.UseFont && appearance.TodayCellHeaderCaption.Font != null ? appearance.TodayCellHeaderCaption.Font : cellFont;
            using (Brush inMonth = new SolidBrush(Color.FromArgb(255, 255, 240)))
            using (Brush outMonth = new SolidBrush(Color.FromArgb(235, 235, 225)))
            using (Brush selected = new SolidBrush(selection))
            using (Brush todayHeader = new SolidBrush(Color.FromArgb(255, 226, 158)))
            using (Brush cellHeader = new SolidBrush(Color.FromArgb(240, 240, 240)))
            {
                foreach (Cell cell in _cells)
                {
                    g.FillRectangle(IsSelectedCell(cell) ? selected : (cell.WorkTime ? inMonth : outMonth), cell.Bounds);
                    Rectangle header = new Rectangle(cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width, LineHeight);
                    bool today = cell.Start == DateTime.Today;
                    g.FillRectangle(today ? todayHeader : cellHeader, header);
                    string text = month ? (cell.Start.Day == 1 ? cell.Start.ToString("MMM d") : cell.Start.Day.ToString()) : cell.Start.ToString("dddd, MMMM d");
                    TextRenderer.DrawText(g, text, today ? todayFont : cellFont, header, ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    g.DrawRectangle(Pens.Silver, cell.Bounds);
                }
            }
        }

        private string BoxText(Box box)
        {
            Appointment a = box.Info.Appointment;
            string subject = a.Subject;
            if (box.InTimeArea || IsAllDayLike(a) || ActiveView is DayView)
                return subject;
            AppointmentDisplayOptions options = ((WeekView)ActiveView).AppointmentDisplayOptions;
            string time = "";
            if (a.Start.Date == box.Day && options.StartTimeVisibility != AppointmentTimeVisibility.Never)
                time = a.Start.ToShortTimeString();
            if (options.EndTimeVisibility != AppointmentTimeVisibility.Never && _activeViewType == SchedulerViewType.Week)
                time += (time.Length > 0 ? " - " : "") + a.End.ToShortTimeString();
            return time.Length > 0 ? time + " " + subject : subject;
        }

        private void PaintAppointments(Graphics g)
        {
            Rectangle area = ViewArea;
            Font font = Font;
            foreach (Box box in _boxes)
            {
                Rectangle bounds = box.Info.Bounds;
                if (box.InTimeArea)
                    g.SetClip(_timeArea);
                else
                    g.SetClip(new Rectangle(0, _headerRows * HeaderHeight, area.Width, area.Height));
                Appointment a = box.Info.Appointment;
                bool selected = _selectedAppointments.Contains(a);
                using (Brush fill = new SolidBrush(LabelColor(a.LabelId)))
                    g.FillRectangle(fill, bounds);
                using (Pen border = new Pen(selected ? Color.Black : Color.FromArgb(120, 120, 120), selected ? 2 : 1))
                    g.DrawRectangle(border, bounds);
                Rectangle text = Rectangle.Inflate(bounds, -3, -1);
                if (box.Info.ImageInfoList.Contains(AppointmentImageType.Recurrent))
                {
                    Rectangle glyph = new Rectangle(bounds.Left + 3, bounds.Bottom - 11, 8, 8);
                    if (!box.InTimeArea || bounds.Height < 24)
                        glyph = new Rectangle(bounds.Left + 3, bounds.Top + (bounds.Height - 8) / 2, 8, 8);
                    using (Pen pen = new Pen(Color.DimGray, 1.5f))
                    {
                        g.DrawArc(pen, glyph, 30, 300);
                        g.DrawLine(pen, glyph.Right, glyph.Top + 1, glyph.Right - 3, glyph.Top + 1);
                    }
                    if (!box.InTimeArea || bounds.Height < 24)
                    {
                        text.X += 10;
                        text.Width -= 10;
                    }
                }
                TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                if (box.InTimeArea && bounds.Height >= 2 * Font.Height)
                    flags |= TextFormatFlags.WordBreak;
                else
                    flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                TextRenderer.DrawText(g, BoxText(box), font, text, ForeColor, flags);
                g.ResetClip();
            }
        }

        private void PaintDragFeedback(Graphics g)
        {
            if (!_dragging || _dragInterval == null)
                return;
            DayView view = ActiveView as DayView;
            if (view == null)
                return;
            foreach (Cell cell in _cells)
            {
                if (cell.AllDay || cell.Start != cell.Start.Date || !Resource.SameId(cell.Resource.Id, _dragResource.Id))
                    continue;
                DateTime day = cell.Start;
                if (_dragInterval.Start.Date != day)
                    continue;
                int top = YOf(view, day, _dragInterval.Start);
                int bottom = Math.Max(top + 8, YOf(view, day, _dragInterval.End > _dragInterval.Start + view.TimeScale ? _dragInterval.End : _dragInterval.Start + view.TimeScale));
                Rectangle rect = new Rectangle(cell.Bounds.Left + 4, top, cell.Bounds.Width - 8, bottom - top - 1);
                g.SetClip(_timeArea);
                using (Pen pen = new Pen(Color.Black, 2) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, rect);
                g.ResetClip();
            }
        }

        private Box HitBox(Point p)
        {
            for (int i = _boxes.Count - 1; i >= 0; i--)
            {
                Box box = _boxes[i];
                if (!box.Info.Bounds.Contains(p))
                    continue;
                if (box.InTimeArea && !_timeArea.Contains(p))
                    continue;
                return box;
            }
            return null;
        }

        private Cell HitCell(Point p)
        {
            foreach (Cell cell in _cells)
            {
                if (cell.Bounds.Contains(p) && (cell.AllDay || _timeArea.Contains(p)))
                    return cell;
            }
            return null;
        }

        private void SelectAppointment(Box box)
        {
            _selectedAppointments.Clear();
            _selectedAppointments.Add(box.Info.Appointment);
            _selectedResource = box.Info.Resource;
            OnSelectionChanged();
        }

        private void SelectCell(Cell cell)
        {
            _selectedAppointments.Clear();
            _selectedResource = cell.Resource;
            _selectedInterval = new TimeInterval(cell.Start, cell.End);
            OnSelectionChanged();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            _pressPoint = e.Location;
            _pressBox = HitBox(e.Location);
            _pressCell = HitCell(e.Location);
            _dragging = false;
            _dragMode = DragMode.None;
            if (e.Button == MouseButtons.Left)
            {
                if (_pressBox != null)
                {
                    SelectAppointment(_pressBox);
                    // Moving and resizing start only for boxes in the day view's time area. In
                    // this stub, appointments in the all-day area and in the week and month views
                    // cannot be dragged, whereas DevExpress also lets them be dragged there.
                    if (_pressBox.InTimeArea && _pressCell != null)
                        _dragMode = e.Y >= _pressBox.Info.Bounds.Bottom - 4 ? DragMode.Resize : DragMode.Move;
                }
                else if (_pressCell != null)
                {
                    SelectCell(_pressCell);
                    _selecting = true;
                }
            }
            else if (e.Button == MouseButtons.Right && _optionsBehavior.SelectOnRightClick)
            {
                if (_pressBox != null)
                {
                    if (!_selectedAppointments.Contains(_pressBox.Info.Appointment))
                        SelectAppointment(_pressBox);
                }
                else if (_pressCell != null)
                {
                    bool inSelection = _selectedAppointments.Count == 0 && Resource.SameId(_pressCell.Resource.Id, SelectedResource.Id) && SelectedInterval.Start <= _pressCell.Start && SelectedInterval.End >= _pressCell.End;
                    if (!inSelection)
                        SelectCell(_pressCell);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.None)
            {
                Box hover = HitBox(e.Location);
                Cursor = hover != null && hover.InTimeArea && e.Y >= hover.Info.Bounds.Bottom - 4 ? Cursors.SizeNS : Cursors.Default;
                return;
            }
            if (e.Button != MouseButtons.Left)
                return;
            Cell cell = HitCell(e.Location);
            if (_selecting && cell != null && _pressCell != null && cell.AllDay == _pressCell.AllDay && Resource.SameId(cell.Resource.Id, _pressCell.Resource.Id))
            {
                DateTime start = cell.Start < _pressCell.Start ? cell.Start : _pressCell.Start;
                DateTime end = cell.End > _pressCell.End ? cell.End : _pressCell.End;
                _selectedInterval = new TimeInterval(start, end);
                OnSelectionChanged();
                return;
            }
            if (_dragMode == DragMode.None || _pressBox == null)
                return;
            if (!_dragging)
            {
                if (Math.Abs(e.X - _pressPoint.X) + Math.Abs(e.Y - _pressPoint.Y) < 4)
                    return;
                Appointment a = _pressBox.Info.Appointment;
                bool allowed = _dragMode == DragMode.Move ? CanDrag(a) : CanResize(a);
                if (!allowed)
                {
                    _dragMode = DragMode.None;
                    return;
                }
                _dragging = true;
                Cursor = _dragMode == DragMode.Move ? Cursors.SizeAll : Cursors.SizeNS;
            }
            if (cell == null || cell.AllDay)
                return;
            Appointment apt = _pressBox.Info.Appointment;
            Resource resource = _pressBox.Info.Resource;
            if (_optionsCustomization.AllowAppointmentDragBetweenResources != UsedAppointmentType.None && _dragMode == DragMode.Move)
                resource = cell.Resource;
            else if (!Resource.SameId(cell.Resource.Id, resource.Id))
                return;
            if (_dragMode == DragMode.Move)
            {
                TimeSpan grab = _pressCell.Start - apt.Start;
                DateTime start = cell.Start - grab;
                _dragInterval = new TimeInterval(start, start + apt.Duration);
            }
            else
            {
                DateTime end = cell.End > apt.Start ? cell.End : apt.Start + ((DayView)ActiveView).TimeScale;
                _dragInterval = new TimeInterval(apt.Start, end);
            }
            _dragResource = resource;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _selecting = false;
            if (e.Button == MouseButtons.Left && _dragging)
            {
                FinishDrag();
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                Box box = HitBox(e.Location);
                bool onAppointment = box != null && _selectedAppointments.Contains(box.Info.Appointment);
                ShowPopupMenu(e.Location, onAppointment);
            }
        }

        /// <summary>Applies a finished drag or resize: raises AppointmentDrag or AppointmentResized, then changes the appointment.</summary>
        private void FinishDrag()
        {
            _dragging = false;
            Cursor = Cursors.Default;
            Appointment apt = _pressBox.Info.Appointment;
            TimeInterval target = _dragInterval;
            Resource resource = _dragResource;
            DragMode mode = _dragMode;
            _dragMode = DragMode.None;
            _dragInterval = null;
            if (target == null || (target.Start == apt.Start && target.End == apt.End && Resource.SameId(resource.Id, apt.ResourceId)))
            {
                Invalidate();
                return;
            }
            Appointment edited = apt.Copy();
            edited.Start = target.Start;
            edited.End = target.End;
            bool allow;
            // The stub raises AppointmentDrag once, when the button is released, and that result
            // alone decides the move. DevExpress raises AppointmentDrag repeatedly while the
            // pointer moves and raises AppointmentDrop when the appointment is dropped.
            if (mode == DragMode.Move)
                allow = RaiseAppointmentDrag(new AppointmentDragEventArgs(apt, edited));
            else
                allow = RaiseAppointmentResized(new AppointmentResizeEventArgs(apt, edited));
            if (allow)
            {
                apt.BeginUpdate();
                apt.Start = target.Start;
                apt.End = target.End;
                if (GroupsByResource && resource.Id != null && !Resource.SameId(resource.Id, apt.ResourceId))
                    apt.ResourceId = resource.Id;
                apt.EndUpdate();
                _selectedInterval = new TimeInterval(target.Start, target.End);
            }
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            Box box = HitBox(e.Location);
            if (box != null)
            {
                if (CanEdit(box.Info.Appointment))
                    ShowEditAppointmentForm(box.Info.Appointment);
                return;
            }
            Cell cell = HitCell(e.Location);
            if (cell != null)
                CreateAppointmentForSelection(cell.AllDay && ActiveView is DayView, false);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (ActiveView is DayView)
            {
                _topRow = Math.Max(0, _topRow - Math.Sign(e.Delta) * 3);
                UpdateScrollBars();
                Invalidate();
            }
            else
            {
                Start = _start.AddDays(e.Delta > 0 ? -7 : 7);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Delete || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && _selectedAppointments.Count > 0)
            {
                DeleteSelected();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && _selectedAppointments.Count > 0)
            {
                OpenSelected(false);
                e.Handled = true;
            }
        }
    }
}
