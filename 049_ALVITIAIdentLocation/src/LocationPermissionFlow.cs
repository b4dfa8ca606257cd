/*
 * Makes sure "when in use" location permission is granted, through one of two paths.
 * EnsureLocationPermissionEnabled asks the system directly.
 * EnsureLocationPermissionEnabledWithPrimerPage first shows an explanatory page whose view model
 * drives the request. Both paths record HasSeenLocationPermissions, and when permission is still
 * not granted both push a settings page and wait on its view model. That page is then dismissed by
 * popping the modal or removing the page.
 */
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Pages;
using ALVITIA.Ident.Location.ViewModels;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Location.Views;
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Location.Contracts;
using ALVITIA.Ident.Location.Enums;
using ALVITIA.Ident.Location.Misc;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Ident.Location
{
    internal class LocationPermissionFlow : ILocationPermissionFlow
    {
        private readonly INavigationContext _navigationContext;
        private IAppStorage _appStorage;
        private ILocationAnalyticsTracker _locationAnalyticsTracker;
        /// <summary>
        /// Static, so it is shared by all instances. It is true only while the system permission
        /// request is being awaited.
        /// </summary>
        public static bool IsPermissionAlertShown = false;
        public static bool IsLocationPermissionPageShown => LocationPermissionsPage.IsDisplayed;

        public LocationPermissionFlow(INavigationContext navigationContext, IAppStorage appStorage,
            ILocationAnalyticsTracker locationAnalyticsTracker)
        {
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _locationAnalyticsTracker = locationAnalyticsTracker;
        }

        public async Task EnsureLocationPermissionEnabled()
        {
            // If permission is already granted, no prompt or page is shown.
            var status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            if (status == PermissionStatus.Granted)
            {
                return;
            }

            // The request runs on the main thread and is awaited, so the caller resumes only after
            // the prompt and any settings page have finished.
            await Device.InvokeOnMainThreadAsync(RequestLocationPermission);
        }

        private async Task RequestLocationPermission()
        {
            IsPermissionAlertShown = true;
            var status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();
            IsPermissionAlertShown = false;
            _locationAnalyticsTracker.TrackGeolocation("RequestLocationPermission",
                new Dictionary<string, object>
                    {{"Result", status.ToString()}});
            // Recorded whatever the result, so a denial also counts as having seen the prompt.
            await _appStorage.SetSetting(AppStorageSettingKey.HasSeenLocationPermissions, true);

            // Any status other than Granted, such as Denied or Restricted, leads to the settings
            // page.
            if (status != PermissionStatus.Granted)
            {
                await GoToSettingsPermissionPage();
            }
        }

        public async Task EnsureLocationPermissionEnabledWithPrimerPage()
        {
            var viewModel = new EnableLocationPageViewModel();
            var hasExistingPermission = await viewModel.CheckExistingPermission();

            if (!hasExistingPermission)
            {
                // ShouldRedirectToSettings resolves to false, so the primer page branch is the one
                // taken.
                var shouldRedirectToSettings = await ShouldRedirectToSettings();

                if (shouldRedirectToSettings)
                {
                    await GoToSettingsPermissionPage();
                }
                else
                {
                    // The page push is queued on the main thread and not awaited. The flow goes
                    // straight on to await viewModel.Start, which decides the permission outcome.
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        var primerPage = new EnableLocationPage
                        {
                            BindingContext = viewModel
                        };
                        await _navigationContext.PushIntoNavigationModal(primerPage);
                    });

                    var permissionEnabled = await viewModel.Start();
                    // The spinner is shown once Start completes and is hidden again only on the
                    // failure path, just before the settings page.
                    viewModel.ShowSpinner(true);
                    await _appStorage.SetSetting(AppStorageSettingKey.HasSeenLocationPermissions, true);
                    if (!permissionEnabled)
                    {
                        viewModel.ShowSpinner(false);
                        await GoToSettingsPermissionPage();
                    }
                }
            }
        }

        private Task<bool> ShouldRedirectToSettings()
        {
            return Task.FromResult(false);
        }

        private async Task GoToSettingsPermissionPage()
        {
            var goToSettingsViewModel = new LocationPermissionPageViewModel();
            var goToSettingsPage = new LocationPermissionsPage
            {
                BindingContext = goToSettingsViewModel
            };
            NavigationPage.SetHasBackButton(goToSettingsPage, false);
            await _navigationContext.PushIntoNavigationModal(goToSettingsPage);
            // Awaiting Start holds the flow here until the settings view model completes.
            await goToSettingsViewModel.Start();

            // If the settings page is the only page in the stack, the whole modal is popped;
            // otherwise only that page is removed.
            if (_navigationContext.NavigationStack.Count == 1)
            {
                await _navigationContext.PopNavigationModal();
            }
            else
            {
                _navigationContext.RemovePage(goToSettingsPage);
            }
        }
    }
}
