/*
 * Implements the tracker interface with members that do nothing, so code that reports events can
 * run without a tracking service; TrackEventWithPing returns an already completed task.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

using ALVITIA.Native.Interfaces;

using Xamarin.Forms;

namespace ALVITIA.Betting
{
    public class MockXamarinTracker : IXamarinTracker
    {
        public void Initialize(string appId) { }

        public void TrackCustomTapEvent(View sender, IDictionary<string, object> properties) { }
        public void TrackCustomTapEventWithoutView(IDictionary<string, object> properties) { }

        public void TrackEvent(string eventName, IDictionary<string, object> properties = null, bool shouldIncludeGCHProps = false) { }
        public Task TrackEventWithPing(string eventName, IDictionary<string, object> properties = null) { return Task.CompletedTask; }

        /// <summary>
        /// When the caller leaves member out, CallerMemberName fills it with the calling method's
        /// name, though nothing here uses it.
        /// </summary>
        public void TrackException(Exception e, IDictionary<string, object> properties = null, [CallerMemberName] string member = null) { }

        public void AddTrackingBehaviors() { }
    }
}
