/*
 * Code-behind for passcode entry that keeps the passcode field focused and shows failure feedback.
 * After a 300 ms delay on the main thread, it focuses the entry and, on Android only, first
 * rebuilds the grid rows. It refocuses when the page appears and unfocuses when it disappears.
 * When the binding context is set, the page gives the EnterPasscodeViewModel a command that
 * removes the notification view, moves the header and shakes the circles.
 */
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.ViewModels;
using ALVITIA.Inf.Native.CommonViews;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.Pages
{
    public partial class EnterPasscodePage : ContentPage
    {
        bool _animating;

        public EnterPasscodePage()
        {
            InitializeComponent();

            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(300);
                // On Android the grid gets a star row and a zero-height row, so anything placed in
                // the second row takes no space.
                if (Device.RuntimePlatform == Device.Android)
                {
                    mainGrid.RowDefinitions.Clear();
                    mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                    mainGrid.RowDefinitions.Add(new RowDefinition { Height = 0 });
                }
                passcodeEntry.Focus();
            });
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Called directly with null arguments, which the method ignores.
            KeepEntryFocussed(null, null);
        }

        void KeepEntryFocussed(object sender, System.EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                passcodeEntry.Focus();
            });
        }

        /// <summary>
        /// BindingContext must be an EnterPasscodeViewModel; otherwise the as-cast gives null and
        /// the assignment throws.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            (BindingContext as EnterPasscodeViewModel).ShowErrorAnimation = new Command(() =>
            {
                // Removing notifView again after a previous error has no effect, so repeated
                // errors only repeat the margin change and the shake.
                contentGrid.Children.Remove(notifView);
                header.Margin = new Thickness(10, 15, 10, 0);
                ShakeCircles();
            });
            base.OnBindingContextChanged();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            Device.BeginInvokeOnMainThread(() =>
            {
                passcodeEntry.Unfocus();
            });
        }

        /// <summary>
        /// Same guarded shake as on the creation page: six 50 ms moves of 15, 10 and 5 units, then
        /// X returns to 0.
        /// </summary>
        public async void ShakeCircles()
        {
            if (_animating) return;
            _animating = true;
            uint timeout = 50;
            await Circles.TranslateTo(-15, 0, timeout);
            await Circles.TranslateTo(15, 0, timeout);
            await Circles.TranslateTo(-10, 0, timeout);
            await Circles.TranslateTo(10, 0, timeout);
            await Circles.TranslateTo(-5, 0, timeout);
            await Circles.TranslateTo(5, 0, timeout);
            Circles.TranslationX = 0;
            _animating = false;
        }

        /// <summary>
        /// Back runs LoginWithCreds instead of closing the page; returning true stops the default
        /// back action.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            (BindingContext as EnterPasscodeViewModel).LoginWithCreds.Execute(new object());
            return true;
        }
    }
}
