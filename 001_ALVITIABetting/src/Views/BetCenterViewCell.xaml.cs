/*
 * Plays an entry animation for a bet centre cell and keeps its background colour in step with the
 * app theme. InitializeCell loads the XAML and, when the light-mode feature is on, subscribes the
 * cell to "ColorChange" messages. OnAppearing picks one of two paths: a first appearance, flagged
 * by the view model's IsBeingAdded, fades the content in and animates the background. Any other
 * appearance, including one replayed by a colour change, just sets the bright background from
 * application resources.
 */
using System;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Utilities;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.ViewExtensions;

namespace ALVITIA.Betting.Views
{
    public partial class BetCenterViewCell : BetViewCell
    {
        public BetCenterViewCell()
        {
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
            // The unsubscribe comes before the feature check, so a subscription left from an
            // earlier call is dropped even when light mode is now off.
            SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
            if (BettingApp.Instance?.IsLightModeFeatureEnabled.Invoke() == true)
            {
                SafeMessagingCenter.Subscribe<object>(this,
                    "ColorChange", (obj) => OnColorChange(obj),
                null);
            }
        }

        protected override void SetupCell(bool isRecycled)
        {

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The flag is cleared at once, so the entry animation plays only on the first
            // appearance after the item is added.
            if (BindingContext is BetCenterViewModel itemViewModel && itemViewModel.IsBeingAdded)
            {
                itemViewModel.IsBeingAdded = false;

                if (centerView == null || background == null)
                {
                    return;
                }

                centerView.Opacity = 0;

                //Android (Xamarin) doesn't support Color Animations for border colors
                if (Device.RuntimePlatform != Device.Android)
                {
                    // Animates from the dark resource colour to the bright one over a length of
                    // 120, writing each step into background.BackgroundColor.
                    background.ColorTo(GetDarkBackgroundColor(), GetBrightBackgroundColor(), c => background.BackgroundColor = c, 120, easing: Easing.SpringOut);
                }

                centerView.FadeTo(1, 325, Easing.CubicOut);
            }
            else
            {
                //Android (Xamarin) doesn't support Color Animations for border colors
                if (Device.RuntimePlatform != Device.Android)
                {
                    // This path colours View rather than the background element used by the
                    // animated path.
                    View.BackgroundColor = GetBrightBackgroundColor();
                }
            }
        }

        private Color GetBrightBackgroundColor()
        {
            // The ResourceDictionary indexer throws if the key is absent, and the cast throws if
            // the stored value is not a Color.
            return (Color)Application.Current.Resources["MYBETS_BRIGHT_BG"];
        }

        private Color GetDarkBackgroundColor()
        {
            return (Color)Application.Current.Resources["MYBETS_DARK_BG"];
        }
        private void OnColorChange(object obj)
        {
            // Replays OnAppearing; with IsBeingAdded already false, this takes the else branch and
            // reapplies the bright colour from the current resources.
            OnAppearing();
        }
    }
}
