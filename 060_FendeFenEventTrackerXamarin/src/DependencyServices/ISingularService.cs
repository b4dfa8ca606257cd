using System;
using System.Collections.Generic;

namespace FendeFen.EventTracker.DependencyServices
{
    /// <summary>
    /// Install attribution and deep-link service, implemented per platform.
    /// </summary>
    public interface ISingularService
    {
        void SetCustomUserId(string visitorID);

        void UnsetCustomUserId();

        void RouteThroughSingular(Uri uri);

        /// <summary>
        /// The platform's launch object (an Android intent); null does nothing.
        /// </summary>
        void InitWithDeeplink(object intent);

        void RecordEvent(string eventName, IDictionary<string, object> eventData);
    }
}
