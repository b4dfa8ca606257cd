/*
 * Collects a start time and key-value properties for tracking a login screen; ResetValues clears
 * both.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Ident.Native.Authentication
{
    public class LoginScreenTrackingOptions
    {
        public DateTime? StartTime { get; set; }
        public Dictionary<string, object> TrackingProperties { get; set; }
        public LoginScreenTrackingOptions()
        {
            TrackingProperties = new Dictionary<string, object>();
        }

        public void ResetValues()
        {
            StartTime = null;
            // A fresh dictionary, so references handed out earlier keep their old entries.
            TrackingProperties = new Dictionary<string, object>();
        }
    }
}
