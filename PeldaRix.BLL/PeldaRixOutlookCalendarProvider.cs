/*
 * Replaces the DevExpress Outlook provider's item preparation so the Outlook items collection is
 * copied straight into a list of appointment items. Any other object is skipped and its type
 * logged. A null collection gives an empty list. An exception during enumeration is logged, and
 * the items gathered before it are still returned.
 */
using NLog;
using System;
using System.Collections.Generic;

namespace PeldaRix.BLL
{
    /// <summary>
    /// PeldaRix Outlook.Interop provider
    /// </summary>
    public class PeldaRixOutlookCalendarProvider : DevExpress.XtraScheduler.Outlook.OutlookCalendarProvider
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        
        /// <summary>
        /// Modified PrepareItemsForExchange from base to fill list directly
        /// </summary>
        protected override List<DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem> PrepareItemsForExchange(DevExpress.XtraScheduler.Outlook.Interop._Items items)
        {
            List<DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem> list = new List<DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem>();

            try
            {
                if (items == null)
                {
                    return list;
                }
                // A failure partway through this enumeration keeps the items already added to the
                // list.
                foreach (var item in items)
                {
                    if (item is DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem)
                    {
                        list.Add(item as DevExpress.XtraScheduler.Outlook.Interop._AppointmentItem);
                    }
                    else
                    {
                        logger.Info("Trying to sync an invalid object: " + (item == null ? "null" : item.GetType().FullName));
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Info("Item Sync exception: " + ex.Message);
            }

            return list;
        }
    }
}
