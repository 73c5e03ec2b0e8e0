/*
 * Holds a list of Event business objects and pushes them to an Outlook calendar through a
 * DevExpress scheduler export synchronizer. ExportToOutlook binds the list as the appointment data
 * source and maps Event properties to appointment fields. It then runs the sync, with two handlers
 * that cancel deletes lacking an appointment and record any exception. A failed run copies its
 * events into a static retry list shared by all instances and sets a static flag, while a clean
 * run clears both. Afterwards the list is saved when link IDs changed and saving was requested,
 * and missing Outlook link IDs are filled in across group sessions in the database.
 */
using System;
using System.Linq;
using System.Text;
using FENRERA.Data.BusinessObjects;
using PeldaRix.Common;
using System.Data.Common;
using System.Data;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Exchange;
using DevExpress.XtraScheduler.Outlook;
using System.Windows.Forms;
using NLog;
using System.Linq.Expressions;

namespace PeldaRix.BLL
{
    [Serializable]
    public class EventCollection : BusinessList<Event>
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set true after an export that raised an exception and false after one that did not;
        /// being static, it reflects the last export by any instance.
        /// </summary>
        public static bool _outlookNotReady = false;
        /// <summary>
        /// Events from failed exports, gathered across calls without repeating a UniqueID; reset to
        /// null by the next export that finishes without an exception.
        /// </summary>
        public static EventCollection _retryList = null;
        /// <summary>
        /// Per-call failure marker, cleared at the start of ExportToOutlook and set by
        /// syncer_OnException while Synchronize runs.
        /// </summary>
        private bool _outlookFailed;

        /// <summary>
        /// A live session of the episode counts only when dirty, but any session of that episode in
        /// DeletedList counts regardless of its dirty flag; events with a null Episode are skipped.
        /// </summary>
        public bool HasDirtySessions(int episodeID)
        {
            foreach (Event theEvent in this)
            {
                if (theEvent.EventType == EventType.Session && theEvent.Episode != null && theEvent.Episode.EpisodeID == episodeID)
                {
                    if (theEvent.IsDirty)
                    {
                        return true;
                    }
                }
            }
            foreach (Event theEvent in this.DeletedList)
            {
                if (theEvent.EventType == EventType.Session && theEvent.Episode != null && theEvent.Episode.EpisodeID == episodeID)
                {
                    return true;
                }
            }
            return false;
        }
        public void ExportToOutlook(bool saveData)
        {
            _outlookFailed = false;
            logger.Info("Starting event sync.  " + this.Count + " events");
            SchedulerStorage schedulerStorage1 = new SchedulerStorage();
            // These strings name Event properties that the scheduler reads from each item once
            // this collection becomes the data source below.
            schedulerStorage1.Appointments.Mappings.AllDay = "IsAllDayEvent";
            schedulerStorage1.Appointments.Mappings.End = "End";
            schedulerStorage1.Appointments.Mappings.Label = "LabelCode";
            schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "RecurrenceXML";
            schedulerStorage1.Appointments.Mappings.Type = "RecurrenceType";
            schedulerStorage1.Appointments.Mappings.Start = "Start";
            schedulerStorage1.Appointments.Mappings.Subject = "Subject";
            schedulerStorage1.Appointments.Mappings.Status = "StatusID";


            // OutlookLinkID is carried as a custom field so the synchronizer can use it as the
            // foreign ID pairing each event with its Outlook item.
            schedulerStorage1.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("OutlookLinkID", "OutlookLinkID"));


            schedulerStorage1.Appointments.DataSource = this;
            logger.Info("Done configuring sync storage object.");
            AppointmentExportSynchronizer synchronizer = schedulerStorage1.CreateOutlookExportSynchronizer();
            if (synchronizer == null)
            {
                throw new System.Exception("Could not create the synchronization object.");
            }
            else
            {
                // Handlers are attached before Synchronize so each appointment operation during
                // the run passes through this instance.
                synchronizer.AppointmentSynchronizing += new AppointmentSynchronizingEventHandler(syncer_AppointmentSynchronizing);
                synchronizer.ForeignIdFieldName = "OutlookLinkID";
                DevExpress.XtraScheduler.Outlook.OutlookExportSynchronizer outlookSynchronizer = synchronizer as DevExpress.XtraScheduler.Outlook.OutlookExportSynchronizer;
                PeldaRixOutlookCalendarProvider calendarProvider = new PeldaRixOutlookCalendarProvider();
                outlookSynchronizer.SetCalendarProvider(calendarProvider);
            }
            synchronizer.OnException += new ExchangeExceptionEventHandler(syncer_OnException);
            logger.Info("Starting synchronize to " + ((ISupportCalendarFolders)synchronizer).CalendarFolderName);
            logger.Info(Convert.ToString(synchronizer.SourceObjectCount) + " objects will be involved.");
            // Any exception reported through OnException during this call sets _outlookFailed,
            // which is checked right after.
            synchronizer.Synchronize();
            if (this._outlookFailed)
            {
                logger.Info("Adding to retry list");
                if (_retryList == null)
                {
                    _retryList = new EventCollection();
                }
                // Events already queued with the same UniqueID are skipped, so two failed exports
                // of the same three events still leave three entries.
                foreach (Event evt in this)
                {
                    if (!_retryList.Any(e => e.UniqueID == evt.UniqueID))
                    {
                        _retryList.Add(evt);
                    }
                }
                _outlookNotReady = true;
            }
            else
            {
                _outlookNotReady = false;
                _retryList = null;
            }
            logger.Info("Synchronize done");

