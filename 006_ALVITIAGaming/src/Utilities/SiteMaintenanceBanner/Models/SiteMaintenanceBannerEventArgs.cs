/*
 * Holds a banner level and message as read-only values, set once by the constructor, to pass along
 * with an event.
 */
using System;

namespace ALVITIA.Gaming.Utilities.SiteMaintenanceBanner.Models
{
    public class SiteMaintenanceBannerEventArgs : EventArgs
    {
        public string Level { get; }
        public string Message { get; }

        public SiteMaintenanceBannerEventArgs(string level, string message)
        {
            Level = level;
            Message = message;
        }
    }
}
