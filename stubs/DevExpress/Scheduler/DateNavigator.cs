// Stand-in for DevExpress.XtraScheduler.DateNavigator (a month calendar that drives a SchedulerControl), written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// A calendar of as many months as fit: clicking a day moves the attached scheduler to it, the
    /// scheduler's visible days are shaded, and days with appointments are drawn in bold.
    /// </summary>
    public class DateNavigator : Control, ISupportInitialize
    {
        private const int HeaderHeight = 22;
        private const int DayNamesHeight = 18;
        private readonly RepositoryItemTimeEdit _calendarTimeProperties = new RepositoryItemTimeEdit();
        private SchedulerControl _scheduler;
        private DateTime _dateTime = DateTime.Today;
        private DateTime _month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private DayOfWeek _firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

        public event EventHandler EditDateModified;

        public DateNavigator()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            CellPadding = new Padding(2);
            Size = new Size(180, 180);
        }

        /// <summary>
        /// The border style is only stored in this stub and OnPaint never reads it, so no border is
        /// drawn, unlike DevExpress, where it sets the control's border.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// The time edit settings are returned but never read by this stub, which shows no time
        /// editor, so changing them has no visible effect.
        /// </summary>
        public RepositoryItemTimeEdit CalendarTimeProperties
        {
            get { return _calendarTimeProperties; }
        }

        public Padding CellPadding { get; set; }

        /// <summary>The chosen date (1 January 1753 when none was chosen).</summary>
        public DateTime DateTime
        {
            get { return _dateTime; }
            set
            {
                _dateTime = value;
                if (value.Year > 1753)
                    _month = new DateTime(value.Year, value.Month, 1);
                Invalidate();
            }
        }

        public object EditValue
        {
            get { return _dateTime; }
            set
            {
                if (value is DateTime)
                    DateTime = (DateTime)value;
            }
        }

        public DayOfWeek FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
            set { _firstDayOfWeek = value; Invalidate(); }
        }

        public bool ShowWeekNumbers { get; set; }

        public SchedulerControl SchedulerControl
        {
            get { return _scheduler; }
            set
            {
                if (_scheduler != null)
                    _scheduler.VisibleIntervalChanged -= SchedulerChanged;
                _scheduler = value;
                if (_scheduler != null)
                    _scheduler.VisibleIntervalChanged += SchedulerChanged;
                Invalidate();
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each property set between them takes
        /// effect and repaints at once instead of being held until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void SchedulerChanged(object sender, EventArgs e)
        {
            DateTime start = _scheduler.Start;
            _dateTime = start;
            DateTime lastShown = _month.AddMonths(MonthCount);
            if (start < _month || start >= lastShown)
                _month = new DateTime(start.Year, start.Month, 1);
            Invalidate();
        }

        private int CellHeight
        {
            get { return Math.Max(Font.Height + CellPadding.Vertical, 16); }
        }

        private int MonthHeight
        {
            get { return HeaderHeight + DayNamesHeight + 6 * CellHeight + 6; }
        }

        private int MonthCount
        {
            get { return Math.Max(1, ClientSize.Height / MonthHeight); }
        }

        private int WeekNumberWidth
        {
            get { return ShowWeekNumbers ? 22 : 0; }
        }

        private DateTime FirstCell(DateTime month)
        {
            int diff = ((int)month.DayOfWeek - (int)_firstDayOfWeek + 7) % 7;
            return month.AddDays(-diff);
        }

        private Rectangle DayRect(int monthIndex, int index)
        {
            int left = 4 + WeekNumberWidth;
            int width = Math.Max(7, ClientSize.Width - left - 4);
            int top = monthIndex * MonthHeight + HeaderHeight + DayNamesHeight;
            int x1 = left + width * (index % 7) / 7;
            int x2 = left + width * (index % 7 + 1) / 7;
            return new Rectangle(x1, top + (index / 7) * CellHeight, x2 - x1, CellHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            TimeInterval visible = _scheduler == null ? null : _scheduler.GetVisibleIntervals();
            using (Font bold = new Font(Font, FontStyle.Bold))
            using (Brush header = new SolidBrush(Color.FromArgb(221, 231, 238)))
            using (Brush shade = new SolidBrush(Color.FromArgb(190, 215, 250)))
            {
                for (int m = 0; m < MonthCount; m++)
                {
                    DateTime month = _month.AddMonths(m);
                    int top = m * MonthHeight;
                    Rectangle title = new Rectangle(0, top, ClientSize.Width, HeaderHeight);
                    g.FillRectangle(header, title);
                    TextRenderer.DrawText(g, month.ToString("MMMM yyyy"), bold, title, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    if (m == 0)
                        TextRenderer.DrawText(g, "◄", Font, new Rectangle(2, top, 20, HeaderHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    if (m == MonthCount - 1)
                        TextRenderer.DrawText(g, "►", Font, new Rectangle(ClientSize.Width - 22, top, 20, HeaderHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    for (int d = 0; d < 7; d++)
                    {
                        Rectangle cell = DayRect(m, d);
                        Rectangle names = new Rectangle(cell.X, top + HeaderHeight, cell.Width, DayNamesHeight);
                        string name = CultureInfo.CurrentCulture.DateTimeFormat.GetShortestDayName((DayOfWeek)(((int)_firstDayOfWeek + d) % 7));
                        TextRenderer.DrawText(g, name, Font, names, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                    g.DrawLine(Pens.Silver, 4, top + HeaderHeight + DayNamesHeight - 1, ClientSize.Width - 4, top + HeaderHeight + DayNamesHeight - 1);
                    DateTime first = FirstCell(month);
                    TimeInterval shown = new TimeInterval(first, first.AddDays(42));
                    AppointmentBaseCollection appointments = _scheduler != null && _scheduler.DataStorage != null ? _scheduler.DataStorage.GetAppointments(shown) : null;
                    for (int i = 0; i < 42; i++)
                    {
                        DateTime day = first.AddDays(i);
                        Rectangle cell = DayRect(m, i);
                        if (ShowWeekNumbers && i % 7 == 0)
                        {
                            int week = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(day, CalendarWeekRule.FirstDay, _firstDayOfWeek);
                            TextRenderer.DrawText(g, week.ToString(), Font, new Rectangle(0, cell.Y, 4 + WeekNumberWidth, cell.Height), Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                        }
                        if (day.Month != month.Month)
                            continue;
                        if (visible != null && visible.Contains(day))
                            g.FillRectangle(shade, cell);
                        if (day == DateTime.Today)
                            g.DrawRectangle(Pens.Red, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                        bool busy = false;
                        if (appointments != null)
                        {
                            TimeInterval dayInterval = new TimeInterval(day, day.AddDays(1));
                            foreach (Appointment a in appointments)
                            {
                                if (new TimeInterval(a.Start, a.End).IntersectsWith(dayInterval))
                                {
                                    busy = true;
                                    break;
                                }
                            }
                        }
                        TextRenderer.DrawText(g, day.Day.ToString(), busy ? bold : Font, cell, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    }
                }
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Only a left click on a single day, or on one of the two month arrows, is handled here;
        /// the DevExpress navigator also lets the user drag across days to select a range.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            if (e.Y < HeaderHeight && e.X < 24)
            {
                _month = _month.AddMonths(-1);
                Invalidate();
                return;
            }
            int lastTop = (MonthCount - 1) * MonthHeight;
            if (e.Y >= lastTop && e.Y < lastTop + HeaderHeight && e.X > ClientSize.Width - 24)
            {
                _month = _month.AddMonths(1);
                Invalidate();
                return;
            }
            for (int m = 0; m < MonthCount; m++)
            {
                DateTime month = _month.AddMonths(m);
                DateTime first = FirstCell(month);
                for (int i = 0; i < 42; i++)
                {
                    DateTime day = first.AddDays(i);
                    if (day.Month == month.Month && DayRect(m, i).Contains(e.Location))
                    {
                        SelectDay(day);
                        return;
                    }
                }
            }
        }

        private void SelectDay(DateTime day)
        {
            _dateTime = day;
            if (_scheduler != null)
                _scheduler.Start = day;
            Invalidate();
            if (EditDateModified != null)
                EditDateModified(this, EventArgs.Empty);
        }
    }
}
