using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The splash shown at the very first launch: sign up, log in, skip (into the sportsbook, or
    /// the casino where the casino leads), the terms and the help hotline. Skipping, or a
    /// finished sign-in, closes the splash and raises Dismissed.
    /// </summary>
    public class FirstLaunchSplashPageViewModel : BaseViewModel
    {
        private readonly IUserSessionModule _userSessionModule;
        private readonly INavigationContext _navigationContext;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private bool _isActivityIndicatorVisible;

        public event EventHandler Dismissed;

        public FirstLaunchSplashPageViewModel(IUserSessionModule userSessionModule, INavigationContext navigationContext, IGamingNetworkEngine gamingNetworkEngine, string promoText = "")
        {
            _userSessionModule = userSessionModule;
            _navigationContext = navigationContext;
            _gamingNetworkEngine = gamingNetworkEngine;
            PromoText = promoText;
            LoginCommand = new Command(async () => await SignInAsync(false));
            RegisterCommand = new Command(async () => await SignInAsync(true));
            SkipCommand = new Command(async () => await DismissAsync());
            ShowTermsCommand = new Command(async () => await _navigationContext.PushAsync(new ContentPage
            {
                Title = Strings.TermsOfUsePageTitle,
                Content = new WebView { Source = new Uri(_gamingNetworkEngine.SportsbookBase.BaseUri, "help/terms").ToString() }
            }));
        }

        public string LaunchBackground => "launch_background";
        public string LaunchLogo => "launch_logo";
        public string PromoText { get; }
        public string HotlineText => Strings.DefaultHotlineText;
        public bool IsCasinoSkipButtonVisible => FeatureManager.IsCasinoEnabled() && FeatureManager.IsCasinoInBottomNavEnabled();
        public bool IsUIAutomationMode => App.UITesting;
        public string UIAutomationText => App.UITesting ? "UI automation" : "";

        public bool IsActivityIndicatorVisible
        {
            get => _isActivityIndicatorVisible;
            private set => SetProperty(ref _isActivityIndicatorVisible, value);
        }

        public ICommand LoginCommand { get; }
        public ICommand RegisterCommand { get; }
        public ICommand SkipCommand { get; }
        public ICommand ShowTermsCommand { get; }

        private async Task SignInAsync(bool signUp)
        {
            IsActivityIndicatorVisible = true;
            try
            {
                if (await _userSessionModule.AttemptLogin((App)Application.Current, signUp ? "FirstLaunchSignUp" : "FirstLaunchLogin", signUp))
                {
                    await DismissAsync();
                }
            }
            finally
            {
                IsActivityIndicatorVisible = false;
            }
        }

        private async Task DismissAsync()
        {
            if (_navigationContext.ModalStack.Count > 0)
            {
                await _navigationContext.PopModalAsync();
            }
            Dismissed?.Invoke(this, EventArgs.Empty);
        }
    }
}
