using System;
using System.Collections.Generic;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// A marketing event that is also to be tracked by the app's own tracker.
    /// </summary>
    public class CustomBrazeEventArgs : EventArgs
    {
        public CustomBrazeEventArgs(string eventName, Dictionary<string, object> eventProperties)
        {
            EventName = eventName;
            EventProperties = eventProperties;
        }

        public string EventName { get; }

        public Dictionary<string, object> EventProperties { get; }
    }
}
