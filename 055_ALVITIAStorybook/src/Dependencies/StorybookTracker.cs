/*
 * A tracker for the storybook whose tracking calls ignore their arguments and send nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Storybook.Dependencies
{
    public class StorybookTracker : IXamarinTracker
    {
        public void Initialize(string appId)
        {
            throw new NotImplementedException();
        }

        public void TrackEvent(string eventName, IDictionary<string, object> properties = null, bool shouldIncludeGchProps = false)
        {
        }

        public void TrackCustomTapEvent(View sender, IDictionary<string, object> properties)
        {
        }

        public void TrackCustomTapEventWithoutView(IDictionary<string, object> properties)
        {
        }

        /// <summary>
        /// Returns an already completed Task&lt;bool&gt; typed as Task, so awaiting it finishes at
        /// once and no ping is sent.
        /// </summary>
        public Task TrackEventWithPing(string eventName, IDictionary<string, object> properties = null)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Exceptions passed here are dropped: they are neither logged nor rethrown.
        /// </summary>
        public void TrackException(Exception e, IDictionary<string, object> properties = null,
            string member = null)
        {
        }

        /// <summary>
        /// No tracking behaviors are attached.
        /// </summary>
        public void AddTrackingBehaviors()
        {
        }
    }
}
