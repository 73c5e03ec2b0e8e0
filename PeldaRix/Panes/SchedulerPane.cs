/*
 * Shows a DevExpress scheduler where events and billable sessions for a chosen set of providers
 * can be viewed, added, edited, moved and deleted, with each provider as a resource column.
 * LoadPane reads the provider list and view settings from the local profile and adds the toolbar
 * commands. CanChange saves pending events and writes those settings back. The storage's
 * FetchAppointments handler loads an EventCollection for the visible interval and caches its
 * bounds in _rangeStart/_rangeEnd, so later fetches inside that span reuse it; ReloadData
 * refetches the cached span after edits. Permission checks limit changes to the current provider
 * unless the user holds EpisodesViewAll, and a background query fills a warning strip of episodes
 * with few authorized sessions left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NLog;
using PeldaRix.BLL;
using PeldaRix.Common;
using PeldaRix.Dialogs;
using DevExpress.XtraScheduler;
using FENRERA.Configuration;
using FENRERA.Windows.Panes;
using FENRERA.Windows.TaskPad;

namespace PeldaRix.Panes
{
    using Common = PeldaRix.BLL.Common;
    using Security = PeldaRix.BLL.Security;
    using Appointment = DevExpress.XtraScheduler.Appointment;

    /// <summary>
    /// Pane hosted by MainForm; it adds its own command items in LoadPane and stores its settings
    /// in CanChange.
    /// </summary>
    public class SchedulerPane : BasePane
    {
        /// <summary>
        /// Events for the span _rangeStart.._rangeEnd, used directly as the appointments data
        /// source by RefreshCalendarData. It is null until the first fetch and is saved before
        /// FetchAppointments replaces it or the pane is left.
        /// </summary>
        private EventCollection _events;
        /// <summary>
        /// Bounds of the interval _events was loaded for. They are always assigned and cleared as a
        /// pair, and null forces the next FetchAppointments to query.
        /// </summary>
        private DateTime? _rangeStart;
        private DateTime? _rangeEnd;
        /// <summary>
        /// Toolbar view buttons created in LoadPane; scheduler_ActiveViewChanged clicks the
        /// matching one so the toolbar follows views changed from inside the control.
        /// </summary>
        private ToolStripButton _dayButton;
        private ToolStripButton _weekButton;
        private ToolStripButton _monthButton;
        private ToolStripButton _workWeekButton;
        /// <summary>
        /// Stays false until LoadPane gets past the provider check, so fetches raised during
        /// construction, or when no provider exists, load nothing.
        /// </summary>
        private bool _canLoad;
        /// <summary>
        /// Set by AppointmentDeleting when deleting a session is approved, and consumed and reset
        /// by AppointmentsDeleted, which then saves and reloads.
        /// </summary>
        private bool _reloadData;
        /// <summary>
        /// Set by the drag and resize handlers and reset in AppointmentChanging, so the recurrence
        /// prompt and group-time update there run only for mouse time changes.
        /// </summary>
        private bool _timesChanged;
        /// <summary>
        /// Static, so all SchedulerPane instances share the provider selection. LoadPane replaces
        /// it from the saved ID list when one exists, keeps the current value otherwise, and
        /// rebuilds it only when it is null or empty.
        /// </summary>
        protected static ProviderCollection _providers;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel sidePanel;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator;
        private System.Windows.Forms.BindingSource eventBindingSource;
        private System.Windows.Forms.BindingSource providerBindingSource;
        public DevExpress.XtraScheduler.SchedulerControl scheduler;
        public DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private System.Windows.Forms.Panel warningPanel;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// The designer leaves the navigator at 1 Jan 1753, so a year of 1753 here means no date
        /// has been chosen yet and today is used instead; setting CalendarDate also moves
        /// scheduler.Start.
        /// </summary>
        public SchedulerPane()
        {
            InitializeComponent();
            // Recurrence mappings are added here because InitializeComponent does not set them;
            // they bind RecurrenceXML and RecurrenceType on Event.
            schedulerStorage.Appointments.Mappings.RecurrenceInfo = "RecurrenceXML";
            schedulerStorage.Appointments.Mappings.Type = "RecurrenceType";
            if (CalendarDate.Year == 1753) CalendarDate = DateTime.Today;

            scheduler.Start = CalendarDate;
            this.KeepOpen = true;
        }

        #region Base Pane Methods

        /// <summary>
        /// Order matters: providers are resolved first, because the method returns early without
        /// providers; commands and view settings follow; then the range cache is cleared and
        /// _canLoad is set just before RefreshData triggers the first fetch.
        /// </summary>
        public override void LoadPane()
        {
            this.scheduler.BeginUpdate();
            // SelectedProviders is the comma-joined ID list written by CanChange, for example
            // "3,7,12".
            string providersCollection = ConfigurationManager.LocalSettingsProfile.GetValue("Calendar", "SelectedProviders", (string)null);
            if (!string.IsNullOrEmpty(providersCollection))
            {
                _providers = Provider.GetByIDList(providersCollection);
            }
            // Fallback when nothing usable was saved: a user with EpisodesViewAll gets only the
            // current provider, and any other user gets Provider.GetActivated().
            if (_providers == null || _providers.Count == 0)
            {
                _providers = new ProviderCollection();
                if (Common.HasPermission(Security.Permission.EpisodesViewAll))
                {
                    _providers.Add(Common.CurrentProvider);
                }
                else
                {
                    _providers = Provider.GetActivated();
                }
            }
            // If there are still no providers, the scheduler is hidden and the method returns
            // before any command is added and before _canLoad is set, so no appointments are ever
            // fetched for this load.
            if (_providers == null || _providers.Count == 0)
            {
                scheduler.Visible = false;
                System.Windows.Forms.MessageBox.Show("You must enter at least one provider before you can use the Scheduler.", Application.ProductName);
                return;
            }
            else
            {
                scheduler.Visible = true;
            }
            // Add Session and Add Other Event are offered only when a current provider exists,
            // because their permission check reads Common.CurrentProvider.ProviderID.
            this.HostForm.AddCommandItem("Print Preview", "Report", PrintSchedule);
            if (Common.CurrentProvider != null)
            {
                this.HostForm.AddCommandItem("Add Session", "AddSession", AddSession);
                this.HostForm.AddCommandItem("Add Other Event", "AddAppointment", AddAppointment);
            }
            this.HostForm.AddCommandItem("Select Providers", "Provider", SelectProviders);
            ((MainForm)this.HostForm).AddToolStripSeparator();

            // The four buttons share ViewChangeEvent, which switches on the button text; they are
            // kept in fields so the control's own view changes can click them.
            _dayButton = ((MainForm)this.HostForm).AddCommandItem("Day", "CalendarDay", this.ViewChangeEvent, "View");
            _weekButton = ((MainForm)this.HostForm).AddCommandItem("Week", "CalendarWeek", this.ViewChangeEvent, "View");
            _monthButton = ((MainForm)this.HostForm).AddCommandItem("Month", "CalendarMonth", this.ViewChangeEvent, "View");
            _workWeekButton = ((MainForm)this.HostForm).AddCommandItem("Work Week", "CalendarWorkWeek", this.ViewChangeEvent, "View");
            ((MainForm)this.HostForm).HelpKeyword = "Appointment Scheduler";

            // The time scale is stored in minutes; the default of 30 gives half-hour rows in Day
            // view, and CanChange writes TotalMinutes back.
            int timeScale = ConfigurationManager.LocalSettingsProfile.GetValue("Calendar", "TimeScale", 30);
            scheduler.DayView.TimeScale = new TimeSpan(0, timeScale, 0);

            // Work hours come from the shared Setting store, not the local profile. Only the time
            // of day of each parsed value is kept, so "9:00 AM" gives 09:00. The pair is applied
            // only if neither value is midnight and the end is after the start, so 6:00 PM to 9:00
            // AM leaves the control's existing work time.
            Setting appSettings = new Setting("Setting");
            DateTime cStime = Convert.ToDateTime(appSettings.GetValue("Calendar", "ActiveStartTime", "9:00 AM"));
            TimeSpan startTime = new TimeSpan(cStime.Hour, cStime.Minute, 0);
            DateTime cEtime = Convert.ToDateTime(appSettings.GetValue("Calendar", "ActiveEndTime", "6:00 PM"));
            TimeSpan endTime = new TimeSpan(cEtime.Hour, cEtime.Minute, 0);
            if (startTime.Ticks != 0 && endTime.Ticks != 0 && endTime > startTime)
            {
                scheduler.DayView.WorkTime.Start = startTime;
                scheduler.DayView.WorkTime.End = endTime;
            }

            // The default of 4 resources per page matches the designer; CanChange stores each
            // view's current value back.
            scheduler.DayView.ResourcesPerPage = ConfigurationManager.LocalSettingsProfile.GetValue("Calendar", "DayResources", 4);
            scheduler.WeekView.ResourcesPerPage = ConfigurationManager.LocalSettingsProfile.GetValue("Calendar", "WeekResources", 4);
            scheduler.MonthView.ResourcesPerPage = ConfigurationManager.LocalSettingsProfile.GetValue("Calendar", "MonthResources", 4);
            scheduler.WorkWeekView.ResourcesPerPage = ConfigurationManager.LocalSettingsProfile.GetValue("Calendar", "WorkWeekResources", 4);

            providerBindingSource.DataSource = _providers;

            // Clearing the cache and enabling _canLoad makes the RefreshData call below always
            // query for the visible interval, including after providers changed elsewhere.
            _rangeStart = null;
            _rangeEnd = null;
            _canLoad = true;
            // The current Day-view selection is captured, the view is sent to the work hours of
            // the start date, and then the captured selection is set again.
            if (scheduler.ActiveViewType == SchedulerViewType.Day)
            {
                TimeInterval ti = scheduler.DayView.SelectedInterval;
                scheduler.DayView.GotoTimeInterval(scheduler.DayView.WorkTime.ToTimeInterval(scheduler.Start.Date));
                scheduler.DayView.GotoTimeInterval(ti);
            }
            // RefreshData raises FetchAppointments. Because it runs inside BeginUpdate/EndUpdate,
            // the control redraws once when EndUpdate is reached.
            schedulerStorage.RefreshData();
            scheduler.EndUpdate();
            // The warning strip is recomputed on each load; the query runs on a worker thread.
            ShowAuthorizedUnderTwo();
        }

        /// <summary>
        /// Runs when leaving the pane and before printing. It saves pending edits, refreshes
        /// MainForm's current episode, and stores the time scale, provider list and resources per
        /// page. It always returns true, so leaving is never blocked here.
        /// </summary>
        public override bool CanChange()
        {
            scheduler.BeginUpdate();
            if (_events != null)
                _events.Save();
            MainForm.Instance.RefreshCurrentEpisode();
            Setting appSettings = new Setting("Setting");
            ConfigurationManager.LocalSettingsProfile.SetValue("Calendar", "TimeScale", scheduler.DayView.TimeScale.TotalMinutes);
            // Builds the ID list: for providers 3 and 7 the loop yields "3,7," and the trailing
            // comma is cut to "3,7". With no providers nothing is written, and the previously
            // saved list is kept.
            string providerIds = "";
            foreach (Provider p in _providers)
            {
                providerIds = providerIds + p.ProviderID + ",";
            }
            if (providerIds.Length > 0)
            {
                providerIds = providerIds.Substring(0, providerIds.Length - 1);
                ConfigurationManager.LocalSettingsProfile.SetValue("Calendar", "SelectedProviders", providerIds);
            }
            ConfigurationManager.LocalSettingsProfile.SetValue("Calendar", "DayResources", scheduler.DayView.ResourcesPerPage);
            ConfigurationManager.LocalSettingsProfile.SetValue("Calendar", "WeekResources", scheduler.WeekView.ResourcesPerPage);
            ConfigurationManager.LocalSettingsProfile.SetValue("Calendar", "MonthResources", scheduler.MonthView.ResourcesPerPage);
            ConfigurationManager.LocalSettingsProfile.SetValue("Calendar", "WorkWeekResources", scheduler.WorkWeekView.ResourcesPerPage);
            scheduler.EndUpdate();
            return true;
        }
        #endregion

        #region Warning Methods
        /// <summary>
        /// Checks for authorized episodes with 2 or fewer authorized sessions remaining
        /// </summary>
        public void ShowAuthorizedUnderTwo()
        {
            // The query runs in DoWork and its result is held only in the captured local. The
            // panel and label are touched only in RunWorkerCompleted, which BackgroundWorker
            // raises on the thread that started it.
            BackgroundWorker worker = new BackgroundWorker();
            List<NameAndValue> episodesToWarn = null;
            worker.DoWork += (sender, e) =>
            {
                episodesToWarn = Episode.GetAllWithFewerThanXRemainingSessions(3, Common.CurrentProvider);
            };
            worker.RunWorkerCompleted += (sender, e) =>
            {
                // The strip is hidden when the query returns null or an empty list.
                warningPanel.Visible = episodesToWarn != null && episodesToWarn.Count > 0;
                if (warningPanel.Visible)
                {
                    // Builds one line per episode in the form "Name: 2", with lines joined by CRLF
                    // and no separator before the first line.
                    string episodesString = "";
                    foreach (NameAndValue ep in episodesToWarn)
                    {
                        if (!string.IsNullOrEmpty(episodesString))
                        {
                            episodesString += "\r\n";
                        }
                        episodesString += ep.Name + ": " + Convert.ToInt32(ep.Value);
                    }
                    warningLabel.Text = episodesString;
                }

            };
            worker.RunWorkerAsync();
        }
        #endregion

        #region Calendar Date Methods
        /// <summary>
        /// Gets or sets the date highlighted on the calendar
        /// </summary>
        public DateTime CalendarDate
        {
            // The navigator's date is the source of truth for the highlighted date.
            get { return this.dateNavigator.DateTime; }
            // Setting the date moves scheduler.Start as well, keeping the navigator and the
            // visible range together.
            set
            {
                this.dateNavigator.DateTime = value;
                scheduler.Start = value;
            }
        }
        #endregion

        #region Calendar Event Handlers
        /// <summary>
        /// The button text ("Day", "Week", "Month" or "Work Week") is the key that SetCalendarView
        /// switches on.
        /// </summary>
        private void ViewChangeEvent(object sender, EventArgs e)
        {
            SetCalendarView(((ToolStripButton)sender).Text);
        }

        /// <summary>
        /// Opens the Provider Select dialog
        /// </summary>
        private void SelectProviders(object sender, EventArgs e)
        {
            // Only OK changes state. The new list replaces the static _providers, rebinds the
            // resources, and clears the range cache so RefreshData refetches events for the new
            // providers. Cancel leaves everything as it was.
            scheduler.BeginUpdate();
            ProviderSelect ps = new ProviderSelect() { SelectedProviders = _providers };
            if (ps.ShowDialog() == DialogResult.OK)
            {
                _providers = ps.SelectedProviders;
                providerBindingSource.DataSource = _providers;
                _rangeStart = null;
                _rangeEnd = null;
                schedulerStorage.RefreshData();
            }
            scheduler.EndUpdate();
        }

        /// <summary>
        /// Sets the view displayed in the calendar control
        /// </summary>
        /// <param name="view"></param>
        private void SetCalendarView(string view)
        {
            // Each view is assigned only when it differs. This ends the cycle where
            // ActiveViewChanged clicks a button that calls back here with that view already
            // active. Text that matches no case changes nothing but is still saved as DefaultView.
            switch (view)
            {
                case "Day":
                    if (scheduler.ActiveViewType != SchedulerViewType.Day)
                        scheduler.ActiveViewType = SchedulerViewType.Day;
                    break;
                case "Week":
                    if (scheduler.ActiveViewType != SchedulerViewType.Week)
                        scheduler.ActiveViewType = SchedulerViewType.Week;
                    break;
                case "Month":
                    if (scheduler.ActiveViewType != SchedulerViewType.Month)
                        scheduler.ActiveViewType = SchedulerViewType.Month;
                    break;
                case "Work Week":
                    if (scheduler.ActiveViewType != SchedulerViewType.WorkWeek)
                    {
                        scheduler.ActiveViewType = SchedulerViewType.WorkWeek;
                    }
                    break;
            }
            ConfigurationManager.LocalSettingsProfile.SetValue("Calendar", "DefaultView", view);
        }

        /// <summary>
        /// Calendar view has been changed.  Update the toolbar view buttons to match.
        /// </summary>
        private void scheduler_ActiveViewChanged(object sender, EventArgs e)
        {
            // Clicking the matching button runs ViewChangeEvent and SetCalendarView, which finds
            // the view already set and only records DefaultView.
            if (scheduler.ActiveViewType == SchedulerViewType.Day)
            {
                _dayButton.PerformClick();
            }
            else if (scheduler.ActiveViewType == SchedulerViewType.Week)
            {
                _weekButton.PerformClick();
            }
            else if (scheduler.ActiveViewType == SchedulerViewType.Month)
            {
                _monthButton.PerformClick();
            }
            else if (scheduler.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                _workWeekButton.PerformClick();
            }
        }

        /// <summary>
        /// CanChange saves pending edits and settings first and always returns true. The report
        /// receives the currently loaded _events, so it covers the last fetched range.
        /// </summary>
        private void PrintSchedule(object sender, EventArgs e)
        {
            if (CanChange())
            {
                PeldaRix.Dialogs.SchedulerReport report = new PeldaRix.Dialogs.SchedulerReport();
                report.LoadData(_events, _providers, CalendarDate, scheduler.ActiveViewType);
                report.ShowDialog();
            }
        }
        #endregion

        #region Calendar Appointment Event Handlers

        /// <summary>
        /// Adds another event to the currently selected provider
        /// </summary>
        private void AddAppointment(object sender, EventArgs e)
        {
            // Null means the new event takes its times from the control's selected interval.
            InsertAppointment(null);
        }

        /// <summary>
        /// Adds another event to the currently selected provider, taking the times from the given appointment if one is supplied
        /// </summary>
        private void InsertAppointment(Appointment selectedAppointment)
        {
            // SelectedResource.Id holds the ProviderID, through the Resources.Mappings.Id binding
            // set in InitializeComponent.
            Provider p = Provider.GetByID((int)this.scheduler.SelectedResource.Id);
            if (!HasPermissions(p))
            {
                MessageBox.Show("You can only enter appointments for yourself.", Application.ProductName);
                return;
            }
            // The appointment is created by the storage and given the provider as its resource;
            // the dialog receives it unsaved.
            Appointment appointment = schedulerStorage.CreateAppointment(AppointmentType.Normal);
            appointment.ResourceId = p.ProviderID;

            // A selection spanning more than one day becomes a zero-length event at its start. For
            // example, Mon 00:00 to Wed 00:00 gives start = end = Mon 00:00.
            if (selectedAppointment == null)
            {
                if (scheduler.SelectedInterval != null)
                {
                    appointment.Start = scheduler.SelectedInterval.Start;
                    if (scheduler.SelectedInterval.SameDay)
                        appointment.End = scheduler.SelectedInterval.End;
                    else
                        appointment.End = scheduler.SelectedInterval.Start;
                }
            }
            else
            {
                // The same rule applies to a supplied appointment: if its start and end dates
                // differ, the end is moved back to the start. AllDay is also copied.
                appointment.Start = selectedAppointment.Start;
                if (selectedAppointment.Start.Date == selectedAppointment.End.Date)
                    appointment.End = selectedAppointment.End;
                else
                    appointment.End = selectedAppointment.Start;
                appointment.AllDay = selectedAppointment.AllDay;
            }

            AppointmentEdit appointmentEdit = new AppointmentEdit() { Text = "New Event for " + p.FullName, Appointment = appointment };

            // On OK the appointments source is rebound to _events and the control is refreshed.
            if (appointmentEdit.ShowDialog() == DialogResult.OK)
            {
                RefreshCalendarData();
                scheduler.RefreshData();
            }
        }

        /// <summary>
        /// Adds a new appointment as a session to the currently selected provider
        /// </summary>
        private void AddSession(object sender, EventArgs e)
        {
            // Builds a billable, billable-contact Event for the selected provider and MainForm's
            // current episode, with the same multi-day rule as InsertAppointment.
            Provider p = Provider.GetByID((int)this.scheduler.SelectedResource.Id);
            if (!HasPermissions(p))
            {
                MessageBox.Show("You can only enter sessions for yourself.", Application.ProductName);
                return;
            }

            Event session = new Event();
            session.EventType = EventType.Billable;
            session.Provider = p;
            session.IsBillableContact = true;
            session.Start = scheduler.SelectedInterval.Start;

            if (scheduler.SelectedInterval.SameDay)
                session.End = scheduler.SelectedInterval.End;
            else
                session.End = scheduler.SelectedInterval.Start;

            session.Episode = EpisodeInfo.GetByEpisode(MainForm.Instance.CurrentEpisode);

            // This BeginUpdate is matched by the EndUpdate at the end; GoToSession nests its own
            // Begin/End pair inside.
            scheduler.BeginUpdate();

            SessionAddEdit dialog = new SessionAddEdit();
            dialog.IsNew = true;
            dialog.Session = session;
            DialogResult result = dialog.ShowDialog();
            // GotoSessionID is read regardless of the result, so navigation happens even when the
            // dialog was not confirmed.
            int? sessionIdToGoto = dialog.GotoSessionID;
            if (result == DialogResult.OK)
            {
                // The session is added to _events before it is saved. Occurrences listed in
                // AddedOccurences are added as well, so they show without a refetch.
                _events.Add(session);
                session.Save();
                dialog.SaveModalities();
                foreach (Event addedEvent in session.AddedOccurences)
                {
                    _events.Add(addedEvent);
                }
                RefreshCalendarData();
                ShowAuthorizedUnderTwo();
            }
            if (sessionIdToGoto != null)
            {
                GoToSession((int)sessionIdToGoto);
            }

            scheduler.EndUpdate();
        }

        /// <summary>
        /// Assigning the collection replaces the designer's eventBindingSource as the source. Each
        /// caller that replaces or changes _events calls this so the control sees the current
        /// collection.
        /// </summary>
        private void RefreshCalendarData()
        {
            schedulerStorage.Appointments.DataSource = _events;
        }

        /// <summary>
        /// Show the popup window when an appointment is selected.
        /// </summary>
        private void scheduler_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Replaces the built-in edit form. Every path after these null checks sets e.Handled,
            // so the DevExpress dialog does not open.
            if (e == null || e.Appointment == null || schedulerStorage == null)
                return;
            // GetSourceObject yields the bound Event; it is null when the appointment has no
            // source object in the bound collection.
            Event appointment = (Event)e.Appointment.GetSourceObject(schedulerStorage);
            if (appointment != null && appointment.EventType == EventType.Billable)
            {
                // Sessions the current user cannot open are refused with a message, and the
                // default form is still suppressed.
                if (!appointment.CanOpen)
                {
                    MessageBox.Show("You cannot view session details on this session.", Application.ProductName);
                    e.Handled = true;
                    return;
                }
                scheduler.BeginUpdate();
                // Pending edits in _events are saved before a session dialog opens.
                _events.Save();
                DialogResult result;
                int? sessionIdToGoto = null;
                SessionAddEdit sessionAddEdit = null;
                // Group sessions open GroupSessionEdit by GroupSessionID; others open
                // SessionAddEdit. Only the latter has modalities to save afterwards.
                if (appointment.IsGroupSession)
                {
                    GroupSessionEdit authorizationAddEdit = new GroupSessionEdit();
                    authorizationAddEdit.LoadGroupSession((int)appointment.GroupSessionID);
                    result = authorizationAddEdit.ShowDialog();
                    sessionIdToGoto = authorizationAddEdit.GotoSessionID;
                }
                else
                {
                    sessionAddEdit = new SessionAddEdit();
                    sessionAddEdit.Session = appointment;
                    result = sessionAddEdit.ShowDialog();
                    sessionIdToGoto = sessionAddEdit.GotoSessionID;
                }
                // Abort is treated as a delete request. It goes ahead only if CanDeleteSession
                // allows it; the collection is then saved, the warnings rechecked and the cached
                // range reloaded.
                if (result == DialogResult.Abort)
                {
                    Session session = Session.GetByID(appointment.EventID);
                    if (BaseSessionPane.CanDeleteSession(session, null))
                    {
                        _events.Remove(appointment, true);
                        _events.Save();
                        ShowAuthorizedUnderTwo();
                        ReloadData();
                    }
                }
                else if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    // OK and Yes both save the event, its modalities when SessionAddEdit was used,
                    // and the collection, and then reload the cached range.
                    appointment.Save();
                    if (sessionAddEdit != null)
                    {
                        sessionAddEdit.SaveModalities();
                    }
                    _events.Save();
                    ReloadData();
                }
                // As in AddSession, navigation to the returned session happens whatever the dialog
                // result was.
                if (sessionIdToGoto != null)
                {
                    GoToSession((int)sessionIdToGoto);
                }
                scheduler.EndUpdate();
            }
            else
            {
                // For non-session events, permission is checked against the selected resource, not
                // against the event's own ProviderID.
                if (HasPermissions(Convert.ToInt32(this.scheduler.SelectedResource.Id)))
                {
                    // An appointment with no source object that is not recurring is treated as new
                    // and goes through InsertAppointment, which copies its times.
                    if (appointment == null && !e.Appointment.IsRecurring)
                    {
                        InsertAppointment(e.Appointment);
                    }
                    else
                    {
                        // Otherwise the matching storage item, found by UniqueID, is edited. On OK
                        // the collection is saved and rebound; on Abort the appointment is deleted
                        // from storage.
                        AppointmentEdit appointmentEdit = new AppointmentEdit() { Text = "Edit Event", Appointment = GetStorageAppointment(e.Appointment) };
                        DialogResult result = appointmentEdit.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            _events.Save();
                            RefreshCalendarData();
                            scheduler.RefreshData();
                        }
                        else if (result == DialogResult.Abort)
                        {
                            e.Appointment.Delete();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("You cannot view event details for other providers.", Application.ProductName);
                    e.Handled = true;
                    return;
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Linear search of the storage items by the UniqueID custom field mapped in
        /// InitializeComponent, comparing string forms. If nothing matches, the given appointment
        /// itself is returned.
        /// </summary>
        private Appointment GetStorageAppointment(Appointment appt)
        {
            foreach (Appointment a in schedulerStorage.Appointments.Items)
            {
                if ((a.GetValue(schedulerStorage, "UniqueID")).ToString() == Convert.ToString(appt.GetValue(schedulerStorage, "UniqueID")))
                {
                    return a;
                }
            }
            return appt;
        }

        /// <summary>
        /// Switches MainForm to the session's episode when it differs from the current one; a null
        /// episode ID skips the switch. It then passes the session ID through ActionParameter and
        /// runs the "Session Details" navigation item.
        /// </summary>
        private void GoToSession(int sessionID)
        {
            scheduler.BeginUpdate();
            int? episodeID = Session.GetEpisodeID(sessionID);
            if (episodeID != null && episodeID != MainForm.Instance.CurrentEpisode.EpisodeID)
            {
                MainForm.Instance.SelectEpisode((int)episodeID);
            }
            MainForm.Instance.ActionParameter = sessionID;
            MainForm.Instance.RunNavigationItem("Session Details");
            scheduler.EndUpdate();
        }

        /// <summary>
        /// Context-menu overload. It acts on the first selected appointment, which is expected to
        /// be backed by an Event.
        /// </summary>
        private void GoToSession(object sender, EventArgs args)
        {
            Event session = (Event)scheduler.SelectedAppointments[0].GetSourceObject(schedulerStorage);
            GoToSession(session.EventID);
        }

        /// <summary>
        /// Allowed when the user holds EpisodesViewAll or the provider is the current provider. It
        /// reads Common.CurrentProvider, so it needs one to exist.
        /// </summary>
        private bool HasPermissions(Provider provider)
        {
            if (!Common.HasPermission(Security.Permission.EpisodesViewAll) && provider.ProviderID != Common.CurrentProvider.ProviderID)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same rule as the Provider overload, taking the ID directly.
        /// </summary>
        private bool HasPermissions(int providerID)
        {
            if (!Common.HasPermission(Security.Permission.EpisodesViewAll) && providerID != Common.CurrentProvider.ProviderID)
            {
                return false;
            }
            return true;
        }
        #endregion

        #region Storage Event Handlers
        /// <summary>
        /// Load appointments for the currently selected date range
        /// </summary>
        private void schedulerStorage_FetchAppointments(object sender, FetchAppointmentsEventArgs e)
        {
            // Range cache: the handler queries only when nothing is cached or the requested
            // interval lies outside the cached one. With 1–7 March cached, a request for 3–5 March
            // reuses _events. A request for 6–12 March saves _events, loads 6–12, and the cache
            // becomes 6–12, not the union.
            if (_canLoad)
            {
                // _rangeEnd always has a value whenever _rangeStart does, because the two are set
                // and cleared together.
                if (!_rangeStart.HasValue || _rangeStart.Value > e.Interval.Start || _rangeEnd.Value < e.Interval.End)
                {
                    if (_events != null)
                        _events.Save();
                    _events = Event.GetByDateRange(e.Interval.Start, e.Interval.End, _providers);
                    RefreshCalendarData();
                    _rangeStart = e.Interval.Start;
                    _rangeEnd = e.Interval.End;
                }
            }
        }

        /// <summary>
        /// Determines if an appointment can be edited.
        /// User must be authorized to alter the selected provider, event must not be locked
        /// </summary>
        private void scheduler_AllowAppointmentEdit(object sender, AppointmentOperationEventArgs e)
        {
            // Also wired to resize, delete and create, and called from the drag check. It only
            // ever denies and leaves e.Allow as it was otherwise. Nothing is checked when the
            // selected resource has no ID.
            if ((this.scheduler.SelectedResource.Id) != null)
            {
                if (!HasPermissions(Convert.ToInt32(this.scheduler.SelectedResource.Id)))
                {
                    e.Allow = false;
                    return;
                }
                // After the provider check, a locked Event (IsLocked) also blocks the operation;
                // appointments without a source Event pass.
                Event session = (Event)e.Appointment.GetSourceObject(schedulerStorage);
                if (session != null)
                {
                    if (session.IsLocked())
                    {
                        e.Allow = false;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Adds options to the right-click menu for an appointment
        /// </summary>
        private void scheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // For the empty-cell menu, the recurring-creation items are removed, the two "new"
            // items are renamed to "Other Event", and "Add Session" is put first.
            if (e.Menu.Id == SchedulerMenuItemId.DefaultMenu)
            {
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAppointment);//Remove the "Add Recurring Appointment" option
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringEvent);//Remove the "Add Recurring Event" option
                SchedulerMenuItem newMenuItem = e.Menu.GetMenuItemById(SchedulerMenuItemId.NewAppointment);
                if (newMenuItem != null)
                    newMenuItem.Caption = "Add &Other Event";
                newMenuItem = e.Menu.GetMenuItemById(SchedulerMenuItemId.NewAllDayEvent);
                if (newMenuItem != null)
                    newMenuItem.Caption = "Add All &Day Other Event";
                e.Menu.Items.Insert(0, new DevExpress.Utils.Menu.DXMenuItem("&Add Session", AddSession));
            }
            else if (e.Menu.Id == SchedulerMenuItemId.SelectedAppointmentMenu)
            {
                // The appointment menu keeps no creation items; BeginGroup is cleared on whatever
                // item is now first.
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.EditSeries);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAppointment);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAllDayEvent);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAllDayAppointment);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringAppointment);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewRecurringEvent);
                e.Menu.Items[0].BeginGroup = false;
            }
            else if (e.Menu.Id == SchedulerMenuItemId.ViewSelectedAppointmentsMenu)
            {
                // The menu is rebuilt from scratch from the first selected appointment: sessions
                // get Edit Session, and other events get Edit Event.
                e.Menu.Items.Clear();
                if (scheduler.SelectedAppointments.Count != 0)
                {
                    Event appt = (Event)scheduler.SelectedAppointments[0].GetSourceObject(schedulerStorage);
                    if (appt != null && appt.EventType == EventType.Billable)
                    {
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Edit Session", EditEvent));
                        // "Go to Session" needs SessionAccess and the current provider being able
                        // to view the session's episode.
                        if (Common.HasPermission(Security.Permission.SessionAccess) && Common.CurrentProvider.CanViewEpisode(appt.Episode.EpisodeID))
                        {
                            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Go to Session", GoToSession));
                        }
                    }
                    else
                    {
                        e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Edit Event", EditEvent));
                    }
                }
            }
        }

        /// <summary>
        /// ShowEditAppointmentForm raises EditAppointmentFormShowing, so both menu items end up in
        /// the custom dialogs there.
        /// </summary>
        private void EditEvent(object sender, EventArgs args)
        {
            if (scheduler.SelectedAppointments.Count != 0)
            {
                scheduler.ShowEditAppointmentForm(scheduler.SelectedAppointments[0]);
            }
        }

        /// <summary>
        /// Prepares to delete an appointment
        /// If this is a session, verify that it can be deleted
        /// </summary>
        private void schedulerStorage_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            // Checks the selected resource's permission first. Sessions are deleted only if
            // CanDeleteSession allows, and approval sets _reloadData for AppointmentsDeleted.
            // Other events need a Yes to the prompt, while recurring ones are passed without
            // asking.
            if (e.Object != null)
            {
                if (!HasPermissions(Convert.ToInt32(this.scheduler.SelectedResource.Id)))
                {
                    MessageBox.Show("You cannot delete events for other providers.", Application.ProductName);
                    e.Cancel = true;
                    return;
                }
                Event appointment = (Event)((Appointment)e.Object).GetSourceObject(schedulerStorage);
                if (appointment != null)
                {
                    if (appointment.EventType == EventType.Billable)
                    {
                        if (BaseSessionPane.CanDeleteSession(Session.GetByID(appointment.EventID), null))
                        {
                            _reloadData = true;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        if (((Appointment)e.Object).IsRecurring || MessageBox.Show("Are you sure you want to delete this event?", Application.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finish deleting an appointment
        /// </summary>
        private void schedulerStorage_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            // After an approved session deletion, the collection is saved, the cached range
            // reloaded and redrawn, and Event.UpdateEventsToOutlook(true) is started through
            // Utility.RunAsync. The warning strip and the binding are refreshed after any
            // deletion.
            if (_reloadData)
            {
                _reloadData = false;
                _events.Save();
                ReloadData();
                scheduler.RefreshData();
                Utility.RunAsync(() =>
                {
                    Event.UpdateEventsToOutlook(true);
                });
            }
            ShowAuthorizedUnderTwo();
            RefreshCalendarData();
        }

        /// <summary>
        /// Determines if an appointment can be moved
        /// User must be authorized to alter the selected provider, event must not be locked
        /// </summary>
        private void scheduler_AllowAppointmentDrag(object sender, AppointmentOperationEventArgs e)
        {
            // Dragging is allowed only in Day and Work Week views, and then only under the same
            // permission and lock checks as editing.
            if (scheduler.ActiveViewType != SchedulerViewType.Day && scheduler.ActiveViewType != SchedulerViewType.WorkWeek)
            {
                e.Allow = false;
                return;
            }
            scheduler_AllowAppointmentEdit(sender, e);
        }

        /// <summary>
        /// Sets an image to be displayed in the appointment's lower-left-hand corner
        /// </summary>
        private void scheduler_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
            // A recurrence icon is drawn on events that have a RecurrenceID.
            Event appt = (Event)e.ViewInfo.Appointment.GetSourceObject(schedulerStorage);
            if (appt != null)
            {
                if (appt.RecurrenceID.HasValue)
                {
                    e.ImageInfoList.AddStandard(DevExpress.XtraScheduler.Drawing.AppointmentImageType.Recurrent);
                }
            }
        }

        /// <summary>
        /// Indicates the appointment time has been changed via drag
        /// </summary>
        private void scheduler_AppointmentDrag(object sender, AppointmentDragEventArgs e)
        {
            // Only flags the change; AppointmentChanging does the work and resets the flag.
            _timesChanged = true;
        }

        /// <summary>
        /// Indicates the appointment time has been changed via resize
        /// </summary>
        private void scheduler_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            _timesChanged = true;
        }

        /// <summary>
        /// Checks for changes before an appointment is saved
        /// </summary>
        private void schedulerStorage_AppointmentChanging(object sender, PersistentObjectCancelEventArgs e)
        {
            // This permission check uses the event's own ProviderID, unlike the selected-resource
            // checks elsewhere, and it runs for every change, not only mouse moves.
            Appointment appt = (Appointment)e.Object;
            Event eventItem = (Event)appt.GetSourceObject(schedulerStorage);
            if (eventItem != null && !(HasPermissions(eventItem.ProviderID)))
            {
                e.Cancel = true;
                return;
            }
            // The flag is reset before any prompt, so a cancelled or refused change does not leave
            // it set for the next edit.
            if (_timesChanged)
            {
                _timesChanged = false;
                if (eventItem != null && eventItem.EventType == EventType.Billable) //Appointment is a 'Session'
                {
                    // Only sessions in a recurring series that start now or later get the prompt;
                    // the "All Future" button returns No.
                    if (eventItem.RecurrenceID != null && eventItem.Start >= DateTime.Now) //This appointment was changed, and still has  a recurrence pattern
                    {
                        OptionPrompt theirChoice = new OptionPrompt("Change Recurring", "This is a Recurring Appointment.  Do you want to also change the times of all future occurrences, as of now?", "Change This", "All Future");
                        DialogResult result = theirChoice.ShowDialog();
                        if (result == DialogResult.No) //Change all future occurrences to the new time
                        {
                            // The save and the bulk time update are queued with BeginInvoke, so
                            // they run after this handler and the storage's pending change have
                            // finished rather than inside the change notification.
                            Utility.delayCallDelegate action = delegate
                            {
                                _events.Save();
                                Session.GetByID(eventItem.EventID).UpdateRecurringSessionTimes();
                                ReloadData();
                            };
                            scheduler.BeginInvoke(action);
                        }
                        else if (result == DialogResult.Cancel) //User clicked the "X" on the prompt, cancel the edit
                        {
                            e.Cancel = true;
                        }
                    }
                    else if (eventItem.RecurrenceID != null && eventItem.Start < DateTime.Now) //User is trying to change the times of a past session in a series
                    {
                        // e.Cancel stays false in this branch, so the group-session block below
                        // can still run for such an item.
                        this.ReloadData(); //All we can do is cancel (reload original data)
                    }
                    // Unless the change was cancelled, a group session has the new start and end
                    // pushed to its group through Session.UpdateGroupSessionTimes, after a
                    // deferred save.
                    if (e.Cancel == false)
                    {
                        if (eventItem.GroupSessionID != null)
                        {
                            Utility.delayCallDelegate action = delegate
                            {
                                _events.Save();
                                Session.UpdateGroupSessionTimes(eventItem.GroupSessionID, eventItem.Start, eventItem.End);
                                ReloadData();
                            };
                            scheduler.BeginInvoke(action);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the collection of appointments for the current date range
        /// </summary>
        private void ReloadData()
        {
            // It does nothing before the first fetch. Unlike FetchAppointments it does not save
            // _events itself, so callers that keep edits save first; the past-session branch of
            // AppointmentChanging calls it without saving.
            if (_rangeStart != null && _rangeEnd != null)
            {
                _events = Event.GetByDateRange((DateTime)_rangeStart, (DateTime)_rangeEnd, _providers);
                RefreshCalendarData();
            }
        }

        /// <summary>
        /// The appointment has been modified, ask user if they want to alter a single occurrence or the recurrence pattern
        /// </summary>
        private void schedulerStorage_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            // Each changed occurrence that is not a deleted occurrence prompts with the control's
            // recurrence dialog. Choosing Occurrence copies the occurrence's time of day,
            // duration, subject and custom fields onto the series. For example, a series starting
            // 5 May 09:00 whose 12 May instance moved to 10:30 gets its RecurrenceInfo.Start set
            // to 5 May 10:30:00.
            foreach (object appt in e.Objects)
            {
                Appointment eventItem = (Appointment)appt;
                if (eventItem != null)
                {
                    if (eventItem.IsOccurrence)
                    {
                        if (eventItem.Type != AppointmentType.DeletedOccurrence)
                        {
                            RecurrentAppointmentAction action = scheduler.ShowEditRecurrentAppointmentForm(eventItem);
                            if (action == RecurrentAppointmentAction.Occurrence)
                            {
                                DateTime start = eventItem.RecurrenceInfo.Start;
                                eventItem.RecurrenceInfo.Start = new DateTime(start.Year, start.Month, start.Day, eventItem.Start.Hour, eventItem.Start.Minute, eventItem.Start.Second);
                                eventItem.RecurrencePattern.Duration = eventItem.Duration;
                                eventItem.RecurrencePattern.Subject = eventItem.Subject;
                                // Custom fields are copied by index, so the occurrence and the
                                // pattern are assumed to share the order of the Note and UniqueID
                                // mappings.
                                for (int i = 0; i < eventItem.CustomFields.Count; i++)
                                {
                                    eventItem.RecurrencePattern.CustomFields[i] = eventItem.CustomFields[i];
                                }
                                if (eventItem.IsException)
                                {
                                    // When the occurrence was an exception, RestoreOccurrence is
                                    // queued with BeginInvoke so it runs after this notification
                                    // returns.
                                    Utility.delayCallDelegate restore = delegate
                                    {
                                        eventItem.RestoreOccurrence();
                                    };
                                    scheduler.BeginInvoke(restore);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns the storage and both binding sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Custom allow options route drag, resize, edit and delete through the
        /// Allow handlers above, and dragging between resources is off. Resources bind ProviderID
        /// and FullName from providerBindingSource. Appointments bind Event fields, with Subject
        /// from CalendarDisplayText and the Note and UniqueID custom fields. The 1753 dates are the
        /// values the constructor checks for.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.scheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.eventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.providerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sidePanel = new System.Windows.Forms.Panel();
            this.dateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.warningPanel = new System.Windows.Forms.Panel();
            this.warningLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.scheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).BeginInit();
            this.sidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
            this.warningPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // scheduler
            // 
            this.scheduler.Appearance.HeaderCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scheduler.Appearance.HeaderCaption.Options.UseFont = true;
            this.scheduler.Appearance.Selection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scheduler.Appearance.Selection.ForeColor = System.Drawing.Color.Black;
            this.scheduler.Appearance.Selection.Options.UseFont = true;
            this.scheduler.Appearance.Selection.Options.UseForeColor = true;
            this.scheduler.DataStorage = this.schedulerStorage;
            this.scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.scheduler.Location = new System.Drawing.Point(0, 15);
            this.scheduler.Name = "scheduler";
            this.scheduler.OptionsBehavior.SelectOnRightClick = true;
            this.scheduler.OptionsBehavior.ShowRemindersForm = false;
            this.scheduler.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.scheduler.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.scheduler.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.scheduler.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.scheduler.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scheduler.OptionsView.ShowOnlyResourceAppointments = true;
            this.scheduler.Size = new System.Drawing.Size(807, 185);
            this.scheduler.Start = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.scheduler.TabIndex = 0;
            this.scheduler.Text = "schedulerControl";
            this.scheduler.Views.DayView.ResourcesPerPage = 4;
            this.scheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.scheduler.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("01:00:00"), "60 Minutes", "6&0 Minutes"));
            this.scheduler.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:30:00"), "30 Minutes", "&30 Minutes"));
            this.scheduler.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:15:00"), "15 Minutes", "&15 Minutes"));
            this.scheduler.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:10:00"), "10 Minutes", "10 &Minutes"));
            this.scheduler.Views.DayView.TimeSlots.Add(new DevExpress.XtraScheduler.TimeSlot(System.TimeSpan.Parse("00:05:00"), "5 Minutes", "&5 Minutes"));
            this.scheduler.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Never;
            this.scheduler.Views.MonthView.ResourcesPerPage = 4;
            this.scheduler.Views.TimelineView.Enabled = false;
            this.scheduler.Views.WeekView.Appearance.CellHeaderCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scheduler.Views.WeekView.Appearance.CellHeaderCaption.Options.UseFont = true;
            this.scheduler.Views.WeekView.Appearance.TodayCellHeaderCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.scheduler.Views.WeekView.Appearance.TodayCellHeaderCaption.Options.UseFont = true;
            this.scheduler.Views.WeekView.ResourcesPerPage = 4;
            this.scheduler.Views.WorkWeekView.ResourcesPerPage = 4;
            this.scheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.scheduler.ActiveViewChanged += new System.EventHandler(this.scheduler_ActiveViewChanged);
            this.scheduler.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.scheduler_InitAppointmentImages);
            this.scheduler.AllowAppointmentDrag += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.scheduler_AllowAppointmentDrag);
            this.scheduler.AllowAppointmentResize += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.scheduler_AllowAppointmentEdit);
            this.scheduler.AllowAppointmentDelete += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.scheduler_AllowAppointmentEdit);
            this.scheduler.AllowAppointmentCreate += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.scheduler_AllowAppointmentEdit);
            this.scheduler.AppointmentDrag += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.scheduler_AppointmentDrag);
            this.scheduler.AppointmentResized += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.scheduler_AppointmentResized);
            this.scheduler.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.scheduler_PopupMenuShowing);
            this.scheduler.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.scheduler_EditAppointmentFormShowing);
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("Note", "Note"));
            this.schedulerStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("UniqueID", "UniqueID"));
            this.schedulerStorage.Appointments.DataSource = this.eventBindingSource;
            this.schedulerStorage.Appointments.Mappings.AllDay = "IsAllDayEvent";
            this.schedulerStorage.Appointments.Mappings.Description = "Subject";
            this.schedulerStorage.Appointments.Mappings.End = "End";
            this.schedulerStorage.Appointments.Mappings.Label = "LabelCode";
            this.schedulerStorage.Appointments.Mappings.ResourceId = "ProviderID";
            this.schedulerStorage.Appointments.Mappings.Start = "Start";
            this.schedulerStorage.Appointments.Mappings.Subject = "CalendarDisplayText";
            this.schedulerStorage.EnableReminders = false;
            this.schedulerStorage.Resources.DataSource = this.providerBindingSource;
            this.schedulerStorage.Resources.Mappings.Caption = "FullName";
            this.schedulerStorage.Resources.Mappings.Id = "ProviderID";
            this.schedulerStorage.AppointmentChanging += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage_AppointmentChanging);
            this.schedulerStorage.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage_AppointmentsChanged);
            this.schedulerStorage.AppointmentDeleting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage_AppointmentDeleting);
            this.schedulerStorage.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage_AppointmentsDeleted);
            this.schedulerStorage.FetchAppointments += new DevExpress.XtraScheduler.FetchAppointmentsEventHandler(this.schedulerStorage_FetchAppointments);
            // 
            // eventBindingSource
            // 
            this.eventBindingSource.DataSource = typeof(PeldaRix.BLL.Event);
            // 
            // providerBindingSource
            // 
            this.providerBindingSource.DataSource = typeof(PeldaRix.BLL.Provider);
            // 
            // sidePanel
            // 
            this.sidePanel.BackColor = System.Drawing.Color.White;
            this.sidePanel.Controls.Add(this.dateNavigator);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.sidePanel.Location = new System.Drawing.Point(629, 15);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.sidePanel.Size = new System.Drawing.Size(178, 185);
            this.sidePanel.TabIndex = 2;
            // 
            // dateNavigator
            // 
            this.dateNavigator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigator.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator.EditValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateNavigator.FirstDayOfWeek = System.DayOfWeek.Sunday;
            this.dateNavigator.Location = new System.Drawing.Point(0, 10);
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.SchedulerControl = this.scheduler;
            this.dateNavigator.ShowWeekNumbers = false;
            this.dateNavigator.Size = new System.Drawing.Size(178, 175);
            this.dateNavigator.TabIndex = 2;
            // 
            // warningPanel
            // 
            this.warningPanel.AutoScroll = true;
            this.warningPanel.AutoSize = true;
            this.warningPanel.Controls.Add(this.warningLabel);
            this.warningPanel.Controls.Add(this.label2);
            this.warningPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningPanel.Location = new System.Drawing.Point(0, 0);
            this.warningPanel.MaximumSize = new System.Drawing.Size(0, 80);
            this.warningPanel.Name = "warningPanel";
            this.warningPanel.Padding = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.warningPanel.Size = new System.Drawing.Size(807, 15);
            this.warningPanel.TabIndex = 3;
            this.warningPanel.Visible = false;
            // 
            // warningLabel
            // 
            this.warningLabel.AutoSize = true;
            this.warningLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.warningLabel.Location = new System.Drawing.Point(233, 2);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(28, 13);
            this.warningLabel.TabIndex = 5;
            this.warningLabel.Text = "test";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Location = new System.Drawing.Point(2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Episodes with two or fewer authorized sessions:";
            // 
            // SchedulerPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sidePanel);
            this.Controls.Add(this.scheduler);
            this.Controls.Add(this.warningPanel);
            this.Name = "SchedulerPane";
            this.Size = new System.Drawing.Size(807, 200);
            ((System.ComponentModel.ISupportInitialize)(this.scheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.providerBindingSource)).EndInit();
            this.sidePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            this.warningPanel.ResumeLayout(false);
            this.warningPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
