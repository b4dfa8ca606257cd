using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Networking;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Xamarin.Constants;
using FendeFen.EventTracker.Xamarin.Impl;
using Xamarin.Forms;
using Environment = FendeFen.EventTracker.Models.Environment;

namespace FendeFen.EventTracker.Xamarin
{
    /// <summary>
    /// The app's tracker: turns taps, page views, exceptions and app events into tracking client
    /// events, adding the [TrackProperty] values of the tapped view's or page's binding context.
    /// Its public members are those of the app's IXamarinTracker, so a subclass registered as
    /// IXamarinTracker implements it with them.
    /// </summary>
    public class XamarinTracker
    {
        /// <summary>
        /// Raised by the platform marketing service when an in-app message is shown.
        /// </summary>
        public static EventHandler InAppMessageAppeared;

        /// <summary>
        /// Raised by the platform marketing service when an in-app message is closed.
        /// </summary>
        public static EventHandler InAppMessageDismissed;

        /// <summary>
        /// The tracker created last; the tracking behaviours report to it.
        /// </summary>
        public static XamarinTracker Current { get; private set; }

        private readonly Environment _environment;
        private readonly string _anonymousId;
        private readonly IApiClient _omnomApiClient;
        private bool _pageTrackingAdded;

        /// <param name="omnomApiClient">When given, events are posted through it to Omnom instead
        /// of the data stream.</param>
        /// <param name="brazeService">When given, the marketing events it hands on through
        /// TrackInternally are tracked too.</param>
        public XamarinTracker(ITrackingClient trackingClient, Environment environment, string anonymousId,
            IApiClient omnomApiClient = null, IBrazeService brazeService = null)
        {
            TrackingClient = trackingClient ?? throw new ArgumentNullException(nameof(trackingClient));
            _environment = environment;
            _anonymousId = anonymousId;
            _omnomApiClient = omnomApiClient;
            if (brazeService != null)
            {
                brazeService.TrackInternally += (sender, e) => TrackEvent(e.EventName, e.EventProperties);
            }
            Current = this;
        }

        protected ITrackingClient TrackingClient { get; }

        /// <summary>
        /// Properties added to an event when it is tracked with shouldIncludeGCHProps set.
        /// </summary>
        public Dictionary<string, object> SharedProperties { get; } = new Dictionary<string, object>();

        public virtual void Initialize(string appId)
        {
            TrackingClient.Initialize(_environment, appId, _anonymousId, null, true, _omnomApiClient != null, _omnomApiClient);
        }

        public virtual void TrackEvent(string eventName, IDictionary<string, object> properties = null, bool shouldIncludeGCHProps = false)
        {
            // A fresh Dictionary: the tracking client copies only a Dictionary key by key, and
            // the caller's own dictionary stays as it was.
            var eventProperties = properties == null ? new Dictionary<string, object>() : new Dictionary<string, object>(properties);
            if (shouldIncludeGCHProps)
            {
                foreach (var shared in SharedProperties.Where(shared => !eventProperties.ContainsKey(shared.Key)))
                {
                    eventProperties[shared.Key] = shared.Value;
                }
            }
            TrackingClient.TrackEvent(eventName, eventProperties);
        }

        /// <summary>
        /// A tap on the view: its binding context's tracked properties, the view's id and its
        /// page's name, with the given properties taking precedence.
        /// </summary>
        public virtual void TrackCustomTapEvent(View sender, IDictionary<string, object> properties)
        {
            var eventProperties = TrackPropertyReader.Read(sender?.BindingContext);
            if (sender != null)
            {
                eventProperties[TrackingConstants.ElementIdProperty] = sender.AutomationId ?? sender.ClassId ?? sender.GetType().Name;
                var page = sender.GetParentPage();
                if (page != null)
                {
                    eventProperties[TrackingConstants.PageNameProperty] = page.GetType().Name;
                }
            }
            foreach (var property in properties ?? new Dictionary<string, object>())
            {
                eventProperties[property.Key] = property.Value;
            }
            TrackEvent(TrackingConstants.TapEventName, eventProperties);
        }

        public virtual void TrackCustomTapEventWithoutView(IDictionary<string, object> properties)
        {
            TrackEvent(TrackingConstants.TapEventName, properties);
        }

        /// <summary>
        /// Tracks the event and sends it without waiting for the next batch.
        /// </summary>
        public virtual Task TrackEventWithPing(string eventName, IDictionary<string, object> properties = null)
        {
            TrackEvent(eventName, properties);
            TrackingClient.Flush();
            return Task.CompletedTask;
        }

        public virtual void TrackException(Exception e, IDictionary<string, object> properties = null,
            [CallerMemberName] string member = null)
        {
            var eventProperties = properties == null ? new Dictionary<string, object>() : new Dictionary<string, object>(properties);
            eventProperties[TrackingConstants.ExceptionTypeProperty] = e?.GetType().FullName;
            eventProperties[TrackingConstants.ExceptionMessageProperty] = e?.Message;
            eventProperties[TrackingConstants.MemberProperty] = member;
            TrackEvent(TrackingConstants.ExceptionEventName, eventProperties);
        }

        /// <summary>
        /// Tracks every page the application shows, by its type name, with the tracked properties
        /// of its binding context. Taps are tracked by the Behaviors.TrackClick setting.
        /// </summary>
        public virtual void AddTrackingBehaviors()
        {
            var application = Application.Current;
            if (application == null || _pageTrackingAdded)
                return;

            _pageTrackingAdded = true;
            application.PageAppearing += (sender, page) => TrackPage(page);
        }

        protected virtual void TrackPage(Page page)
        {
            // Containers only show other pages, which are tracked themselves.
            if (page is NavigationPage || page is TabbedPage || page is FlyoutPage)
                return;

            TrackingClient.TrackPage(page.GetType().Name, TrackPropertyReader.Read(page.BindingContext));
        }
    }
}
