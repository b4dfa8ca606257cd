/*
 * Hosts the my-bets view, a tab bar built from the MainTab values and, when a social view factory
 * is supplied, a social view placed in SocialContent. The social view is created each time the
 * binding context changes and the social integration flag is on, and it is later asked for
 * callbacks and betting-group deeplinks that switch the view model to the BettingGroups tab. Page
 * lifecycle calls are forwarded to MyBetsViewV2. While the page is shown it subscribes to the
 * WebSocket notification service from the dependency locator, and it unsubscribes when the page
 * disappears. Each socket event tints the current navigation bar for about a second.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Foundation;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Google.Apis.Util;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyBetsPageV2 : BaseContentPage, IMyBetsSocialView
    {
        private static readonly Inf.Native.Logger.ILogger Log = Inf.Native.Logger.LogManager.GetLogger("MyBetsPageV2");

        /// <summary>
        /// Null when the parameterless constructor is used; SetupSocial then creates nothing,
        /// SocialView stays null and the social methods below do nothing.
        /// </summary>
        private readonly ISocialViewFactory _socialViewFactory;
        private ISocialView SocialView { get; set; }
        /// <summary>
        /// Casts on every read, so it is null when there is no binding context and throws
        /// InvalidCastException if the context does not implement IMyBetsViewModel.
        /// </summary>
        private IMyBetsViewModel _myBetsViewModel => (IMyBetsViewModel) BindingContext;

        public MyBetsPageV2() : this(null) { }

        public MyBetsPageV2(ISocialViewFactory socialViewFactory)
        {
            _socialViewFactory = socialViewFactory;

            InitializeComponent();
            // Must follow InitializeComponent, which creates the TabController element this fills.
            InitializeTabBar();
        }

        /// <summary>
        /// A later location change is pushed into an existing social view; the value at setup time
        /// is passed to the factory in SetupSocial.
        /// </summary>
        public static readonly BindableProperty SocialViewLocationProperty = BindableProperty.Create(
            propertyName: nameof(SocialViewLocation),
            returnType: typeof(string),
            declaringType: typeof(MyBetsPageV2),
            defaultValue: string.Empty,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var page = ((MyBetsPageV2) bindable);
                if (newValue is string locationString)
                {
                    page.SocialView?.UpdateLocation(locationString);
                }
            });

        public string SocialViewLocation
        {
            get => (string) GetValue(SocialViewLocationProperty);
            set => SetValue(SocialViewLocationProperty, value);
        }

        public void Appear()
        {
            MyBetsViewV2.Appear();
            // Also called from OnAppearing; InitWebSocketNotification detaches first, so calling
            // it twice leaves one set of handlers.
            InitWebSocketNotification();
        }

        public void ScrollToTop()
        {
            MyBetsViewV2.ScrollToTop();
        }

        public void UpdateSocialDelayedUrl()
        {
            Log.Info("Update social delayed url");
            if (FeatureManager.IsSocialDeeplinkToMybetsEnabled() &&
                SocialView != null)
            {
                SocialView.UpdateDelayUrl();
                // Switching the tab here relies on the view model reacting to MainTab.
                _myBetsViewModel.MainTab = MainTab.BettingGroups;
            }
        }

        public void CheckForSocialProcessing()
        {
            // Callbacks are checked whenever a social view exists, regardless of the deeplink
            // flag.
            if (SocialView != null)
            {
                SocialView.CheckForCallbacks();
            }

            // Short-circuiting means the deeplink check only runs when the flag is on and a social
            // view exists.
            if (FeatureManager.IsSocialDeeplinkToMybetsEnabled() &&
                SocialView != null &&
                SocialView.CheckForBettingGroupDeeplink())
            {
                _myBetsViewModel.MainTab = MainTab.BettingGroups;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            CheckForSocialProcessing();
            MyBetsViewV2.OnAppearing();
            
            InitWebSocketNotification();

            // Load time is tracked under the runtime type name, so a subclass would report under
            // its own name.
            PageLoadTimeTracker.StopTrackingLoadTime(GetType().Name);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MyBetsViewV2.OnDisappearing();
            // Unsubscribing stops bar colour changes while this page is hidden.
            ReleaseWebSocketNotification();
        }

        private void ReleaseWebSocketNotification()
        {
            try
            {
                var webSocketNotificationService = NativeApp.Instance.DependencyLocator.Get<IShelbyWebSocketNotificationService>();
                if (webSocketNotificationService != null)
                {
                    DetachWebSocketNotification(webSocketNotificationService);
                }
            }
            catch (Exception e)
            {
                // Failures are written to the console and swallowed, so disappearing never throws
                // from here.
                Console.WriteLine($"Could not release WebSocket notifications - {e.Message}");
            }
        }

        private void DetachWebSocketNotification(IShelbyWebSocketNotificationService webSocketNotificationService)
        {
            webSocketNotificationService.Connected -= Connected;
            webSocketNotificationService.Disconnected -= Disconnected;
            webSocketNotificationService.MessageSent -= MessageSent;
            webSocketNotificationService.MessageReceived -= MessageReceived;
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            MyBetsViewV2.ParentSet();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Each new binding context builds a fresh social view and replaces the previous
            // content.
            SetupSocial();
        }

        private void InitializeTabBar()
        {
            var indicators = new System.Collections.Generic.List<IIconTabViewModel>();

            // Enum.GetValues yields the values ordered by their underlying number; a value of 2
            // gets TabId "2", and only BettingGroups is marked new.
            foreach (MainTab value in Enum.GetValues(typeof(MainTab)))
            {
                indicators.Add(
                    new IndicatorTabViewModel()
                    {
                        Name = value.GetEnumStringValue(),
                        TabId = ((int)value).ToString(),
                        IsNew = value == MainTab.BettingGroups
                    }
                );
            }

            TabController.TabsItemsSource = indicators;
        }

        private void SetupSocial()
        {
            if (BindingContext != null &&
                FeatureManager.IsMyBetsSocialIntegrationEnabled())
            {
                Log.Info("Setup social");
                if (_socialViewFactory != null)
                {
                    var isSocialDeeplinkToMybetsEnabled = FeatureManager.IsMyBetsSocialIntegrationEnabled() &&
                                                          FeatureManager.IsSocialDeeplinkToMybetsEnabled();
                    // The deeplink argument combines both flags; login requests from the social
                    // view come back through OnLoginEvent.
                    SocialView = _socialViewFactory.GetSocialView(SocialViewLocation, OnLoginEvent, null, isSocialDeeplinkToMybetsEnabled, null);
                    SocialContent.Content = SocialView.View;
                }
            }
        }

        private void OnLoginEvent(object sender, EventArgs e)
        {
            // The login command runs only when it reports it can execute with a null parameter.
            if (_myBetsViewModel != null &&
                _myBetsViewModel.SocialViewModel.LoginCommand.CanExecute(null))
            {
                _myBetsViewModel.SocialViewModel.LoginCommand.Execute(null);
            }
        }

        private void InitWebSocketNotification()
        {
            try
            {
                var webSocketNotificationService = NativeApp.Instance.DependencyLocator.Get<IShelbyWebSocketNotificationService>();
            
                if (webSocketNotificationService != null)
                {
                    // Detaching first keeps handlers from being attached twice, which would fire
                    // each colour change twice per event.
                    DetachWebSocketNotification(webSocketNotificationService);

                    // When tracking is off, the handlers stay detached after the call above.
                    if (webSocketNotificationService.IsTrackingEnabled())
                    {
                        webSocketNotificationService.Connected += Connected;
                        webSocketNotificationService.Disconnected += Disconnected;
                        webSocketNotificationService.MessageSent += MessageSent;
                        webSocketNotificationService.MessageReceived += MessageReceived;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine($"Could not init WebSocket notifications - {e.Message}");
            }
        }

        private void Connected()
        {
            // The bar colour per event: green connected, red disconnected, blue sent, fuchsia
            // received.
            ChangeMyBetsBarColor(Color.LawnGreen);
        }

        private void Disconnected()
        {
            ChangeMyBetsBarColor(Color.Red);
        }
        private void MessageSent()
        {
            ChangeMyBetsBarColor(Color.Blue);
        }
        private void MessageReceived()
        {
            ChangeMyBetsBarColor(Color.Fuchsia);
        }

        /// <summary>
        /// If Connected sets green and Disconnected sets red within the second, the first call sees
        /// red and leaves it, and the second call clears it a second after its own start.
        /// </summary>
        private async void ChangeMyBetsBarColor(Color color)
        {
            var currentNavigationPage = GetCurrentNavigationPage();
            if (currentNavigationPage == null)
            {
                return;
            }
            // The bar colour is set on the main thread because socket events may arrive on other
            // threads.
            await Device.InvokeOnMainThreadAsync(() => currentNavigationPage.BarBackgroundColor = color);
            await Task.Delay(1000);
            await Device.InvokeOnMainThreadAsync(() =>
            {
                // Only reset when no later event has changed the colour in the meantime.
                if (currentNavigationPage.BarBackgroundColor == color)
                {
                    currentNavigationPage.BarBackgroundColor = Color.Transparent;
                }
            });
        }

        /// <summary>
        /// Starts from the current page of a root NavigationPage, otherwise from the root page
        /// itself.
        /// </summary>
        private static NavigationPage GetCurrentNavigationPage()
        {
            switch (Application.Current.MainPage)
            {
                case NavigationPage navigationPage:
                    return GetCurrentNavigationPage(navigationPage.CurrentPage);
                default:
                    return GetCurrentNavigationPage(Application.Current.MainPage);
            }
        }

        /// <summary>
        /// Returns a bar only when the page is a TabbedPage whose selected tab is a NavigationPage;
        /// any other layout gives null and no colour change.
        /// </summary>
        private static NavigationPage GetCurrentNavigationPage(Page page)
        {
            switch (page)
            {
                case TabbedPage tabbedPage when tabbedPage.CurrentPage is NavigationPage navigationPage:
                    return navigationPage;
            }

            return null;
        }
    }
}
