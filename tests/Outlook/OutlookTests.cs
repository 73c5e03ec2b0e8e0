using System;
using System.IO;
using System.Linq;
using PeldaRix.BLL;
using PeldaRix.BLL.Outlook;
using PeldaRix.Tests.BLL;
using Xunit;

namespace PeldaRix.Tests.Outlook
{
    using Common = PeldaRix.BLL.Common;

    /// <summary>
    /// The calendar export to the Outlook host stand-in (stubs/Outlook), whose store is kept in a
    /// temp folder of the test's own (XDG_DATA_HOME, read by Mono on each look-up).
    /// </summary>
    [Collection("CurrentDataProvider")]
    public class OutlookTests : IDisposable
    {
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "peldarix-outlook-" + Guid.NewGuid().ToString("N"));
        private readonly string _oldDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
        private readonly NewDatabase _db = new NewDatabase();
        private readonly Provider _provider;

        public OutlookTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
            _provider = Provider.GetByID(1);
            Common.CurrentProvider = _provider;
        }

        public void Dispose()
        {
            Common.CurrentProvider = null;
            _db.Dispose();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _oldDataHome);
            if (Directory.Exists(_dataHome))
            {
                Directory.Delete(_dataHome, true);
            }
        }

        [Fact]
        public void AppointmentExportedToOutlookIsReadBack()
        {
            DateTime day = DateTime.Today.AddDays(2);
            Event meeting = new Event { Provider = _provider, Subject = "Team meeting", Start = day.AddHours(9), End = day.AddHours(10) };
            meeting.Save();

            Event.UpdateEventsToOutlook(true);

            Event stored = Event.GetByDateRange(day, day.AddDays(1), new ProviderCollection { _provider }).Single();
            OutlookAppointment item = OutlookAppointment.FindAppointmentByID(stored.OutlookLinkID);
            Assert.NotNull(item);
            Assert.Equal("Team meeting", item.Subject);
            Assert.Equal(day.AddHours(9), item.Start);
            Assert.Equal(day.AddHours(10), item.End);
        }
    }
}
