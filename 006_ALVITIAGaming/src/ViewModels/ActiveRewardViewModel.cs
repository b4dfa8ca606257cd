using System;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// One reward row of the my-rewards list (ActiveRewardCell): the reward's title and text, a
    /// call to action by its status, and its expiry. An available reward opens its bet-now link; an
    /// in-use or used one is greyed and does nothing.
    /// </summary>
    public class ActiveRewardViewModel : GamingBaseViewModel, IListMember
    {
        private const string ActiveStatus = "ACTIVE";
        private const string InUseStatus = "IN_USE";

        public ActiveRewardViewModel(Reward reward)
        {
            Reward = reward;
            Title = reward.BonusTitle;
            Description = reward.BonusText;
            IsAvailable = reward.Status == ActiveStatus;
            IsEnabled = IsAvailable;
            Opacity = IsAvailable ? 1 : 0.5;
            CTAText = IsAvailable ? Strings.RewardBetNowCTA : reward.Status == InUseStatus ? Strings.RewardInUseCTA : "";
            if (reward.ExpirationDate.HasValue)
            {
                ExpirationString = $"{Strings.RewardExpiration} {reward.ExpirationDate.Value.ToLocalTime():MM/dd/yyyy}";
            }

            CTACommand = new Command(() =>
            {
                if (!IsAvailable)
                {
                    return;
                }

                // A link without a scheme is read as a web address; no link goes to the home page.
                var link = string.IsNullOrEmpty(reward.BetNowLink) ? $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/home" : reward.BetNowLink;
                if (!link.Contains("://"))
                {
                    link = "http://" + link;
                }

                (Application.Current as App)?.OnOpenUrl(new Uri(link));
            });
        }

        public Reward Reward { get; }
        public string Title { get; }
        public string Description { get; }
        public string CTAText { get; }
        public string ExpirationString { get; }
        public bool IsAvailable { get; }
        public bool IsEnabled { get; }
        public double Opacity { get; }
        public Command CTACommand { get; }

        public double ListMemberHeight => -1;
        public string SearchableString { get; set; } = "";
        public bool IsAddedViaUpdate { get; set; }

        public void Dispose() { }
    }
}
