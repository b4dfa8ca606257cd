/*
 * Waits for the user to come back from the device's location settings. GoToSettings opens those
 * settings, and the next app-resume message completes the task from Start and unsubscribes.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Ident.Location.ViewModels
{
    public class HighAccuracyPageViewModel
    {
        private TaskCompletionSource<bool> _source;

        public ICommand GoToSettings { get; }

        public HighAccuracyPageViewModel(IGoToSettingsHelper goToSettingsHelper)
        {
            GoToSettings = new Command(() =>
            {
                goToSettingsHelper.GoToGeneralLocationSettings();
            });

            SafeMessagingCenter.Subscribe<Application>(this, MessagingCenterKeys.OnAppResume.ToString(), PageAppeared);
        }

        public Task Start()
        {
            // A new source is made on each call, so PageAppeared completes whichever task Start
            // handed out last.
            _source = new TaskCompletionSource<bool>();
            return _source.Task;
        }

        internal void PageAppeared(object sender)
        {
            // Completes on any resume without checking the location settings, then stops listening
            // so only the first resume counts.
            _source.TrySetResult(true);
            UnsubscribeToMessagingCenter();
        }

        internal void UnsubscribeToMessagingCenter()
        {
            SafeMessagingCenter.Unsubscribe<Application>(this, MessagingCenterKeys.OnAppResume.ToString());
        }
    }
}
