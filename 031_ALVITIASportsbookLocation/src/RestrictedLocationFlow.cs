/*
 * Runs a popup-driven flow that tells the user their location is restricted, lets them acknowledge
 * or ask for a recheck, and resolves a task with the outcome. StartAsync stores the call's options
 * in fields, creates a TaskCompletionSource and shows the first dialog, then awaits that source.
 * The source is completed later, either by the restricted dialog's answer or by the geolocation
 * module's GeolocationContextUpdated event, which the constructor subscribes to. The event handler
 * and ShowRestrictedLocationView share fields for the last seen context, a pending recheck tap and
 * whether the checking dialog is up. A recheck forces a geolocation refresh, and its update either
 * shows success, reshows the restricted dialog or ends the flow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Contracts;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Misc;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Sportsbook.Location.Pages;
using ALVITIA.Sportsbook.Location.ViewModels;
using ALVITIA.Sportsbook.Location.Views;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Sportsbook.Location
{
    /// <summary>
    /// One instance can run several flows: each StartAsync replaces _source, while the event
    /// subscription made in the constructor is never removed in this class.
    /// </summary>
    public class RestrictedLocationFlow : IRestrictedLocationFlow
    {
        IGeoLocationModule _geoLocationModule;
        IGchModelBuilder _gchModelBuilder;
        bool _isForBetFailure;
        /// <summary>
        /// When true, a recheck shows the checking dialog, and a Verified update ends the flow
        /// through ShowLocationVerifiedView; when false, updates end the flow directly.
        /// </summary>
        bool _shouldShowActiveLocationCheck;
        /// <summary>
        /// Set when the user chooses recheck in the restricted dialog and cleared once an update
        /// consumes it; together with an unfinished _source it forms recheckPending in the handler.
        /// </summary>
        bool _recheckCommandTapped;
        /// <summary>
        /// True while the checking dialog (LocationCheckView) is meant to be on screen;
        /// ShouldStartLocationCheckBeforeErrorModal and the not-verified branch of the handler read
        /// it.
        /// </summary>
        bool _activeLocationCheckEntered;
        /// <summary>
        /// Starts as the reason passed to StartAsync and is overwritten by every update the handler
        /// accepts, so the restricted dialog and tracked events show the latest reason.
        /// </summary>
        GeoLocationRestrictedReason _restrictedReason;
        /// <summary>
        /// Null until the first StartAsync, so updates before then only record the context and
        /// reason.
        /// </summary>
        TaskCompletionSource<RestrictedLocationStatus> _source;
        /// <summary>
        /// Last context accepted by the handler; StartAsync does not reset it, so it carries into
        /// later flows and picks which dialog ShowRestrictedLocationView opens.
        /// </summary>
        GeolocationContext _geoLocationContext;
        /// <summary>
        /// When true, a GeoLocation on _gchModelBuilder that has an Expires value counts as
        /// verified in the FreePools shortcut and in the not-verified branch.
        /// </summary>
        bool _needsValidGeoToken;
        string _baseSportsbookUrl;
        INavigationContext _navigationContext;
        ILocationAnalyticsTracker _analyticsTracker;
        IAppStorage _appStorage;
        IXamarinTracker _xamarinTracker;
        /// <summary>
        /// Compared only with "FreePools" and "Withdraw"; any other value, including the default
        /// "DefaultContext", takes the default behaviour.
        /// </summary>
        string _locationCheckingContext;
        /// <summary>
        /// Prefix for every event name passed to TrackEvent, e.g. context "Bet" gives
        /// "Bet-Acknowledged".
        /// </summary>
        string _context;

        /// <summary>
        /// Used when asking the user to recheck their location. You can do things differently based on what triggered the
        /// location check, e.g. if it is for a bet win or to make a bet
        /// </summary>
        public bool IsForBetFailure  { get { return _isForBetFailure; } set { _isForBetFailure=value; } }

        public RestrictedLocationFlow(IGeoLocationModule geoLocationModule, IGchModelBuilder gchModelBuilder, INavigationContext navigationContext, ILocationAnalyticsTracker analyticsTracker, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            _geoLocationModule = geoLocationModule;
            // The subscription is made before the other dependencies are assigned; the handler
            // returns early while _source is null, so an early update only records state.
            this._geoLocationModule.GeolocationContextUpdated += _geoLocationModule_GeolocationContextUpdated;
            _gchModelBuilder = gchModelBuilder;
            _navigationContext = navigationContext;
            _analyticsTracker = analyticsTracker;
            _appStorage = appStorage;
            _xamarinTracker = xamarinTracker;
        }

        /// <summary>
        /// Starts the flow that shows the user the restricted location result and rechecks the location when requested.
        /// </summary>
        /// <param name="restrictedReason">The geolocation result to show to the user.</param>
        /// <param name="baseSportsbookUrl">The base sportsbook url passed to the restricted location view.</param>
        /// <param name="context">Used to debug where this flow is being called</param>
        /// <param name="needsValidGeoToken">Whether a valid geolocation token is required.</param>
        /// <param name="isForBetFailure">Should show bet placement header instaed of geolocation failure header</param>
        /// <param name="shouldShowActiveLocationCheck">Whether the location check dialog is shown while rechecking.</param>
        /// <param name="locationCheckingContext">The context surronding where the geolocation context is being requested.</param>
        public async Task<RestrictedLocationStatus> StartAsync(GeoLocationRestrictedReason restrictedReason, string baseSportsbookUrl, string context, bool needsValidGeoToken = false, bool isForBetFailure = false, bool shouldShowActiveLocationCheck = false, string locationCheckingContext = "DefaultContext")
        {
            this.IsForBetFailure = isForBetFailure;
            _restrictedReason = restrictedReason;
            _isForBetFailure = isForBetFailure;
            _needsValidGeoToken = needsValidGeoToken;
            _shouldShowActiveLocationCheck = shouldShowActiveLocationCheck;
            _baseSportsbookUrl = baseSportsbookUrl;
            _locationCheckingContext = locationCheckingContext;
            this._context = context;
            // Clears a recheck tap left over from an earlier flow so it cannot count as pending
            // for this one.
            _recheckCommandTapped = false;

            // A fresh source per call; a source from an earlier call is not completed here.
            _source = new TaskCompletionSource<RestrictedLocationStatus>();
            // ShowRestrictedLocationView is async void, so it returns at its first await and the
            // result reaches the caller only through _source.
            ShowRestrictedLocationView();
            return await _source.Task;
        }

        async void _geoLocationModule_GeolocationContextUpdated(object sender, GeolocationStatus e)
        {
            // Only changes of context are handled. If the same context is repeated, the handler
            // does nothing, unless a recheck of the running flow waits for its result.
            var recheckPending = _recheckCommandTapped && _source?.Task.IsCompleted == false;
            if(_geoLocationContext == e.Context && !recheckPending)
            {
                return;
            }

            // Context and reason are recorded before the _source check, so an update that arrives
            // before StartAsync still decides the first dialog.
            _geoLocationContext = e.Context;
            _restrictedReason = e.GeoLocationRestrictedReason;

            if(_source == null)
            {
                return;
            }

            // Contexts not listed here only update the stored context and reason.
            switch (e.Context)
            {
                case GeolocationContext.RestrictedForcePopup:
                    // With the active check, a RestrictedForcePopup update does something only
                    // right after a recheck tap: it swaps the restricted dialog for the checking
                    // dialog and leaves the flow running.
                    if(_shouldShowActiveLocationCheck)
                    {
                        if(_recheckCommandTapped)
                        {
                            _recheckCommandTapped = false;
                            _activeLocationCheckEntered = true;

                            LocationCheckViewModel vm = new LocationCheckViewModel();
                            DialogPopupPage locationCheckPage = new DialogPopupPage { BindingContext = vm };
                            locationCheckPage.SetContent(new LocationCheckView());
                            // Dialogs are removed before the push so only the checking dialog
                            // stays on the popup stack.
                            await RemoveDialogPopupPages();
                            await PushPopupPage(locationCheckPage);
                        }

                    }
                    else
                    {
                        // Without the active check, the flow ends as Acknowledged with no further
                        // dialog.
                        _source.TrySetResult(RestrictedLocationStatus.Acknowledged);
                    }
                    break;
                // Without the active check, a Verified update finishes the flow here only after a recheck tap.
                case GeolocationContext.Verified:
                    // With the active check, any Verified update ends the flow through the
                    // verified view, whether or not a recheck was tapped.
                    if(_shouldShowActiveLocationCheck)
                    {
                        _activeLocationCheckEntered = false;
                        ShowLocationVerifiedView();
                    }
                    else if(recheckPending)
                    {
                        _recheckCommandTapped = false;
                        TrackEvent(_context + "-VerifiedLocation");
                        _source.TrySetResult(RestrictedLocationStatus.Verified);
                    }
                    break;
                case GeolocationContext.NotVerified:
                case GeolocationContext.DoesNotExist:
                case GeolocationContext.NotFunday:
                    if(_needsValidGeoToken)
                    {

                        // With a token required and the active check on, a stored Expires value is
                        // treated as success even though the context says not verified.
                        if (_gchModelBuilder.GeoLocation.Expires.HasValue && _shouldShowActiveLocationCheck)
                        {
                            _activeLocationCheckEntered = false;
                            ShowLocationVerifiedView();
                            break;
                        }
                    }
                    // The restricted dialog comes back if the checking dialog was showing or a
                    // recheck was requested, meaning the recheck ended unverified.
                    if(recheckPending || (_shouldShowActiveLocationCheck && _activeLocationCheckEntered))
                    {
                        _recheckCommandTapped = false;
                        // Reopening the restricted dialog lets the user recheck again, so the
                        // recheck, update and dialog loop repeats until an acknowledge or a
                        // verified result.
                        ShowRestrictedLocationView();
                    }
                break;
            }
        }

        /// <summary>
        /// Flips any checking dialog to its verified text, keeps it visible for 1.5 seconds,
        /// removes dialogs, then completes the flow as Verified. It is async void, so callers in
        /// the handler do not wait for it.
        /// </summary>
        async void ShowLocationVerifiedView()
        {
            try
            { 
                SetSuccessfulLocationCheck();
                await Task.Delay(1500);
                await RemoveDialogPopupPages();
                TrackEvent(_context + "-VerifiedLocation");
                _source.TrySetResult(RestrictedLocationStatus.Verified);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex + " Something went wrong with showing LocationVerified view");
            }
        }
        /// <summary>
        /// FreePools starts a check before the error dialog only while the checking dialog has not
        /// been entered: on the first call it returns true, and after the check has run it returns
        /// false and the error dialog shows. Withdraw always checks first.
        /// </summary>
        bool ShouldStartLocationCheckBeforeErrorModal
        {
            get
            {
                switch (_locationCheckingContext)
                {
                    case "FreePools":
                        return !_activeLocationCheckEntered;
                    case "Withdraw":
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Either ends the flow at once, shows the checking dialog and optionally forces a
        /// geolocation, or shows the restricted dialog and acts on the user's choice.
        /// </summary>
        async void ShowRestrictedLocationView()
        {
            if (_locationCheckingContext == "FreePools")
            {
                // FreePools with a required token and an existing Expires value ends as Verified
                // without showing any dialog.
                if (_gchModelBuilder.GeoLocation.Expires.HasValue && _needsValidGeoToken)
                {
                    _activeLocationCheckEntered = false;
                    await RemoveDialogPopupPages();
                    _source.TrySetResult(RestrictedLocationStatus.Verified);
                    return;
                }
            }

            DialogPopupPage locationCheckPage;
            if (_geoLocationContext == GeolocationContext.RestrictedForcePopup || ShouldStartLocationCheckBeforeErrorModal)
            {
                TrackEvent(_context + "-AlreadyCheckingLocation");
                // Read before _activeLocationCheckEntered is set to true, because for FreePools
                // the property depends on that flag and would otherwise turn false.
                bool shouldGeolocate = ShouldStartLocationCheckBeforeErrorModal;
                _activeLocationCheckEntered = true;

                LocationCheckViewModel vm = new LocationCheckViewModel();
                locationCheckPage = new DialogPopupPage { BindingContext = vm };
                locationCheckPage.SetContent(new LocationCheckView());
                await RemoveDialogPopupPages();
                await PushPopupPage(locationCheckPage);

                if(shouldGeolocate)
                {
                    // The refresh result comes back through the GeolocationContextUpdated handler,
                    // which ends the flow or reopens the restricted dialog.
                    await _geoLocationModule.ForceRefreshGeoLocationAsync(GeolocationCheckContext.RestrictedLocForceGeoCheck);
                }
            }
            else
            {
                _activeLocationCheckEntered = false;
                List<TroubleshooterMessage> geoTroubleShootList;
                try
                {
                    // If reading the setting throws, the dialog gets an empty troubleshooter list
                    // instead.
                    geoTroubleShootList = _appStorage.GetSetting<List<TroubleshooterMessage>>(AppStorageSettingKey.LocationTroubleshooterMessage);
                }
                catch (Exception)
                {
                    geoTroubleShootList = new List<TroubleshooterMessage>();
                }


                RestrictedLocationViewModel vm = new RestrictedLocationViewModel(_appStorage, _restrictedReason, _navigationContext, _xamarinTracker, _geoLocationModule, _baseSportsbookUrl, geoTroubleShootList, _context, IsForBetFailure, _locationCheckingContext);

                locationCheckPage = new DialogPopupPage(new Thickness(20, 20, 20, 20)) {BindingContext = vm};
                locationCheckPage.SetContent(new RestrictedLocationView());


                // Dialogs are removed before the Verified check, so an already verified context
                // closes any open dialog and ends the flow without showing the new one.
                await RemoveDialogPopupPages();

                if (_geoLocationContext == GeolocationContext.Verified)
                {
                    TrackEvent(_context + "-AlreadyVerifiedLocation");
                    _source.TrySetResult(RestrictedLocationStatus.Verified);
                    return;
                }


                await PushPopupPage(locationCheckPage);
                // Waits for the user's choice in the restricted dialog; any answer other than
                // Acknowledged is handled as a recheck request.
                if (await vm.StartAsync() == UserOption.Acknowledged)
                {
                    TrackEvent(_context + "-Acknowledged");
                    await RemoveDialogPopupPages();
                    _source.TrySetResult(RestrictedLocationStatus.Acknowledged);
                } 
                else
                {
                    TrackEvent(_context + "-RecheckLocationRequested");
                    // Set before the refresh so that the update it triggers sees a pending recheck
                    // in the handler.
                    _recheckCommandTapped = true;

                    // With the active check, the restricted dialog stays until the handler
                    // replaces it with the checking dialog or the verified view removes it.
                    if (!_shouldShowActiveLocationCheck)
                    {
                        await RemoveDialogPopupPages();
                    }

                    await _geoLocationModule.ForceRefreshGeoLocationAsync(GeolocationCheckContext.RestrictedLocForceGeoCheck);
                }
            }            
        }

        /// <summary>
        /// Resolves true once the page is removed on the main thread, and false when it is not on
        /// the popup stack or removal throws.
        /// </summary>
        Task RemovePopupPage(PopupPage page, bool animated = true)
        {
            var completionSource = new TaskCompletionSource<bool>();
            if (PopupNavigation.Instance.PopupStack != null && PopupNavigation.Instance.PopupStack.Contains(page))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        await PopupNavigation.Instance.RemovePageAsync(page, animated);
                        completionSource.SetResult(true);
                    }
                    catch (Exception)
                    {
                        // Removed meanwhile: nothing popped, as when it is not on the stack.
                        completionSource.SetResult(false);
                    }
                    return;
                });

            }
            else
            {
                completionSource.SetResult(false);
            }

            return completionSource.Task;
        }
        /// <summary>
        /// Resolves true after the page is pushed on the main thread, and false when the page is
        /// already on the popup stack.
        /// </summary>
        Task PushPopupPage(PopupPage page, bool animated = true)
        {
            TaskCompletionSource<bool> completionSource = new TaskCompletionSource<bool>();
            if (!PopupNavigation.Instance.PopupStack.Contains(page))
            {
            Device.BeginInvokeOnMainThread(async () =>
            {
                await PopupNavigation.Instance.PushAsync(page, animated);
                    completionSource.SetResult(true);
                    return;
                });
            }
            else
            {
                    completionSource.SetResult(false);
            }
            return completionSource.Task;
        }

        /// <summary>
        /// Matching pages are copied first so the popup stack is not enumerated while pages are
        /// removed from it; they are removed one at a time, and other popup types stay.
        /// </summary>
        async Task RemoveDialogPopupPages()
        {
            List<PopupPage> pagesToRemove = new List<PopupPage>();
            foreach (PopupPage page in PopupNavigation.Instance.PopupStack)
            {
                if(page is DialogPopupPage)
                {
                    pagesToRemove.Add(page);
                }
            }

            foreach(var page in pagesToRemove)
            {
                await RemovePopupPage(page);
            }
        }

        /// <summary>
        /// Sets the success flag on every popup bound to a LocationCheckViewModel, which switches
        /// that dialog's header texts.
        /// </summary>
        void SetSuccessfulLocationCheck()
        {
            foreach (PopupPage page in PopupNavigation.Instance.PopupStack)
            {
                if (page.BindingContext is LocationCheckViewModel)
                {
                    (page.BindingContext as LocationCheckViewModel).IsLocationCheckSuccess = true;
                }
            }
        }

        /// <summary>
        /// Sends the event name with a snapshot of the flow's state; any exception is swallowed so
        /// tracking cannot interrupt the flow.
        /// </summary>
        void TrackEvent(string context)
        {
            try
            {
                var data = new Dictionary<string, object>
                {
                    { "Context", context },
                    { "NeedsValidGeoToken", _needsValidGeoToken },
                    { "IsForBetFailure", this.IsForBetFailure },
                    { "RestrictedReason", this._restrictedReason },
                    { "LocationCheckingContext",  _locationCheckingContext},
                    { "ShouldShowActiveLocationCheck", _shouldShowActiveLocationCheck },
                    { "GeolocationContext", _geoLocationContext}
                };

                _xamarinTracker.TrackEvent("RestrictedLocationFlow", data);
            }
            catch (Exception)
            {

            }

        }

    }
}
