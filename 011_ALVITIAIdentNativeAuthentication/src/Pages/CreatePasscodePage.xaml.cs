/*
 * Code-behind for the passcode creation screen. It passes its two entry fields to
 * CreatePasscodePageViewModel and makes that object the binding context. On the view side, it
 * refocuses input on taps and whenever the page appears, shakes the circles through a command
 * handed to the view model and sends a messaging-center notice when the page disappears. Start
 * simply awaits the view model's Start and returns its result.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using ALVITIA.Inf.Native.CommonViews;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Ident.Native.Authentication.Misc;
using ALVITIA.Ident.Native.Authentication.Utilities;
using ALVITIA.Ident.Native.Authentication.ViewModels;
using ALVITIA.Gaming.ProductConfig;

namespace ALVITIA.Ident.Native.Authentication.Pages
{
    public partial class CreatePasscodePage : ContentPage
    {
        /// <summary>
        /// Guards ShakeCircles so overlapping calls do not stack animations.
        /// </summary>
        bool _animating;
        CreatePasscodePageViewModel _createPasswordViewModel;

        public CreatePasscodePage(IEasyLoginModule easyLoginModule)
        {
            InitializeComponent();
            _createPasswordViewModel = new CreatePasscodePageViewModel(createEntry, confirmEntry, easyLoginModule);
            BindingContext = _createPasswordViewModel;
            // The view model gets a command whose execution shakes the circles.
            _createPasswordViewModel.ReentryFailed = new Command(() => { ShakeCircles(); });
            Layout.GestureRecognizers.Add(new TapGestureRecognizer((obj) => { _createPasswordViewModel.FocusEntry(); }));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as CreatePasscodePageViewModel).FocusEntry();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Sent with the page as sender, so listeners can react to the page leaving.
            SafeMessagingCenter.Send(this, DKIdentNativeAuthMessagingCenterKeys.CreatePassCodePageDisappearing.ToString());
        }

        public async Task<bool> Start()
        {
            return await _createPasswordViewModel.Start();
        }

        public async void ShakeCircles()
        {
            if (_animating) return;
            _animating = true;
            // Six 50 ms moves of shrinking width (15, 10 and 5 units each way) take about 300 ms,
            // and then X is reset to 0.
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
        /// Back runs the view model's cancel command and returns true, so the platform does not pop
        /// the page itself.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            (BindingContext as CreatePasscodePageViewModel).CancelCommand.Execute(new object());
            return true;
        }
    }
}
