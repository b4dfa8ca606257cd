using ALVITIA.Betting.Api;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Navigators;

namespace ALVITIA.Betting
{
    /// <summary>
    /// The bet slip services, resolved from the locator on first read unless the host set them.
    /// </summary>
    public partial class BettingApp
    {
        private BetSlipState _betSlipState;
        public BetSlipState BetSlipState { get => Resolve(ref _betSlipState); set => _betSlipState = value; }

        private IBetSlipNavigator _betSlipNavigator;
        public IBetSlipNavigator BetSlipNavigator { get => Resolve(ref _betSlipNavigator); set => _betSlipNavigator = value; }

        private BetslipTrackingHelper _betslipTrackingHelper;
        public BetslipTrackingHelper BetslipTrackingHelper { get => Resolve(ref _betslipTrackingHelper); set => _betslipTrackingHelper = value; }

        private IRewardsModule _rewardsModule;
        public IRewardsModule RewardsModule { get => Resolve(ref _rewardsModule); set => _rewardsModule = value; }

        private BetSlipApiClient _betSlipApiClient;
        public BetSlipApiClient BetSlipApiClient
        {
            get => _betSlipApiClient ??= DependencyLocator == null ? null : new BetSlipApiClient(BookieApiClient, WagerApiClient, EnterpriseApiClient);
            set => _betSlipApiClient = value;
        }

        private OutcomesModule _outcomesModule;
        public OutcomesModule OutcomesModule { get => Resolve(ref _outcomesModule); set => _outcomesModule = value; }

        private UserSettingsModule _userSettingsModule;
        public UserSettingsModule UserSettingsModule { get => Resolve(ref _userSettingsModule); set => _userSettingsModule = value; }
    }
}
