using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.RewardsApi;
using ALVITIA.Ident.Native.Authentication;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// Keeps the signed-in player's loyalty status tier, read from the rewards API, and the
    /// rewards tab's title and icons that follow from it. A signed-out player has no tier.
    /// </summary>
    public class RewardsStatusModule : IRewardsStatusModule
    {
        private readonly IRewardsApiClient _rewardsApiClient;
        private readonly IAuthenticationModule _authenticationModule;
        private string _statusTier = LoyaltyStatusTier.NoTier;

        public event EventHandler LoyaltyStatusChanged;

        public event EventHandler<Tuple<string, IDictionary<string, object>>> TrackEvent;

        public RewardsStatusModule(IRewardsApiClient rewardsApiClient, IAuthenticationModule authenticationModule)
        {
            _rewardsApiClient = rewardsApiClient;
            _authenticationModule = authenticationModule;
            _authenticationModule.LoggedIn += (sender, e) => RefreshStatusTier("LoggedIn");
            _authenticationModule.LoggedOut += (sender, e) => SetStatusTier(LoyaltyStatusTier.NoTier, "LoggedOut");
        }

        public string StatusTier => _statusTier;

        public async void RefreshStatusTier(string context)
        {
            await RefreshStatusTierAsync(context);
        }

        public async Task RefreshStatusTierAsync(string context)
        {
            var userKey = _authenticationModule.Identity?.UserKey;
            if (!_authenticationModule.IsLoggedIn || string.IsNullOrEmpty(userKey))
            {
                SetStatusTier(LoyaltyStatusTier.NoTier, context);
                return;
            }

            SetStatusTier(await _rewardsApiClient.GetCurrentStatusTierAsync(userKey, context) ?? LoyaltyStatusTier.NoTier, context);
        }

        /// <summary>
        /// Without a tier the tab offers the promotions; with one it shows the tier's icon.
        /// </summary>
        public BottomBarItemModel GetTabInformation()
        {
            var tier = _statusTier;
            if (string.IsNullOrEmpty(tier))
            {
                return new BottomBarItemModel
                {
                    Title = "Promotions",
                    Icon = "ic_bottombar_promos",
                    SelectedIcon = "ic_bottombar_promos_selected"
                };
            }

            return new BottomBarItemModel
            {
                Title = "Rewards",
                Icon = $"ic_bottombar_rewards_{tier.ToLowerInvariant()}",
                SelectedIcon = $"ic_bottombar_rewards_{tier.ToLowerInvariant()}_selected"
            };
        }

        private void SetStatusTier(string tier, string context)
        {
            if (tier == _statusTier)
            {
                return;
            }

            var previous = _statusTier;
            _statusTier = tier;
            TrackEvent?.Invoke(this, Tuple.Create<string, IDictionary<string, object>>("LoyaltyStatusTierChanged", new Dictionary<string, object>
            {
                ["Context"] = context,
                ["PreviousTier"] = previous,
                ["CurrentTier"] = tier
            }));
            LoyaltyStatusChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
