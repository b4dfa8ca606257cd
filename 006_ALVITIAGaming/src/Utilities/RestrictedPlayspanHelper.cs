using ALVITIA.Identity.PlaySpans;
using ALVITIA.Identity.PlaySpans.Tracking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Blocks casino and sportsbook play while the play-span module reports a restriction. Only one
    /// limit alert is shown at a time.
    /// </summary>
    public class RestrictedPlayspanHelper : IRestrictedPlayspanHelper
    {
        private readonly IPlaySpanModule _playSpanModule;
        private readonly INavigationContext _navigationContext;
        private readonly IXamarinTracker _xamarinTracker;
        private readonly HashSet<string> _restrictedPermissions;
        private readonly string _eventName = "PlayspanEvent";
        private bool _alertCurrentlyBeingShown;
        
        public EventHandler OnAlertDismissed { get; set; }
        public bool IsCasinoGameActive { get; set; } = false;

        public RestrictedPlayspanHelper(IPlaySpanModule playSpanModule, INavigationContext navigationContext, IXamarinTracker xamarinTracker)
        {
            _playSpanModule = playSpanModule;
            _navigationContext = navigationContext;
            _xamarinTracker = xamarinTracker;

            _restrictedPermissions = new HashSet<string>()
            {
                DKPermissions.AppCasinoPermissionPlay,
                DKPermissions.AppSportsbookPermissionPlay
            };
        }

        /// <summary>
        /// Checks to see if the player is playspan restricted and if the given permission is included in the blocked permissions list
        /// </summary>
        public bool CheckIfActionIsBlocked(string permission)
        {
            // Both conditions are required: unrestricted players, and permissions outside the set,
            // are never blocked.
            return _playSpanModule.IsPlayspanRestricted && _restrictedPermissions.Contains(permission);
        }

        /// <summary>
        /// Displays cooldown deposit timeout alert. Will show if player is attempting to bet while casino game is in progress
        /// </summary>
        /// <param name="context">context for analytics</param>
        /// <returns></returns>
        public async Task ShowLimitExceededAlertAsync(string context)
        {
            // Calls made while the modal is open return at once instead of stacking alerts, and
            // they don't wait for the dismissal.
            if (_alertCurrentlyBeingShown)
            {
                return;
            }

            // The shown end time is the start of the day after the current local date.
            var rawCooldownEndTime = DateTime.Now.Date.AddDays(1);
            var cooldownEndTime = DateTime.SpecifyKind(rawCooldownEndTime, DateTimeKind.Local);

            // During a casino game a 3500 ms toast replaces the modal. The call returns without
            // waiting and never sets the shown flag.
            if (IsCasinoGameActive)
            {
                ToastMessageUtil.LongToast(string.Format(Strings.PlayTimeLimitExceededAlertBody, cooldownEndTime.ToLocalTime().ToString("MM/dd hh:mm tt")), Strings.PlayTimeLimitExceededAlertTitle, 3500);
                TrackEvent(context, true);
                return;
            }

            var tcs = new TaskCompletionSource<bool>();

            var modal = new Modal
            {
                Title = Strings.PlayTimeLimitExceededAlertTitle,
                Body = string.Format(Strings.PlayTimeLimitExceededAlertBody, cooldownEndTime.ToLocalTime().ToString("MM/dd hh:mm tt")),
                PrimaryButtonText = Strings.GenericAlertAcknowledgement
            };

            // The flag is set before dispatching to the main thread, so a second call that arrives
            // before the modal appears is already rejected.
            _alertCurrentlyBeingShown = true;
            
            Device.BeginInvokeOnMainThread(async () => 
                await Modal.LaunchModalAsync(modal, onDismiss: () =>
                {
                    _alertCurrentlyBeingShown = false;
                    OnAlertDismissed?.Invoke(this, null);
                    // TrySetResult tolerates onDismiss firing more than once.
                    tcs.TrySetResult(true);
                }));

            TrackEvent(context, false);

            // Completes only once the modal is dismissed.
            await tcs.Task;
        }

        /// <summary>
        /// Tracks player event of them reaching / exceeding the playtime. Tracking occurs even if they are exempt, but they are not blocked.
        /// </summary>
        /// <param name="context">Context from where the popup was shown</param>
        private void TrackEvent(string context, bool isCasinoGameActive)
        {
            // Both the toast path and the modal path are tracked; IsCasinoGameActive tells them
            // apart.
            var eventsDictionary = new Dictionary<string, object>();

            //required properties of PlayspanEvent
            eventsDictionary.Add("Action", PlayspanEvents.PlayTimeLimitAlertShown.ToString());
            eventsDictionary.Add("Context", context);

            //event specific tracked properties
            eventsDictionary.Add("IsCasinoGameActive", isCasinoGameActive);

            _xamarinTracker.TrackEvent(_eventName, eventsDictionary, true);
        }
    }
}
