/*
 * Drives a storybook page for the app header. Tapping the location check cycles through a fixed
 * sequence of location statuses, the log-in button toggles the header's logged-in flag, and a
 * stepper sets the notification bell count.
 */
using System.Collections.Generic;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    public partial class PrimaryAppHeaderPage : ALVITIA.Native.Arena.ContentPage
    {
        /// <summary>
        /// Counts taps and never resets; it is used only modulo the status list length.
        /// </summary>
        private int _counter;

        /// <summary>
        /// Six entries, with Blocked, Restricted and Error each appearing twice in a set order.
        /// </summary>
        private List<LocationCheck.LocationStatusEnum> _locationStatuses = new List<LocationCheck.LocationStatusEnum>
        {
            LocationCheck.LocationStatusEnum.Blocked, LocationCheck.LocationStatusEnum.Restricted, LocationCheck.LocationStatusEnum.Blocked,
            LocationCheck.LocationStatusEnum.Error, LocationCheck.LocationStatusEnum.Restricted, LocationCheck.LocationStatusEnum.Error
        };

        public PrimaryAppHeaderPage()
        {
            InitializeComponent();

            locationCheck.TapCommand = new Command(() =>
                                                   {
                                                       // The index is taken before the increment. The first
                                                       // tap shows Blocked, the second Restricted, and the
                                                       // seventh wraps back to Blocked.
                                                       locationCheck.LocationStatus = _locationStatuses[_counter % _locationStatuses.Count];
                                                       _counter++;
                                                   });

            logInButton.Command = new Command(() =>
                                              {
                                                  locationCheck.IsLoggedIn = !locationCheck.IsLoggedIn;
                                              });
        }

        public void Stepper_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            notificationBell.ShouldAnimateChanges = true;
            // The flag is set first, so it is already true when the count changes. The cast
            // truncates the stepper's double value, for example 3.0 gives 3.
            notificationBell.NotificationCount    = (int)e.NewValue;
        }
    }
}
