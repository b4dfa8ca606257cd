/*
 * Backs a page that sends the user to the app's settings to grant location access and waits for
 * them to return. Each app-resume message rechecks the when-in-use permission. Only a granted
 * status completes the task from Start and ends the subscription, so returning without granting
 * keeps the wait going.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;

namespace ALVITIA.Ident.Location.ViewModels
{
    public class LocationPermissionPageViewModel
    {
        public EventHandler CheckIfUserSettingsUpdated;
        private readonly TaskCompletionSource<bool> _source;
        private string _appName;

        public ICommand GoToSettings { get; }

        public ICommand ExitPage { get; }

        /// <summary>
        /// Replaces the {0} placeholder with _appName, which the constructor sets to a fixed value.
        /// </summary>
        public string LocationInstructionsLabel1Text => Strings.LocationInstructionsLabel1.Replace("{0}", _appName);
        public string LocationInstructionsStep2Text => Strings.LocationInstructionsStep2.Replace("{0}", _appName);

        public LocationPermissionPageViewModel()
        {
            _source = new TaskCompletionSource<bool>();
            _appName = "Sportsbook";

            GoToSettings = new Command(GoToTheSettings);

            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.OnAppResume.ToString(), PageAppeared);
        }

        #region Callbacks

        /// <summary>
        /// This is async void so it can await the permission check from inside the messaging
        /// callback. The sender argument is not used.
        /// </summary>
        internal async void PageAppeared(object sender)
        {
            var permGeo = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.LocationWhenInUse);
            if (permGeo == PermissionStatus.Granted)
            {
                _source.TrySetResult(true);
                // Unsubscribing only after a grant keeps later resumes rechecking until permission
                // arrives.
                UnsubscribeToMessagingCenter();
            }
        }

        internal void UnsubscribeToMessagingCenter()
        {
            SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.OnAppResume.ToString());
        }

        #endregion

        /// <summary>
        /// Returns the same task on every call, since _source is created once in the constructor.
        /// </summary>
        public Task Start()
        {
            return _source.Task;
        }

        private void GoToTheSettings()
        {
            // The platform helper is resolved at tap time through DependencyService instead of
            // being passed in.
            DependencyService.Get<IGoToSettingsHelper>().GoToAppSettings();
        }
    }
}
