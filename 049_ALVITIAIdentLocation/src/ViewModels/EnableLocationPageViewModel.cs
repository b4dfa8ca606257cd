/*
 * Backs a page that asks for when-in-use location permission and reports the outcome through one
 * Task. Start hands out that task. Tapping the allow command checks the current status, shows the
 * system prompt only when permission is not yet granted, and then completes the task with true or
 * false. ShowSpinner swaps the button text for a busy indicator.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;

namespace ALVITIA.Ident.Location.ViewModels
{
    public class EnableLocationPageViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Created once per view model, so Start returns the same task on every call and only the
        /// first TrySetResult counts. Later taps cannot change the result.
        /// </summary>
        private readonly TaskCompletionSource<bool> _source;

        private string _buttonText = Strings.EnableLocationButton;

        private bool _isActivityIndicatorVisible;

        public string ButtonText
        {
            get => _buttonText;
            set
            {
                _buttonText = value;
                OnPropertyChanged();
            }
        }

        public bool IsActivityIndicatorVisible
        {
            get => _isActivityIndicatorVisible;
            set
            {
                _isActivityIndicatorVisible = value;
                OnPropertyChanged();
            }
        }

        public ICommand AllowLocationCommand { get; }

        public EnableLocationPageViewModel()
        {
            _source = new TaskCompletionSource<bool>();

            AllowLocationCommand = new Command(AllowLocationCallback);
        }

        public Task<bool> Start()
        {
            return _source.Task;
        }

        /// <summary>
        /// This is async void because it runs as a command handler. Exceptions are swallowed below,
        /// so a failing permission call leaves the task incomplete instead of surfacing an error.
        /// </summary>
        private async void AllowLocationCallback()
        {
            try
            {
                var hasPermission = await CheckExistingPermission();
                if (!hasPermission)
                    hasPermission = await RequestPermission();

                if (hasPermission)
                    _source.TrySetResult(true);
                else
                    _source.TrySetResult(false);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        public async Task<bool> CheckExistingPermission()
        {
            var permGeo = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.LocationWhenInUse);
            return permGeo == PermissionStatus.Granted;
        }

        private async Task<bool> RequestPermission()
        {
            // The static flag is true only while the system request is being awaited.
            LocationPermissionFlow.IsPermissionAlertShown = true;

            var requestedPermissions = await CrossPermissions.Current.RequestPermissionsAsync(Permission.LocationWhenInUse);

            LocationPermissionFlow.IsPermissionAlertShown = false;

            // If the returned dictionary has no entry for the permission, the result counts as
            // denied.
            return requestedPermissions.TryGetValue(Permission.LocationWhenInUse, out var status)
                && status == PermissionStatus.Granted;
        }

        public void ShowSpinner(bool showSpinner)
        {
            // The text is emptied while busy so that only the activity indicator shows.
            ButtonText = showSpinner ? "" : Strings.EnableLocationButton;
            IsActivityIndicatorVisible = showSpinner;
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, for example ButtonText, so the
        /// setters pass no string.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
