// Stand-in for the DevExpress.XtraScheduler enumerations (view, appointment, menu and option kinds), written from the project's callers.
using System;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType
    {
        Day,
        Week,
        Month,
        Timeline,
        WorkWeek
    }

    /// <summary>Stored as an int in the Type mapping.</summary>
    public enum AppointmentType
    {
        Normal = 0,
        Pattern = 1,
        Occurrence = 2,
        ChangedOccurrence = 3,
        DeletedOccurrence = 4
    }

    public enum SchedulerGroupType
    {
        None,
        Date,
        Resource
    }

    public enum UsedAppointmentType
    {
        None,
        Recurring,
        NonRecurring,
        All,
        Custom
    }

    public enum AppointmentTimeVisibility
    {
        Auto,
        Always,
        Never
    }

    public enum RecurrentAppointmentAction
    {
        Cancel,
        Series,
        Occurrence,
        Ask
    }

    /// <summary>
    /// Only these menu ids exist in this stub. The DevExpress enumeration has more members, such as
    /// SwitchToTimelineView.
    /// </summary>
    public enum SchedulerMenuItemId
    {
        Custom,
        DefaultMenu,
        AppointmentMenu,
        SelectedAppointmentMenu,
        ViewSelectedAppointmentsMenu,
        NewAppointment,
        NewAllDayAppointment,
        NewAllDayEvent,
        NewRecurringAppointment,
        NewRecurringEvent,
        OpenAppointment,
        EditSeries,
        DeleteAppointment,
        GotoToday,
        SwitchViewMenu,
        SwitchToDayView,
        SwitchToWorkWeekView,
        SwitchToWeekView,
        SwitchToMonthView,
        SwitchTimeScale
    }

    public enum RecurrenceType
    {
        Daily,
        Weekly,
        Monthly,
        Yearly,
        Minutely,
        Hourly
    }

    public enum RecurrenceRange
    {
        NoEndDate,
        OccurrenceCount,
        EndByDate
    }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WeekendDays = Sunday | Saturday,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        EveryDay = WeekendDays | WorkDays
    }

    public enum WeekOfMonth
    {
        None = 0,
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Last = 5
    }
}