            // One event with a changed link ID is enough to trigger a save of the whole list.
            bool someThingChanged = false;
            foreach (Event evt in this)
            {
                if (evt._outlookIDChanged)
                {
                    someThingChanged = true;
                }
            }
            if (someThingChanged && saveData)
            {
                // Every event is flagged _fromSync before Save, not only those whose link ID
                // changed.
                foreach (Event evt in this)
                {
                    evt._fromSync = true;
                }
                Save();
            }
            logger.Info("Process done: Save = " + saveData.ToString());
            // Runs whether or not the sync failed or data was saved.
            UpdateGroupOutlookIDs();
        }

        private void syncer_OnException(object sender, ExchangeExceptionEventArgs e)
        {
            _outlookFailed = true;
            logger.Info("Error occurred in sync: " + e.OriginalException.Message);
        }

        private void syncer_AppointmentSynchronizing(object sender, AppointmentSynchronizingEventArgs e)
        {
            //Work around for Outlook exchanger bug.  Deletions without an appointment result in null references so we cancel them
            if (e.Appointment == null && e.Operation == SynchronizeOperation.Delete)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Finds groups where some sessions have an OutlookLinkID and others have none, then copies
        /// the group's maximum link ID onto the empty ones; a group with null, A and B gets B
        /// written into the null row.
        /// </summary>
        private void UpdateGroupOutlookIDs()
        {
            string sql;
            // The two queries differ only in the READUNCOMMITTED table hint, used for the
            // non-Access provider.
            if (Common.DatabaseType == DatabaseType.Access)
            {
                sql = @"SELECT [Session].GroupSessionID, Max([Session].OutlookLinkID) AS MaxOfOutlookLinkID
                FROM [Session]
                GROUP BY [Session].GroupSessionID
                HAVING (((Max([Session].OutlookLinkID)) Is Not Null)) AND [Session].GroupSessionID IN (
                SELECT [Session].GroupSessionID
                FROM [Session]
                WHERE OutlookLinkID Is Null
                GROUP BY [Session].GroupSessionID)";
            }
            else
            {
                sql = @"SELECT [Session].GroupSessionID, Max([Session].OutlookLinkID) AS MaxOfOutlookLinkID
                FROM [Session] WITH (READUNCOMMITTED)
                GROUP BY [Session].GroupSessionID
                HAVING (((Max([Session].OutlookLinkID)) Is Not Null)) AND [Session].GroupSessionID IN (
                SELECT [Session].GroupSessionID
                FROM [Session] WITH (READUNCOMMITTED)
                WHERE OutlookLinkID Is Null
                GROUP BY [Session].GroupSessionID)";


            }
            DbDataReader dr = Common.CurrentDataProvider.ExecuteReader(CommandType.Text, sql);
            // Each row issues its own parameterized UPDATE while the reader is still open; the Is
            // Null condition leaves sessions that already have a link ID untouched.
            while (dr.Read())
            {
                var p = new DbParameter[2];

                // Column 1 is the maximum link ID read as a string and column 0 the group ID read
                // as an int, matching the SELECT order.
                p[0] = Common.CurrentDataProvider.CreateParameter("@OutlookID", dr.GetString(1));
                p[1] = Common.CurrentDataProvider.CreateParameter("@GroupSessionID", dr.GetInt32(0));
                sql = "UPDATE [Session] SET OutlookLinkID = @OutlookID WHERE GroupSessionID = @GroupSessionID AND OutlookLinkID Is Null";
                Common.CurrentDataProvider.ExecuteCommand(sql, p);
            }
            dr.Close();
            dr.Dispose();
        }
    }
}
