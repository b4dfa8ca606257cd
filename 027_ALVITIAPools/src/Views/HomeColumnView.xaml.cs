/*
 * Grid view that reports each tap to a tracker and, on a "ColorChange" message, reloads its
 * background colour from application resources.
 */
using System;
using static ALVITIA.Gaming.App;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeColumnView : Grid
    {
        public HomeColumnView()
        {
            InitializeComponent();

            TapRecognizer.Tapped += (sender, e) =>
            {
                DependencyLocator.Get<IXamarinTracker>().TrackCustomTapEvent(this, null);
            };

            // Only messages sent with sender type object and this key reach SwitchColorMode.
            MessagingCenter.Subscribe<object>(this, "ColorChange", SwitchColorMode);
        }

        void SwitchColorMode(object obj)
        {
            // The key must exist and hold a Color, or the lookup or cast throws.
            this.BackgroundColor = (Color)Application.Current.Resources["POOL_SECONDARY_BG"];
        }
    }
}
