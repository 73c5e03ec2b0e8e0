// Stand-in for the DevExpress.XtraScheduler views, options, appearances, popup menu and control event arguments, written from the project's callers.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// In DevExpress both of these are false by default, and false only when set.
    /// </summary>
    public class SchedulerOptionsBehavior
    {
        public SchedulerOptionsBehavior()
        {
            SelectOnRightClick = false;
            ShowRemindersForm = true;
        }

        public bool SelectOnRightClick { get; set; }
        public bool ShowRemindersForm { get; set; }
    }

    /// <summary>Which appointments each user operation applies to; Custom asks the matching Allow event.</summary>
    public class SchedulerOptionsCustomization
    {
        public SchedulerOptionsCustomization()
        {
            AllowAppointmentCopy = UsedAppointmentType.All;
            AllowAppointmentCreate = UsedAppointmentType.All;
            AllowAppointmentDelete = UsedAppointmentType.All;
            AllowAppointmentDrag = UsedAppointmentType.All;
            AllowAppointmentDragBetweenResources = UsedAppointmentType.All;
            AllowAppointmentEdit = UsedAppointmentType.All;
            AllowAppointmentResize = UsedAppointmentType.All;
            AllowInplaceEditor = UsedAppointmentType.All;
        }

        public UsedAppointmentType AllowAppointmentCopy { get; set; }
        public UsedAppointmentType AllowAppointmentCreate { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
        public UsedAppointmentType AllowAppointmentResize { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
    }

    public class SchedulerOptionsView
    {
        public bool ShowOnlyResourceAppointments { get; set; }
    }

    public class SchedulerAppearance
    {
        private readonly AppearanceObject _headerCaption = new AppearanceObject();
        private readonly AppearanceObject _selection = new AppearanceObject();

        public AppearanceObject HeaderCaption { get { return _headerCaption; } }
        public AppearanceObject Selection { get { return _selection; } }
    }

    public class WeekViewAppearance
    {
        private readonly AppearanceObject _cellHeaderCaption = new AppearanceObject();
        private readonly AppearanceObject _todayCellHeaderCaption = new AppearanceObject();

        public AppearanceObject CellHeaderCaption { get { return _cellHeaderCaption; } }
        public AppearanceObject TodayCellHeaderCaption { get { return _todayCellHeaderCaption; } }
    }

    public class AppointmentDisplayOptions
    {
        public AppointmentDisplayOptions()
        {
            StartTimeVisibility = AppointmentTimeVisibility.Auto;
            EndTimeVisibility = AppointmentTimeVisibility.Auto;
        }

        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
    }

    /// <summary>A view of the control: whether it may be chosen and how many resources it shows side by side.</summary>
    public class SchedulerViewBase
    {
        private readonly SchedulerControl _control;
        private int _resourcesPerPage;
        private bool _enabled = true;

        internal SchedulerViewBase(SchedulerControl control)
        {
            _control = control;
        }

        internal SchedulerControl Control
        {
            get { return _control; }
        }

        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>Resources shown at once; 0 shows them all.</summary>
        public int ResourcesPerPage
        {
            get { return _resourcesPerPage; }
            set
            {
                _resourcesPerPage = Math.Max(0, value);
                _control.OnViewChanged(this);
            }
        }

        public TimeInterval SelectedInterval
        {
            get { return _control.SelectedInterval; }
        }
    }

    /// <summary>Days shown as columns of time cells, TimeScale long each.</summary>
    public class DayView : SchedulerViewBase
    {
        private TimeSpan _timeScale = TimeSpan.FromMinutes(30);
        private readonly WorkTimeInterval _workTime = new WorkTimeInterval();
        private readonly TimeSlotCollection _timeSlots = new TimeSlotCollection();
        private readonly TimeRulerCollection _timeRulers = new TimeRulerCollection();

        internal DayView(SchedulerControl control)
            : base(control)
        {
            _workTime.Changed += (s, e) => control.OnViewChanged(this);
        }

        public TimeSpan TimeScale
        {
            get { return _timeScale; }
            set
            {
                if (value <= TimeSpan.Zero || value > TimeSpan.FromDays(1))
                    value = TimeSpan.FromMinutes(30);
                _timeScale = value;
                Control.OnTimeScaleChanged(this);
            }
        }

        public WorkTimeInterval WorkTime
        {
            get { return _workTime; }
        }

        public TimeSlotCollection TimeSlots
        {
            get { return _timeSlots; }
        }

        public TimeRulerCollection TimeRulers
        {
            get { return _timeRulers; }
        }

        /// <summary>Shows the day of the interval, selects the interval and scrolls to it.</summary>
        public void GotoTimeInterval(TimeInterval interval)
        {
            if (interval != null)
                Control.GotoTimeInterval(this, interval);
        }
    }

    public class WorkWeekView : DayView
    {
        internal WorkWeekView(SchedulerControl control)
            : base(control)
        {
        }
    }

    /// <summary>Days shown as cells that list their appointments.</summary>
    public class WeekView : SchedulerViewBase
    {
        private readonly WeekViewAppearance _appearance = new WeekViewAppearance();
        private readonly AppointmentDisplayOptions _displayOptions = new AppointmentDisplayOptions();

        internal WeekView(SchedulerControl control)
            : base(control)
        {
        }

        public WeekViewAppearance Appearance
        {
            get { return _appearance; }
        }

        public AppointmentDisplayOptions AppointmentDisplayOptions
        {
            get { return _displayOptions; }
        }
    }

    public class MonthView : WeekView
    {
        internal MonthView(SchedulerControl control)
            : base(control)
        {
        }
    }

    /// <summary>Not drawn by this stand-in; only its Enabled flag is kept.</summary>
    public class TimelineView : SchedulerViewBase
    {
        internal TimelineView(SchedulerControl control)
            : base(control)
        {
        }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            DayView = new DayView(control);
            WorkWeekView = new WorkWeekView(control);
            WeekView = new WeekView(control);
            MonthView = new MonthView(control);
            TimelineView = new TimelineView(control);
            // Here the timeline starts disabled. In DevExpress every view starts enabled, the
            // timeline included, so a caller that needs it off there has to set Enabled to false
            // itself.
            TimelineView.Enabled = false;
        }

        public DayView DayView { get; private set; }
        public WorkWeekView WorkWeekView { get; private set; }
        public WeekView WeekView { get; private set; }
        public MonthView MonthView { get; private set; }
        public TimelineView TimelineView { get; private set; }

        public SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.Day: return DayView;
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.Week: return WeekView;
                    case SchedulerViewType.Month: return MonthView;
                    default: return TimelineView;
                }
            }
        }
    }

    /// <summary>A command of the scheduler's popup menu, known by its Id.</summary>
    public class SchedulerMenuItem : DXMenuItem
    {
        public SchedulerMenuItem(string caption, EventHandler click, SchedulerMenuItemId id)
            : base(caption, click)
        {
            Id = id;
        }

        public SchedulerMenuItemId Id { get; set; }
    }

    /// <summary>The scheduler's popup menu (or a submenu of it), known by its Id.</summary>
    public class SchedulerPopupMenu : DXPopupMenu
    {
        public SchedulerPopupMenu(SchedulerMenuItemId id)
            : this(id, "")
        {
        }

        public SchedulerPopupMenu(SchedulerMenuItemId id, string caption)
            : base(caption)
        {
            Id = id;
        }

        public SchedulerMenuItemId Id { get; set; }

        /// <summary>Removes the item (or submenu) with the Id, looking into submenus too.</summary>
        public void RemoveMenuItem(SchedulerMenuItemId id)
        {
            RemoveFrom(this, id);
        }

        private static void RemoveFrom(DXSubMenuItem menu, SchedulerMenuItemId id)
        {
            for (int i = menu.Items.Count - 1; i >= 0; i--)
            {
                DXMenuItem item = menu.Items[i];
                if (IdOf(item) == id)
                {
                    bool beginGroup = item.BeginGroup;
                    menu.Items.RemoveAt(i);
                    if (beginGroup && i < menu.Items.Count)
                        menu.Items[i].BeginGroup = true;
                    continue;
                }
                DXSubMenuItem sub = item as DXSubMenuItem;
                if (sub != null)
                    RemoveFrom(sub, id);
            }
        }

        public SchedulerMenuItem GetMenuItemById(SchedulerMenuItemId id)
        {
            return Find(this, id) as SchedulerMenuItem;
        }

        private static DXMenuItem Find(DXSubMenuItem menu, SchedulerMenuItemId id)
        {
            foreach (DXMenuItem item in menu.Items)
            {
                if (IdOf(item) == id)
                    return item;
                DXSubMenuItem sub = item as DXSubMenuItem;
                if (sub != null)
                {
                    DXMenuItem found = Find(sub, id);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        private static SchedulerMenuItemId? IdOf(DXMenuItem item)
        {
            SchedulerMenuItem menuItem = item as SchedulerMenuItem;
            if (menuItem != null)
                return menuItem.Id;
            SchedulerPopupMenu popup = item as SchedulerPopupMenu;
            if (popup != null)
                return popup.Id;
            return null;
        }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu)
        {
            Menu = menu;
        }

        public SchedulerPopupMenu Menu { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
    }

    public class AppointmentOperationEventArgs : AppointmentEventArgs
    {
        public AppointmentOperationEventArgs(Appointment appointment)
            : base(appointment)
        {
            Allow = true;
        }

        public bool Allow { get; set; }
    }

    public delegate void AppointmentOperationEventHandler(object sender, AppointmentOperationEventArgs e);

    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment sourceAppointment, Appointment editedAppointment)
        {
            SourceAppointment = sourceAppointment;
            EditedAppointment = editedAppointment;
            Allow = true;
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointment { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);

    public class AppointmentResizeEventArgs : EventArgs
    {
        public AppointmentResizeEventArgs(Appointment sourceAppointment, Appointment editedAppointment)
        {
            SourceAppointment = sourceAppointment;
            EditedAppointment = editedAppointment;
            Allow = true;
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointment { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void AppointmentResizeEventHandler(object sender, AppointmentResizeEventArgs e);

    public class AppointmentFormEventArgs : AppointmentEventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
            : base(appointment)
        {
        }

        public bool Handled { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class AppointmentImagesEventArgs : EventArgs
    {
        public AppointmentImagesEventArgs(AppointmentViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
        }

        public AppointmentViewInfo ViewInfo { get; private set; }

        public AppointmentImageInfoCollection ImageInfoList
        {
            get { return ViewInfo.ImageInfoList; }
        }
    }

    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);
}
