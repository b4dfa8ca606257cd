/*
 * Contract for analytics: initializing with an app id, tracking events with optional property
 * dictionaries, tap events with or without a view, and exceptions, plus adding tracking behaviors.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Native.Interfaces
{
    public interface IXamarinTracker
    {
        void Initialize(string appId);

        void TrackEvent(string eventName,
                        IDictionary<string, object> properties = null,
                        bool shouldIncludeGCHProps = false);

        void TrackCustomTapEvent(View sender, IDictionary<string, object> properties);

        void TrackCustomTapEventWithoutView(IDictionary<string, object> properties);

        /// <summary>
        /// Unlike TrackEvent, it returns a Task, so callers can await it.
        /// </summary>
        Task TrackEventWithPing(string eventName, IDictionary<string, object> properties = null);

        /// <summary>
        /// When member is omitted, the compiler passes the calling member's name through
        /// CallerMemberName.
        /// </summary>
        void TrackException(Exception e, IDictionary<string, object> properties = null,
            [CallerMemberName] string member = null);

        void AddTrackingBehaviors();
    }
}
