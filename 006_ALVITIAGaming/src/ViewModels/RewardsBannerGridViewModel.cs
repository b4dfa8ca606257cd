/*
 * Drives the crowns rewards banner, whose look and call to action depend on whether the user is
 * logged in. UpdateCell sets the whole visual state at once, and it is called from the constructor
 * and may be called again later when the login state or balance changes. Every bindable setter
 * ignores an unchanged value and raises its change notification on the main thread, so the setters
 * can be called from background threads. Logged in, the button opens the crowns redemption web
 * view through the coordinator. Logged out, it starts a login.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Gaming.Coordinators;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Ident.Location.Interfaces;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class RewardsBannerGridViewModel : GamingBaseViewModel
    {
        /// <summary>
        /// The network engine is checked for null and stored but not used anywhere in this class.
        /// </summary>
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IGamingNavigationContext _navigationContext;
        /// <summary>
        /// The navigation context and geolocation module are handed on to the web view helper when
        /// the redemption page is shown.
        /// </summary>
        private readonly IGeoLocationModule _geoLocationModule;
        private readonly ICrownsCoordinator _crownsCoordinator;

        bool _isGridEnabled { get; set; }
        /// <summary>
        /// Each bindable property follows the same pattern: return on an equal value, store it,
        /// then marshal the notification to the main thread. Only the notification is marshalled;
        /// the value is stored on the calling thread.
        /// </summary>
        public bool IsGridEnabled
        {
            get => _isGridEnabled;
            set
            {
                if (value == _isGridEnabled)
                {
                    return;
                }

                _isGridEnabled = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(IsGridEnabled));
                });
            }
        }

        string _subText { get; set; }

        public string SubText
        {
            get => _subText;
            set
            {
                if (value == _subText)
                {
                    return;
                }
                _subText = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(SubText));
                });
            }
        }

        string _titleFontFamily { get; set; }

        public string TitleFontFamily
        {
            get => _titleFontFamily;
            set
            {
                if (value == _titleFontFamily)
                {
                    return;
                }
                _titleFontFamily = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(TitleFontFamily));
                });
            }
        }

        Color _titleTextColor { get; set; }

        public Color TitleTextColor
        {
            get => _titleTextColor;
            set
            {
                if (value == _titleTextColor)
                {
                    return;
                }
                _titleTextColor = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(TitleTextColor));
                });
            }
        }

        Color _descriptionTextColor { get; set; }

        public Color DescriptionTextColor
        {
            get => _descriptionTextColor;
            set
            {
                if (value == _descriptionTextColor)
                {
                    return;
                }
                _descriptionTextColor = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(DescriptionTextColor));
                });
            }
        }


        int _titleFontSize { get; set; }
        public int TitleFontSize
        {
            get => _titleFontSize;
            set
            {
                if (value == _titleFontSize)
                {
                    return;
                }
                _titleFontSize = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(TitleFontSize));
                });
            }
        }

        int _crownsImageSize { get; set; }
        public int CrownsImageSize
        {
            get => _crownsImageSize;
            set
            {
                if (value == _crownsImageSize)
                {
                    return;
                }
                _crownsImageSize = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(CrownsImageSize));
                });
            }
        }

        Command _ctaCommand { get; set; }

        public Command CTACommand
        {
            get => _ctaCommand;
            set
            {
                if (value == _ctaCommand)
                {
                    return;
                }
                _ctaCommand = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(CTACommand));
                });
            }
        }

        /// <summary>
        /// The tracking attributes are on the private backing members, not on the public
        /// properties, so event tracking reports those members under the names given.
        /// </summary>
        [TrackProperty("CTAText")]
        string _ctaText { get; set; }

        public string CTAText
        {
            get => _ctaText; set
            {
                if (value == _ctaText)
                {
                    return;
                }
                _ctaText = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(CTAText));
                });
            }
        }

        [TrackProperty("Title")]
        string _title { get; set; }

        public string Title
        {
            get => _title;
            set
            {
                if (value == _title)
                {
                    return;
                }
                _title = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(Title));
                });
            }
        }

        [TrackProperty("Description")]
        string _description { get; set; }

        public string Description
        {
            get => _description;
            set
            {
                if (value == _description)
                {
                    return;
                }
                _description = value;

                Device.BeginInvokeOnMainThread(() =>
                {
                    OnPropertyChanged(nameof(Description));
                });
            }
        }

        /// <summary>
        /// Set only in the constructor and raises no change notification, so a later change would
        /// not reach a binding.
        /// </summary>
        public Thickness Padding { get; set; }

        /// <summary>
        /// These defaults are read once per instance, when it is created, from the localized
        /// strings and the brand configuration.
        /// </summary>
        string DefaultDescription = Strings.CrownsBannerDefaultDescription;
        string DefaultSubText = BrandConfigUtility.GetRewardsPageCrownsSubtext();

        string LoggedInCtaText = Strings.CrownsBannerLoggedInCta;
        string LoggedOutCtaTet = Strings.CrownsBannerLoggedOutCta;

        /// <summary>
        /// Padding defaults to 30 horizontal and 16 vertical. Each dependency must be non-null or
        /// an ArgumentNullException is thrown. UpdateCell runs last so the first visual state is in
        /// place before the view binds.
        /// </summary>
        public RewardsBannerGridViewModel(bool isVisible, bool isLoggedIn, string crownsBalance, IGamingNetworkEngine gamingNetworkEngine, IGamingNavigationContext navigationContext, IGeoLocationModule geoLocationModule, ICrownsCoordinator crownsCoordinator, Thickness? padding = null)
        {
            Padding = padding ?? new Thickness(30, 16, 30, 16);

            IsGridEnabled = isVisible;
            _gamingNetworkEngine = gamingNetworkEngine ?? throw new ArgumentNullException(nameof(gamingNetworkEngine));
            _navigationContext = navigationContext ?? throw new ArgumentNullException(nameof(navigationContext));
            _geoLocationModule = geoLocationModule ?? throw new ArgumentNullException(nameof(geoLocationModule));
            _crownsCoordinator = crownsCoordinator ?? throw new ArgumentNullException(nameof(crownsCoordinator));

            UpdateCell(isLoggedIn, crownsBalance);
        }

        /// <summary>
        /// Same as the main constructor with the grid enabled and the default padding.
        /// </summary>
        public RewardsBannerGridViewModel(bool isLoggedIn, string crownsBalance, IGamingNetworkEngine gamingNetworkEngine, IGamingNavigationContext navigationContext, IGeoLocationModule geoLocationModule, ICrownsCoordinator crownsCoordinator)
        : this(true, isLoggedIn, crownsBalance, gamingNetworkEngine, navigationContext, geoLocationModule, crownsCoordinator)
        {

        }

        /// <summary>
        /// Logged in, the balance is the large yellow title, with the default description and sub
        /// text below it. Logged out, the title shrinks from 24 to 13 points, the default
        /// description moves up to the title and the sub text to the description, and SubText is
        /// emptied. A new Command is built on every call, so CTACommand always counts as changed
        /// and always notifies.
        /// </summary>
        public void UpdateCell(bool isLoggedIn, string crownsBalance)
        {
            if (isLoggedIn)
            {
                CrownsImageSize = 16;
                TitleFontSize = 24;
                TitleFontFamily = "SairaSemiCondensed700";
                TitleTextColor = (Color)Application.Current.Resources["YELLOW_FB"];
                DescriptionTextColor = (Color)Application.Current.Resources["PRIMARY_TXT"];
                Title = crownsBalance;
                Description = DefaultDescription;
                SubText = DefaultSubText;

                CTAText = LoggedInCtaText;
                // The coordinator is given a callback that opens the page; the callback ignores
                // its third argument and passes the rest on to ShowWebViewAsync.
                CTACommand = new Command(async obj => await _crownsCoordinator.LaunchCrownsRedemptionWebViewPageViaFuncAsync(async (uri, title, b, closeWebViewHandler, dismissOnLogout, closeWebViewActionName) =>
                {
                    await ShowWebViewAsync(uri, title, closeWebViewHandler, dismissOnLogout, closeWebViewActionName);
                }));
            }
            else
            {
                CrownsImageSize = 12;
                TitleFontSize = 13;
                TitleTextColor = (Color)Application.Current.Resources["PRIMARY_TXT"];
                TitleFontFamily = "Heavy";
                DescriptionTextColor = (Color)Application.Current.Resources["SECONDARY_TXT"];
                Title = DefaultDescription;
                Description = DefaultSubText;
                SubText = "";

                CTAText = LoggedOutCtaTet;
                // The session module is looked up through the dependency locator when the button
                // is tapped, with "LoginButtonFlow" as the flow name.
                CTACommand = new Command(
                    obj => App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin((App)Xamarin.Forms.Application.Current, "LoginButtonFlow", false));
            }
        }

        /// <summary>
        /// Builds a web view page helper from the stored navigation context and geolocation module,
        /// passing the caller's close handler, logout-dismiss flag and close action name through.
        /// The task returned by Show is passed back to the caller.
        /// </summary>
        private Task ShowWebViewAsync(Uri uri,
            string title,
            EventHandler closeWebviewHandler = null,
            bool dismissOnLogout = false,
            string closeWebViewActionName = null)
        {
            var helper = new WebviewPageHelper(uri, title, true, _navigationContext, _geoLocationModule, dismissOnLogout, false, closeWebviewHandler, false, closeWebViewActionName: closeWebViewActionName);
            return helper.Show(false);
        }
    }
}
