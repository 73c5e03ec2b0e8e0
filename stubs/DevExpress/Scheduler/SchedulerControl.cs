// Stand-in for DevExpress.XtraScheduler.SchedulerControl (state, selection, commands, events), written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Shows the appointments of its DataStorage in a day, work-week, week or month view, grouped by
    /// resource, and lets the user select, open, create, drag, resize and delete them. The drawing and
    /// mouse handling are in SchedulerControl.Layout.cs.
    /// </summary>
    public partial class SchedulerControl : UserControl, ISupportInitialize
    {
        private SchedulerStorage _storage;
        private DateTime _start = DateTime.Today;
        private SchedulerViewType _activeViewType = SchedulerViewType.Day;
        private TimeInterval _selectedInterval;
        private Resource _selectedResource;
        private readonly AppointmentBaseCollection _selectedAppointments = new AppointmentBaseCollection();
        private readonly SchedulerViewRepository _views;
        private readonly SchedulerOptionsBehavior _optionsBehavior = new SchedulerOptionsBehavior();
        private readonly SchedulerOptionsCustomization _optionsCustomization = new SchedulerOptionsCustomization();
        private readonly SchedulerOptionsView _optionsView = new SchedulerOptionsView();
        private readonly SchedulerAppearance _appearance = new SchedulerAppearance();
        private int _updateCount;
        private bool _initializing;

        public event EventHandler ActiveViewChanged;
        public event EventHandler VisibleIntervalChanged;
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event AppointmentOperationEventHandler AllowAppointmentDrag;
        public event AppointmentOperationEventHandler AllowAppointmentResize;
        public event AppointmentOperationEventHandler AllowAppointmentDelete;
        public event AppointmentOperationEventHandler AllowAppointmentCreate;
        public event AppointmentDragEventHandler AppointmentDrag;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public SchedulerControl()
        {
            _views = new SchedulerViewRepository(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            InitializeLayoutParts();
        }

        public SchedulerStorage DataStorage
        {
            get { return _storage; }
            set
            {
                if (_storage == value)
                    return;
                if (_storage != null)
                {
                    _storage.DataChanged -= StorageDataChanged;
                    _storage.Detach(this);
                }
                _storage = value;
                if (_storage != null)
                {
                    _storage.DataChanged += StorageDataChanged;
                    _storage.Attach(this);
                }
                _selectedAppointments.Clear();
                FetchVisible(false);
                Invalidate();
            }
        }

        public SchedulerViewRepository Views { get { return _views; } }
        public DayView DayView { get { return _views.DayView; } }
        public WorkWeekView WorkWeekView { get { return _views.WorkWeekView; } }
        public WeekView WeekView { get { return _views.WeekView; } }
        public MonthView MonthView { get { return _views.MonthView; } }
        public TimelineView TimelineView { get { return _views.TimelineView; } }

        public SchedulerViewBase ActiveView
        {
            get { return _views[_activeViewType]; }
        }

        public SchedulerOptionsBehavior OptionsBehavior { get { return _optionsBehavior; } }
        public SchedulerOptionsCustomization OptionsCustomization { get { return _optionsCustomization; } }
        public SchedulerOptionsView OptionsView { get { return _optionsView; } }
        public SchedulerAppearance Appearance { get { return _appearance; } }

        public SchedulerGroupType GroupType { get; set; }

        public SchedulerViewType ActiveViewType
        {
            get { return _activeViewType; }
            set
            {
                if (_activeViewType == value || !_views[value].Enabled)
                    return;
                DateTime selectedDay = SelectedInterval.Start.Date;
                _activeViewType = value;
                ResetSelection(selectedDay);
                _selectedAppointments.Clear();
                OnVisibleIntervalChanged();
                ScrollToWorkTime();
                if (ActiveViewChanged != null)
                    ActiveViewChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The date the visible days are counted from.</summary>
        public DateTime Start
        {
            get { return _start; }
            set
            {
                DateTime date = value.Date;
                if (_start == date)
                    return;
                _start = date;
                if (_selectedInterval == null || !GetVisibleIntervals().Contains(_selectedInterval))
                    ResetSelection(date);
                OnVisibleIntervalChanged();
            }
        }

        public TimeInterval SelectedInterval
        {
            get
            {
                if (_selectedInterval == null)
                    ResetSelection(_start);
                return _selectedInterval;
            }
        }

        /// <summary>The resource of the selection; the first shown one when nothing was picked, Resource.Empty with none.</summary>
        public Resource SelectedResource
        {
            get
            {
                List<Resource> resources = AllResources();
                if (_selectedResource != null)
                {
                    foreach (Resource r in resources)
                    {
                        if (Resource.SameId(r.Id, _selectedResource.Id))
                            return r;
                    }
                }
                List<Resource> shown = VisibleResources();
                return shown.Count > 0 ? shown[0] : Resource.Empty;
            }
        }

        public AppointmentBaseCollection SelectedAppointments
        {
            get { return _selectedAppointments; }
        }

        /// <summary>
        /// Only counts nested calls. The other members still call Invalidate while the count is
        /// above zero, and only EndUpdate looks at the count. DevExpress instead holds back the
        /// control's updates until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            if (_updateCount > 0)
                _updateCount--;
            if (_updateCount == 0)
                Invalidate();
        }

        /// <summary>Fetches the visible interval from the storage again and redraws.</summary>
        public void RefreshData()
        {
            FetchVisible(true);
            Invalidate();
        }

        private void GoToToday()
        {
            Start = DateTime.Today;
            ResetSelection(DateTime.Today);
            Invalidate();
        }

        /// <summary>The days shown by the active view.</summary>
        public TimeInterval GetVisibleIntervals()
        {
            DateTime first;
            int days;
            switch (_activeViewType)
            {
                // The work-week view always shows Monday to Friday here, counted from the Monday
                // on or before Start, whatever the culture or any work-day setting. In DevExpress,
                // the work-week view takes its shown days from the control's WorkDays setting.
                case SchedulerViewType.WorkWeek:
                    first = _start.AddDays(-(((int)_start.DayOfWeek + 6) % 7));
                    days = 5;
                    break;
                case SchedulerViewType.Week:
                    first = StartOfWeek(_start);
                    days = 7;
                    break;
                case SchedulerViewType.Month:
                    DateTime monthStart = new DateTime(_start.Year, _start.Month, 1);
                    first = StartOfWeek(monthStart);
                    DateTime last = StartOfWeek(monthStart.AddMonths(1).AddDays(-1)).AddDays(7);
                    days = (int)(last - first).TotalDays;
                    break;
                default:
                    first = _start;
                    days = 1;
                    break;
            }
            return new TimeInterval(first, first.AddDays(days));
        }

        internal DayOfWeek FirstDayOfWeek
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek; }
        }

        private DateTime StartOfWeek(DateTime date)
        {
            int diff = ((int)date.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
            return date.Date.AddDays(-diff);
        }

        /// <summary>
        /// Raises EditAppointmentFormShowing; when no handler takes it, shows the stand-in's own edit
        /// form and stores the result.
        /// </summary>
        public void ShowEditAppointmentForm(Appointment apt)
        {
            if (apt == null)
                return;
            AppointmentFormEventArgs args = new AppointmentFormEventArgs(apt);
            if (EditAppointmentFormShowing != null)
                EditAppointmentFormShowing(this, args);
            if (args.Handled)
                return;
            using (AppointmentForm form = new AppointmentForm(apt))
            {
                DialogResult result = form.ShowDialog(FindForm());
                if (result == DialogResult.OK)
                {
                    apt.BeginUpdate();
                    form.ApplyTo(apt);
                    apt.EndUpdate();
                    if (apt._source == null && !apt.IsOccurrence && _storage != null)
                        _storage.Appointments.Add(apt);
                }
                else if (result == DialogResult.Abort && CanDelete(apt))
                {
                    apt.Delete();
                }
            }
            Invalidate();
        }

        /// <summary>Asks whether a change to a recurring appointment applies to the occurrence or to the series.</summary>
        public RecurrentAppointmentAction ShowEditRecurrentAppointmentForm(Appointment apt)
        {
            using (RecurrentAppointmentForm form = new RecurrentAppointmentForm(apt))
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                    return RecurrentAppointmentAction.Cancel;
                return form.Action;
            }
        }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            ResetSelection(_start);
            FetchVisible(false);
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DataStorage = null;
            base.Dispose(disposing);
        }

        internal void OnViewChanged(SchedulerViewBase view)
        {
            Invalidate();
        }

        internal void OnTimeScaleChanged(DayView view)
        {
            if (_selectedInterval != null && ActiveView is DayView)
                _selectedInterval = new TimeInterval(_selectedInterval.Start, view.TimeScale);
            UpdateScrollBars();
            Invalidate();
        }

        internal void GotoTimeInterval(DayView view, TimeInterval interval)
        {
            if (!GetVisibleIntervals().Contains(interval.Start))
                Start = interval.Start.Date;
            _selectedInterval = interval.Clone();
            ScrollToTime(interval.Start.TimeOfDay);
            OnSelectionChanged();
        }

        private void StorageDataChanged(object sender, EventArgs e)
        {
            for (int i = _selectedAppointments.Count - 1; i >= 0; i--)
            {
                Appointment a = _selectedAppointments[i];
                if (a._source == null && a.Type != AppointmentType.Occurrence)
                    _selectedAppointments.RemoveAt(i);
            }
            Invalidate();
        }

        private void OnVisibleIntervalChanged()
        {
            FetchVisible(false);
            UpdateScrollBars();
            Invalidate();
            if (VisibleIntervalChanged != null)
                VisibleIntervalChanged(this, EventArgs.Empty);
        }

        private void FetchVisible(bool force)
        {
            if (_storage != null && !_initializing)
                _storage.Fetch(GetVisibleIntervals(), force);
        }

        /// <summary>Selects the first cell of the day: its first work-time slot in the day views, the whole day otherwise.</summary>
        private void ResetSelection(DateTime day)
        {
            TimeInterval visible = GetVisibleIntervals();
            if (!visible.Contains(day))
                day = visible.Start;
            DayView dayView = ActiveView as DayView;
            if (dayView != null)
                _selectedInterval = new TimeInterval(day.Date + dayView.WorkTime.Start, dayView.TimeScale);
            else
                _selectedInterval = new TimeInterval(day.Date, day.Date.AddDays(1));
        }

        private void OnSelectionChanged()
        {
            Invalidate();
        }

        internal List<Resource> AllResources()
        {
            List<Resource> list = new List<Resource>();
            if (_storage != null)
                list.AddRange(_storage.Resources.Items);
            return list;
        }

        internal bool GroupsByResource
        {
            get { return GroupType == SchedulerGroupType.Resource && _storage != null && _storage.Resources.Count > 0; }
        }

        /// <summary>The resources on the current page (one empty resource when not grouping by resource).</summary>
        internal List<Resource> VisibleResources()
        {
            List<Resource> all = AllResources();
            if (!GroupsByResource)
                return new List<Resource> { all.Count > 0 && GroupType == SchedulerGroupType.Resource ? all[0] : Resource.Empty };
            int perPage = ActiveView.ResourcesPerPage;
            if (perPage <= 0 || perPage >= all.Count)
            {
                _resourceOffset = 0;
                return all;
            }
            _resourceOffset = Math.Max(0, Math.Min(_resourceOffset, all.Count - perPage));
            return all.GetRange(_resourceOffset, perPage);
        }

        /// <summary>The shown appointments of the interval that belong to the resource.</summary>
        internal List<Appointment> AppointmentsFor(Resource resource, TimeInterval interval)
        {
            List<Appointment> result = new List<Appointment>();
            if (_storage == null)
                return result;
            IEnumerable<Appointment> source = _layoutAppointments != null && _layoutInterval.Contains(interval) ? (IEnumerable<Appointment>)_layoutAppointments : _storage.GetAppointments(interval);
            foreach (Appointment a in source)
            {
                if (!new TimeInterval(a.Start, a.End).IntersectsWith(interval))
                    continue;
                if (GroupsByResource || (_optionsView.ShowOnlyResourceAppointments && resource != Resource.Empty))
                {
                    if (!Resource.SameId(a.ResourceId, resource.Id))
                        continue;
                }
                result.Add(a);
            }
            return result;
        }

        /// <summary>Applies the customization option for an operation, asking the Allow event when it is Custom.</summary>
        private bool IsAllowed(UsedAppointmentType option, AppointmentOperationEventHandler handler, Appointment apt)
        {
            switch (option)
            {
                case UsedAppointmentType.None:
                    return false;
                case UsedAppointmentType.Recurring:
                    return apt != null && apt.IsRecurring;
                case UsedAppointmentType.NonRecurring:
                    return apt == null || !apt.IsRecurring;
                case UsedAppointmentType.Custom:
                    AppointmentOperationEventArgs args = new AppointmentOperationEventArgs(apt);
                    if (handler != null)
                        handler(this, args);
                    return args.Allow;
                default:
                    return true;
            }
        }

        internal bool CanDrag(Appointment apt) { return IsAllowed(_optionsCustomization.AllowAppointmentDrag, AllowAppointmentDrag, apt); }
        internal bool CanResize(Appointment apt) { return IsAllowed(_optionsCustomization.AllowAppointmentResize, AllowAppointmentResize, apt); }
        internal bool CanDelete(Appointment apt) { return IsAllowed(_optionsCustomization.AllowAppointmentDelete, AllowAppointmentDelete, apt); }
        internal bool CanCreate(Appointment apt) { return IsAllowed(_optionsCustomization.AllowAppointmentCreate, AllowAppointmentCreate, apt); }
        /// <summary>
        /// Passing a null handler means that when AllowAppointmentEdit is Custom, no event is
        /// raised and the default of AppointmentOperationEventArgs.Allow decides. This stub
        /// declares no AllowAppointmentEdit event, while DevExpress raises one and lets its handler
        /// decide.
        /// </summary>
        internal bool CanEdit(Appointment apt) { return IsAllowed(_optionsCustomization.AllowAppointmentEdit, null, apt); }

        internal void RaiseInitAppointmentImages(AppointmentImagesEventArgs args)
        {
            if (InitAppointmentImages != null)
                InitAppointmentImages(this, args);
        }

        internal bool RaiseAppointmentDrag(AppointmentDragEventArgs args)
        {
            if (AppointmentDrag != null)
                AppointmentDrag(this, args);
            return args.Allow;
        }

        internal bool RaiseAppointmentResized(AppointmentResizeEventArgs args)
        {
            if (AppointmentResized != null)
                AppointmentResized(this, args);
            return args.Allow;
        }

        /// <summary>A new appointment for the selected cells and resource, shown in the edit form.</summary>
        private void CreateAppointmentForSelection(bool allDay, bool recurring)
        {
            if (_storage == null)
                return;
            Appointment apt = _storage.CreateAppointment(recurring ? AppointmentType.Pattern : AppointmentType.Normal);
            TimeInterval selection = SelectedInterval;
            if (allDay)
            {
                DateTime end = selection.End.TimeOfDay == TimeSpan.Zero && selection.End > selection.Start ? selection.End : selection.End.Date.AddDays(1);
                apt.Start = selection.Start.Date;
                apt.End = end;
                apt.AllDay = true;
            }
            else
            {
                apt.Start = selection.Start;
                apt.End = selection.End;
            }
            if (recurring)
                apt.RecurrenceInfo.Assign(new RecurrenceInfo(apt.Start));
            Resource resource = SelectedResource;
            if (resource.Id != null)
                apt.ResourceId = resource.Id;
            if (!CanCreate(apt))
                return;
            ShowEditAppointmentForm(apt);
        }

        private void OpenSelected(bool series)
        {
            if (_selectedAppointments.Count == 0)
                return;
            Appointment apt = _selectedAppointments[0];
            if (series && apt.RecurrencePattern != null)
                apt = apt.RecurrencePattern;
            if (CanEdit(apt))
                ShowEditAppointmentForm(apt);
        }

        private void DeleteSelected()
        {
            foreach (Appointment apt in new List<Appointment>(_selectedAppointments))
            {
                if (CanDelete(apt))
                    apt.Delete();
            }
            _selectedAppointments.Clear();
            Invalidate();
        }

        /// <summary>The menu for the place clicked: the appointment menu over an appointment, the default menu elsewhere.</summary>
        private SchedulerPopupMenu CreatePopupMenu(bool onAppointment)
        {
            SchedulerPopupMenu menu;
            if (onAppointment && !(ActiveView is DayView))
            {
                // In the week and month views, where appointments are listed in day cells, the menu
                // offers opening the selected appointment only.
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.ViewSelectedAppointmentsMenu);
                menu.Items.Add(new SchedulerMenuItem("&Open", (s, e) => OpenSelected(false), SchedulerMenuItemId.OpenAppointment));
            }
            else if (onAppointment)
            {
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.SelectedAppointmentMenu);
                menu.Items.Add(new SchedulerMenuItem("&Open", (s, e) => OpenSelected(false), SchedulerMenuItemId.OpenAppointment));
                if (_selectedAppointments.Count > 0 && _selectedAppointments[0].IsOccurrence)
                    menu.Items.Add(new SchedulerMenuItem("Edit &Series", (s, e) => OpenSelected(true), SchedulerMenuItemId.EditSeries));
                AddNewItems(menu, true);
                SchedulerMenuItem delete = new SchedulerMenuItem("&Delete", (s, e) => DeleteSelected(), SchedulerMenuItemId.DeleteAppointment);
                delete.BeginGroup = true;
                menu.Items.Add(delete);
            }
            else
            {
                menu = new SchedulerPopupMenu(SchedulerMenuItemId.DefaultMenu);
                AddNewItems(menu, false);
                SchedulerMenuItem today = new SchedulerMenuItem("Go to &Today", (s, e) => GoToToday(), SchedulerMenuItemId.GotoToday);
                today.BeginGroup = true;
                menu.Items.Add(today);
                DayView dayView = ActiveView as DayView;
                if (dayView != null && dayView.TimeSlots.Count > 0)
                {
                    SchedulerPopupMenu scales = new SchedulerPopupMenu(SchedulerMenuItemId.SwitchTimeScale, "Time &Scale");
                    foreach (TimeSlot slot in dayView.TimeSlots)
                    {
                        TimeSlot chosen = slot;
                        scales.Items.Add(new SchedulerMenuItem(slot.MenuCaption ?? slot.DisplayName, (s, e) => { DayView.TimeScale = chosen.Value; WorkWeekView.TimeScale = chosen.Value; }, SchedulerMenuItemId.SwitchTimeScale));
                    }
                    menu.Items.Add(scales);
                }
                SchedulerPopupMenu views = new SchedulerPopupMenu(SchedulerMenuItemId.SwitchViewMenu, "Change &View To");
                views.BeginGroup = true;
                views.Items.Add(new SchedulerMenuItem("&Day View", (s, e) => ActiveViewType = SchedulerViewType.Day, SchedulerMenuItemId.SwitchToDayView));
                views.Items.Add(new SchedulerMenuItem("&Work Week View", (s, e) => ActiveViewType = SchedulerViewType.WorkWeek, SchedulerMenuItemId.SwitchToWorkWeekView));
                views.Items.Add(new SchedulerMenuItem("W&eek View", (s, e) => ActiveViewType = SchedulerViewType.Week, SchedulerMenuItemId.SwitchToWeekView));
                views.Items.Add(new SchedulerMenuItem("&Month View", (s, e) => ActiveViewType = SchedulerViewType.Month, SchedulerMenuItemId.SwitchToMonthView));
                menu.Items.Add(views);
            }
            return menu;
        }

        private void AddNewItems(SchedulerPopupMenu menu, bool beginGroup)
        {
            SchedulerMenuItem first = new SchedulerMenuItem("New App&ointment", (s, e) => CreateAppointmentForSelection(false, false), SchedulerMenuItemId.NewAppointment);
            first.BeginGroup = beginGroup;
            menu.Items.Add(first);
            menu.Items.Add(new SchedulerMenuItem("New All Day &Event", (s, e) => CreateAppointmentForSelection(true, false), SchedulerMenuItemId.NewAllDayEvent));
            menu.Items.Add(new SchedulerMenuItem("New Recurring &Appointment", (s, e) => CreateAppointmentForSelection(false, true), SchedulerMenuItemId.NewRecurringAppointment));
            menu.Items.Add(new SchedulerMenuItem("New Recurring Eve&nt", (s, e) => CreateAppointmentForSelection(true, true), SchedulerMenuItemId.NewRecurringEvent));
        }

        private void ShowPopupMenu(Point location, bool onAppointment)
        {
            SchedulerPopupMenu menu = CreatePopupMenu(onAppointment);
            if (PopupMenuShowing != null)
                PopupMenuShowing(this, new PopupMenuShowingEventArgs(menu));
            if (menu.Items.Count > 0)
                menu.ShowPopup(this, location);
        }
    }
}
