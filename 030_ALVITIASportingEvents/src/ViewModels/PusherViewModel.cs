/*
 * Routes pushed Event messages from the gaming pusher client, keyed "event-" plus the event id, to
 * a handler for as long as the subscription lasts. Each subscription also records a matching
 * unsubscribe call, and the finalizer runs them all.
 */
using System;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Xamarin.Forms;

namespace ALVITIA.SportingEvents.ViewModels
{
    public class PusherViewModel : BaseViewModel
    {
        private Action _unsubscribeAll;
        /// <summary>
        /// Static, so one lock is shared by every instance, and subscribe and unsubscribe calls run
        /// one at a time across all of them.
        /// </summary>
        private static object thisLock = new object();

        internal void SubscribeToEvent(string eventId, Action<object, Event> pushHandler)
        {
            lock (thisLock)
            {
                string capturedEventId = eventId;

                MessagingCenter.Subscribe<ALVITIA.Native.Interfaces.IGamingPusherClient, Event>(this, "event-" + capturedEventId, pushHandler);
                // The captured id goes into a multicast delegate, so subscribing to two ids adds
                // two unsubscribe calls.
                _unsubscribeAll += () => UnsubscribeFromEvent(capturedEventId);
            }
        }

        internal void UnsubscribeFromEvent(string eventId)
        {
            lock (thisLock)
            {
                MessagingCenter.Unsubscribe<ALVITIA.Native.Interfaces.IGamingPusherClient, Event>(this, "event-" + eventId);
            }
        }

        ~PusherViewModel()
        {
            lock (thisLock)
            {
                // Stays null when nothing was ever subscribed.
                if (_unsubscribeAll != null)
                {
                    _unsubscribeAll();
                }
            }
        }
    }
}
