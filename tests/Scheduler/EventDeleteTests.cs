using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PeldaRix.BLL;
using PeldaRix.Panes;
using Xunit;

namespace PeldaRix.Tests.Scheduler
{
    using Appointment = DevExpress.XtraScheduler.Appointment;

    /// <summary>
    /// An event deleted on the calendar of the main window's scheduler, on a new database.
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class EventDeleteTests : OpenEpisodeTests
    {
        [Fact]
        public void EventDeletedOnTheCalendarIsGoneFromTheDatabase()
        {
            // The scheduler pane starts a BackgroundWorker as it loads. Under xunit's own context,
            // which is current until a window is made, the test would wait for the worker's
            // completion to be posted back; Mono posts it to the thread of the first window of the
            // run, which need not be this test's thread nor pump messages again, and the run hangs.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            DateTime start = DateTime.Today.AddHours(9);
            _db.Insert("INSERT INTO [Appointment] (ProviderID, [Start], [End], Subject, IsAllDayEvent, RecurrenceType) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                1, start, start.AddHours(1), "Supervision", false, 0);
            Assert.True(_mainForm.RunNavigationItem("Appointment Scheduler"));
            SchedulerPane pane = Assert.IsType<SchedulerPane>(_mainForm.PanePanel.Controls[0]);
            Application.DoEvents();
            Appointment appointment = pane.schedulerStorage.Appointments.Items.Cast<Appointment>().Single(a => a.Subject == "Supervision");

            // "Are you sure you want to delete this event?" is answered Yes.
            MainWindow.AnsweringMessageBoxes(DialogResult.Yes, appointment.Delete);
            Assert.True(pane.CanChange());

            Assert.Empty(Event.GetByDateRange(DateTime.Today, DateTime.Today.AddDays(1), new ProviderCollection { Provider.GetByID(1) }));
        }
    }
}
