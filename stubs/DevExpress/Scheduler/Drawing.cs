// Stand-in for DevExpress.XtraScheduler.Drawing (appointment view info and its image list), written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraScheduler.Drawing
{
    public enum AppointmentImageType
    {
        Custom,
        Recurrent,
        NoRecurrence,
        Reminder
    }

    public class AppointmentImageInfo
    {
        public AppointmentImageInfo(AppointmentImageType imageType)
        {
            ImageType = imageType;
        }

        public AppointmentImageType ImageType { get; private set; }
    }

    /// <summary>The small images drawn in an appointment's box.</summary>
    public class AppointmentImageInfoCollection : Collection<AppointmentImageInfo>
    {
        public AppointmentImageInfo AddStandard(AppointmentImageType imageType)
        {
            AppointmentImageInfo info = new AppointmentImageInfo(imageType);
            Add(info);
            return info;
        }

        public bool Contains(AppointmentImageType imageType)
        {
            foreach (AppointmentImageInfo info in this)
            {
                if (info.ImageType == imageType)
                    return true;
            }
            return false;
        }
    }

    /// <summary>Where and what one appointment box shows.</summary>
    public class AppointmentViewInfo
    {
        /// <summary>
        /// The view info here carries only the appointment, the resource, the bounds and the image
        /// list. The DevExpress view info also carries appearance, status and text details.
        /// </summary>
        internal AppointmentViewInfo(Appointment appointment, Resource resource, Rectangle bounds)
        {
            Appointment = appointment;
            Resource = resource;
            Bounds = bounds;
            ImageInfoList = new AppointmentImageInfoCollection();
        }

        public Appointment Appointment { get; private set; }
        public Resource Resource { get; private set; }
        public Rectangle Bounds { get; internal set; }
        public AppointmentImageInfoCollection ImageInfoList { get; private set; }
    }
}
