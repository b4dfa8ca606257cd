/*
 * Hosts the my-bets view and, when feature flags allow, an embedded social view built by an
 * injected factory. The social view is created whenever the binding context changes to a non-null
 * value. It is placed in SocialContent and kept in a property, so that later location changes,
 * appearance checks and delayed-URL updates can reach it. Appearance and disappearance are
 * forwarded to MyBetsView, and social deeplink results switch the view model's main tab to
 * BettingGroups.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using Google.Apis.Util;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Native.MyBetsV2.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NativeMyBetsPage : IMyBetsSocialView
    {
        private static readonly ILogger Log = LogManager.GetLogger("MyBetsPageV2");

        /// <summary>
        /// The callback forwards each new string location to the current social view; before that
        /// view exists the value is only stored, and SetupSocial later passes it to the factory.
        /// </summary>
        public static readonly BindableProperty SocialViewLocationProperty =
            BindableProperty.Create(nameof(SocialViewLocation), typeof(string), typeof(NativeMyBetsPage),
                                    string.Empty, BindingMode.OneWay, propertyChanged: (bindable, _, newValue) =>
                                    {
                                        var page = (NativeMyBetsPage)bindable;

                                        if (newValue is string location)
                                            page.SocialView?.UpdateLocation(location);
                                    });

        public string SocialViewLocation
        {
            get { return (string)GetValue(SocialViewLocationProperty); }
            set { SetValue(SocialViewLocationProperty, value); }
        }

        /// <summary>
        /// Casts BindingContext on every access, so a null context yields null.
        /// </summary>
        private INativeMyBetsViewModel _myBetsViewModel => (INativeMyBetsViewModel)BindingContext;
        private ISocialView SocialView { get; set; }
        private readonly ISocialViewFactory _socialViewFactory;

        public NativeMyBetsPage(ISocialViewFactory socialViewFactory)
        {
            _socialViewFactory = socialViewFactory;
            InitializeComponent();
            InitializeTabBar();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Social setup waits for this point because SetupSocial returns early without a
            // binding context; each new context replaces SocialView with a fresh one.
            SetupSocial();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            CheckForSocialProcessing();
            MyBetsView.Appear();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MyBetsView.Disappear();
        }

        public void Appear()
        {
            MyBetsView.Appear();
        }

        public void Disappear()
        {
            MyBetsView.Disappear();
        }

        public void UpdateSocialDelayedUrl()
        {
            Log.Info("Update social delayed url");
            if (FeatureManager.IsSocialDeeplinkToMybetsEnabled() && SocialView != null)
            {
                SocialView.UpdateDelayUrl();
                // The tab switches only when the deeplink flag is on and a social view exists.
                _myBetsViewModel.MainTab = MainTab.BettingGroups;
            }
        }

        public void CheckForSocialProcessing()
        {
            // Callbacks are checked whenever a social view exists, regardless of the deeplink
            // flag; the tab switch also needs the flag and a detected betting-group deeplink.
            if (SocialView != null)
                SocialView.CheckForCallbacks();

            if (FeatureManager.IsSocialDeeplinkToMybetsEnabled() && SocialView != null
                && SocialView.CheckForBettingGroupDeeplink())
                _myBetsViewModel.MainTab = MainTab.BettingGroups;
        }

        private void InitializeTabBar()
        {
            var items = new System.Collections.Generic.List<Tabs.IIconTabViewModel>();

            // Adds one tab per MainTab value in enum order; TabId is the numeric value as text, so
            // a member with value 2 gets "2", and only BettingGroups is marked new.
            foreach (MainTab item in Enum.GetValues(typeof(MainTab)))
            {
                items.Add(new Tabs.IndicatorTabViewModel
                {
                    Name = item.GetEnumStringValue(),
                    TabId = ((int)item).ToString(),
                    IsNew = item == MainTab.BettingGroups
                });
            }

            TabController.TabsItemsSource = items;
        }

        private void SetupSocial()
        {
            if (BindingContext is null || !FeatureManager.IsMyBetsSocialIntegrationEnabled()) return;

            Log.Info("Setup social");
            if (_socialViewFactory != null)
            {
                // The integration flag was already checked above, so at this point this equals the
                // deeplink flag alone.
                var linkDelayEnabled = FeatureManager.IsMyBetsSocialIntegrationEnabled() &&
                    FeatureManager.IsSocialDeeplinkToMybetsEnabled();

                SocialView = _socialViewFactory.GetSocialView(SocialViewLocation, OnLoginEvent,
                    null, linkDelayEnabled, null);
                // The new social view replaces whatever SocialContent showed before.
                SocialContent.Content = SocialView.View;
            }
        }

        private void OnLoginEvent(object sender, EventArgs e)
        {
            // Login requests raised by the social view run the view model's login command only
            // when it reports it can execute.
            if (_myBetsViewModel != null && _myBetsViewModel.SocialViewModel.LoginCommand.CanExecute(null))
                _myBetsViewModel.SocialViewModel.LoginCommand.Execute(null);
        }
    }
}
