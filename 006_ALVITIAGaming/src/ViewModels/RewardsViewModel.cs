/*
 * Backs the rewards screen, a segmented control whose tabs are promotions, a loyalty tab, missions
 * and my rewards. Each tab except promotions is included only under a brand or feature setting.
 * Tab names come from InitializeSegmentNames and the tab view models come from InitializeSegments.
 * Both check the same conditions in the same order, so a name and its segment share an index.
 * Every added segment also appends a false entry to SegmentsAppearedStatus. The missions tab name
 * later gains the count of available missions through a property-changed handler that relies on
 * that fixed order.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.ViewModels.Promotions;
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public sealed class RewardsViewModel : BaseSegmentedControlViewModel
    {
        private bool _isMissionsEnabled;
        private AccountRewardsViewModel _myRewardsViewModel;
        private MissionsViewModel _missionsViewModel;
        private UniversalPromotionsViewModel _universalPromotionsViewModel;
        private PromotionsPageViewModel _promotionsViewModel;
        private DynastyViewModel _dynastyViewModel;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly IUserSessionModule _userSessionModule;

        private readonly INavigationContext _navigationContext;
        private readonly IXamarinTracker _tracker;

        /// <summary>
        /// Holds one entry per segment, at the same index as its segment; each entry starts false
        /// when the segment is added.
        /// </summary>
        private List<bool> _segmentsAppearedStatus;
        public List<bool> SegmentsAppearedStatus
        {
            get => _segmentsAppearedStatus;
            set
            {
                _segmentsAppearedStatus = value;
                OnPropertyChanged(nameof(SegmentsAppearedStatus));
            }
        }

        public RewardsViewModel(INavigationContext navigationContext, IXamarinTracker tracker, IAuthenticationModule authenticationModule, IGamingNetworkEngine gamingNetworkEngine, IUserSessionModule userSessionModule)
        {
            _navigationContext = navigationContext;
            _tracker = tracker;
            _authenticationModule = authenticationModule;
            _gamingNetworkEngine = gamingNetworkEngine;
            _userSessionModule = userSessionModule;

            // Missions stay disabled when no product configuration is active.
            _isMissionsEnabled = ProductConfigurationModule.ActiveProductConfig?.IsMissionsEnabled ?? false;

            SegmentNames = InitializeSegmentNames(_isMissionsEnabled, BrandConfigUtility.IsLoyaltySupported());

            InitializeSegments();
        }

        public override void InitializeSegments(int selectedSegment = 0)
        {
            // The list must be created before any segment is added, because the AddSegment
            // override appends to it.
            _segmentsAppearedStatus = new List<bool>();
            IsSegmentedControlVisible = true;

            // The segments are added in the same order as the names in InitializeSegmentNames, so
            // each tab index points to the matching view model.
            InitializePromosSegment();
            InitializeDynastySegment();
            InitializeMissionsSegment();

            if (!FeatureManager.IsGamingRemoveMyRewardsTabEnabled())
            {
                InitializeMyRewardsSegment();
            }

            SelectedPosition = selectedSegment;
            OnPropertyChanged(nameof(Segments));
            OnPropertyChanged(nameof(SegmentsAppearedStatus));
        }

        /// <summary>
        /// Builds the tab titles in the fixed tab order. For example, with loyalty supported,
        /// missions enabled and the my-rewards flag off, there are four names, with missions at
        /// index 2. When the my-rewards tab is removed, the first tab uses the rewards center title
        /// instead of the promotions title.
        /// </summary>
        public static string[] InitializeSegmentNames(bool isMissionsEnabled, bool isLoyaltySupported)
        {
            var segmentNames = new ArrayList();

            var promosTabText = FeatureManager.IsGamingRemoveMyRewardsTabEnabled() ? Strings.RewardsCenterTabTitle : Strings.PromotionTabTitle;
            segmentNames.Add(promosTabText);

            if (isLoyaltySupported)
            {
                segmentNames.Add(Strings.DynastyTabTitle);
            }

            if (isMissionsEnabled)
            {
                segmentNames.Add(Strings.MissionTabTitle);
            }

            if (!FeatureManager.IsGamingRemoveMyRewardsTabEnabled())
            {
                segmentNames.Add(Strings.MyRewardsTabTitle);
            }

            return (string[])segmentNames.ToArray(typeof(string));
        }

        private void InitializePromosSegment()
        {
            if (FeatureManager.IsUniversalPromoPageEnabled())
            {
                _universalPromotionsViewModel = new UniversalPromotionsViewModel();
                AddSegment(_universalPromotionsViewModel);
            }
            else
            {
                // The fixed value "Sportsbook" is passed as the content API argument of the
                // promotions page.
                var cmsApiUrl = "Sportsbook";

                // If Casino enabled, make sure casino product is shown on the promos
                if (FeatureManager.IsCasinoEnabled())
                {
                    var promosApiRepository = App.DependencyLocator.Get<IPromotionalOffersRepository>();
                    promosApiRepository.UnhideProduct("casino");
                }
                _promotionsViewModel = new PromotionsPageViewModel(cmsApiUrl, _navigationContext, FeatureManager.IsTwoButtonPromotionEnabled(true), FeatureManager.IsShowImageCardsOnPromoPageEnabled());

                // Any exception from the tracker is caught and dropped, so a failed tracking call
                // does not leave the promotions page's click handler.
                _promotionsViewModel.TrackClick += (sender, props) =>
                {
                    try
                    {
                        _tracker.TrackEvent(props.Item1, props.Item2, false);
                    }
                    catch
                    {
                    }
                };
                AddSegment(_promotionsViewModel);
            }
        }

        private void InitializeMyRewardsSegment()
        {
            _myRewardsViewModel = new AccountRewardsViewModel();
            _myRewardsViewModel.InitializeSegments(0);
            AddSegment(_myRewardsViewModel);
        }

        private void InitializeMissionsSegment()
        {
            if (_isMissionsEnabled)
            {
                _missionsViewModel = new MissionsViewModel();
                // The returned task is not awaited. Failures of the first update are ignored, and
                // the handler is attached only after that update ends, so count changes made
                // during it are not seen by the handler.
                var task = Device.InvokeOnMainThreadAsync(async () =>
                {
                    try
                    {
                        await _missionsViewModel.UpdateMissions();
                    }
                    catch
                    {
                    }
                    _missionsViewModel.PropertyChanged += MissionsViewModel_PropertyChanged;
                });
                AddSegment(_missionsViewModel);
            }
        }

        /// <summary>
        /// Rewrites the missions tab title in place whenever the available count changes, then
        /// notifies the bound names.
        /// </summary>
        private void MissionsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MissionsViewModel.AvailableMissionCount))
            {
                // The index depends on the fixed tab order: missions is third when the loyalty tab
                // comes before it and second otherwise.
                var missionsTabIndex = BrandConfigUtility.IsLoyaltySupported() ? 2 : 1;

                if (_missionsViewModel.AvailableMissionCount != 0)
                {
                    // For example, a count of 3 gives the missions title followed by " (3)", and a
                    // count of 0 restores the plain title.
                    SegmentNames[missionsTabIndex] = $"{Strings.MissionTabTitle} ({_missionsViewModel.AvailableMissionCount})";
                }
                else
                {
                    SegmentNames[missionsTabIndex] = Strings.MissionTabTitle;
                }
                OnPropertyChanged(nameof(SegmentNames));
            }
        }

        private void InitializeDynastySegment()
        {
            if (!BrandConfigUtility.IsLoyaltySupported())
                return;

            var loyaltyBaseUri = BrandConfigUtility.GetLoyaltyBaseUri(_gamingNetworkEngine);
            var loyaltyPath = BrandConfigUtility.GetLoyaltyPath();

            // The loyalty view model gets the base URI joined to the loyalty path, plus the
            // current login state when the segment is created.
            _dynastyViewModel = new DynastyViewModel(loyaltyBaseUri + loyaltyPath, _authenticationModule.IsLoggedIn);

            // The login and logout subscriptions are attached on the main thread, so they may take
            // effect after this method has returned.
            Device.BeginInvokeOnMainThread(() => {
                _dynastyViewModel.PerformLogin += (sender, e) =>
                {
                    _userSessionModule.AttemptLogin(Xamarin.Forms.Application.Current as App, "Social", false);
                };
                _authenticationModule.LoggedIn += _dynastyViewModel.OnLoginEvent;
                _authenticationModule.LoggedOut += _dynastyViewModel.OnLogoutEvent;
            });

            AddSegment(_dynastyViewModel);
        }

        /// <summary>
        /// Keeps SegmentsAppearedStatus in step with the segment list by adding a false entry for
        /// each segment the base class adds.
        /// </summary>
        protected override void AddSegment(BaseViewModel model)
        {
            base.AddSegment(model);
            _segmentsAppearedStatus.Add(false);
        }
    }
}
