using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Pages;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The app header over a page: on a tab's root page the account avatar, the notification bell
    /// and the brand logo (tapping it raises LogoButtonTapped); on a pushed page a back button and
    /// the page's title. The balance and the bell are the app-wide view models it is handed.
    /// </summary>
    public class CustomToolbarViewModel : BaseViewModel
    {
        private readonly Page _page;
        private string _centerLogoImage = "";
        protected readonly bool _isOnCasinoTab;

        public event EventHandler NavigateBackEvent;
        public event EventHandler LogoButtonTapped;

        public CustomToolbarViewModel(AccountBalanceViewModel accountBalanceViewModel, NotificationBellViewModel notificationBellViewModel, Page page)
        {
            AccountBalanceVM = accountBalanceViewModel;
            NotificationBellVM = notificationBellViewModel;
            _page = page;
            _isOnCasinoTab = page is CasinoPage;

            IsRootPage = page?.Parent is not NavigationPage navigationPage
                || navigationPage.RootPage == page
                || navigationPage.Navigation.NavigationStack.FirstOrDefault() == page;

            OnBackButtonTapped = new Command(async () =>
            {
                NavigateBackEvent?.Invoke(this, EventArgs.Empty);
                if (_page?.Navigation?.NavigationStack.Count > 1)
                {
                    await _page.Navigation.PopAsync();
                }
            });
            TrackLogoClick = new Command(() =>
            {
                App.DependencyLocator?.Get<IXamarinTracker>()?.TrackEvent("HeaderLogoClicked", new Dictionary<string, object>
                {
                    ["Page"] = _page?.GetType().Name ?? ""
                });
                OnLogoButtonTapped();
            });

            SetCenterLogoImage();
        }

        public AccountBalanceViewModel AccountBalanceVM { get; }

        public NotificationBellViewModel NotificationBellVM { get; }

        public bool IsRootPage { get; }

        public bool IsAccountButtonVisible => IsRootPage;

        public bool IsNotificationBellVisible => IsRootPage && NotificationBellVM != null;

        public bool IsBackButtonVisible => !IsRootPage;

        public bool IsTitleVisible => !IsRootPage && !string.IsNullOrWhiteSpace(PageTitle);

        public bool IsLeagueSelectionVisible => _page is LeagueSelectionPage;

        public string PageTitle => _page?.Title;

        public Command OnBackButtonTapped { get; }

        public Command TrackLogoClick { get; }

        public string CenterLogoImage
        {
            get => _centerLogoImage;
            set => SetProperty(ref _centerLogoImage, value);
        }

        /// <summary>
        /// The brand's logo: the casino's on the casino tab, else the sportsbook's.
        /// </summary>
        protected virtual void SetCenterLogoImage()
        {
            CenterLogoImage = _isOnCasinoTab ? "CasinoPartnerIcon.png" : "SportsbookPartnerIcon.png";
        }

        protected virtual void OnLogoButtonTapped()
        {
            LogoButtonTapped?.Invoke(this, EventArgs.Empty);
        }
    }
}
