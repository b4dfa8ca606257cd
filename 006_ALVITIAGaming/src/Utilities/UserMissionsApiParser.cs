using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Reads the user's bonus offers from the missions API and turns each into the view model of a
    /// mission card: not yet taken (no user offer) is available, redeemed is completed, any other
    /// status is assigned. Progress counts the completed occurrences of the offer's trigger groups
    /// against the counts they ask for.
    /// </summary>
    public class UserMissionsApiParser
    {
        private const string CampaignTouchAction = "UserCampaignTouch";
        private const string CasinoAction = "Casino Transaction";
        private const string PoolsAction = "PoolsEntry";

        private readonly IAuthenticationModule _authenticationModule;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly IGamingNavigationContext _navigationContext;

        public UserMissionsApiParser(IAuthenticationModule authenticationModule, IGamingNetworkEngine networkEngine, IGamingNavigationContext navigationContext)
        {
            _authenticationModule = authenticationModule;
            _networkEngine = networkEngine;
            _navigationContext = navigationContext;
        }

        public async Task<List<BonusOfferPageViewModel>> GetAllMissionVMs()
        {
            var client = new MissionsApiClient(_networkEngine, _authenticationModule, _navigationContext);
            var overviews = await client.GetUserMissions(null);
            var tracker = App.DependencyLocator.Get<IXamarinTracker>();

            return overviews.UserBonusOfferOverviewsList
                .Where(o => o?.BonusOffer != null)
                .Select(o => Parse(o, tracker))
                .Where(vm => vm != null)
                .ToList();
        }

        private static BonusOfferPageViewModel Parse(UserBonusOfferOverviewDetails overview, IXamarinTracker tracker)
        {
            var offer = overview.BonusOffer;
            var userOffer = overview.UserBonusOffer;
            if (userOffer != null && userOffer.StatusId != UserBonusOfferStatus.Pending && userOffer.StatusId != UserBonusOfferStatus.Redeemed)
            {
                // Expired and cancelled offers are not shown.
                return null;
            }

            var state = userOffer == null ? MissionState.Available
                : userOffer.StatusId == UserBonusOfferStatus.Redeemed ? MissionState.Completed : MissionState.Assigned;

            var groups = offer.TriggerGroups ?? new List<BonusOfferTriggerGroup>();
            var campaignId = groups.Where(g => g.ActionName == CampaignTouchAction)
                .SelectMany(g => g.BonusOfferTriggers ?? new List<BonusOfferTrigger>())
                .Select(t => t.Value).FirstOrDefault();
            var actionGroups = groups.Where(g => g.ActionName != CampaignTouchAction).ToList();
            var triggerAction = actionGroups.FirstOrDefault()?.ActionName;

            var totalReward = GetRewardText(offer);
            var awards = new List<AvailableReward>();
            int goal = 0, progress = 0;
            foreach (var group in actionGroups)
            {
                var done = userOffer?.TriggerGroups?.FirstOrDefault(g => g.BonusOfferTriggerGroupId == group.BonusOfferTriggerGroupId)?.CompletionCount ?? 0;
                done = state == MissionState.Completed ? group.ActionCount : Math.Min(done, group.ActionCount);
                goal += group.ActionCount;
                progress += done;
                awards.Add(new AvailableReward(done >= group.ActionCount, $"{Verb(group.ActionName)} {group.ActionCount} {Unit(group.ActionName, group.ActionCount)}", totalReward));
            }

            var triggers = actionGroups.SelectMany(g => g.BonusOfferTriggers ?? new List<BonusOfferTrigger>()).ToList();
            var isTriggerBetSettled = actionGroups.Any(g => g.ActionName == ActionType.BET_SETTLED.ToString());
            var isLiveBettingOffer = triggers.Any(t => t.Key != null && t.Key.IndexOf("Live", StringComparison.OrdinalIgnoreCase) >= 0
                && string.Equals(t.Value, "true", StringComparison.OrdinalIgnoreCase));

            var isFresh = state == MissionState.Assigned && progress == 0;
            string progressDescription;
            if (state == MissionState.Completed)
            {
                progressDescription = offer.OfferRedeemedCopy ?? "";
            }
            else if (state == MissionState.Available)
            {
                progressDescription = "";
            }
            else if (isFresh)
            {
                progressDescription = triggerAction == CasinoAction ? Strings.MissionsStringProgressDescNewMissionCasino
                    : triggerAction == PoolsAction ? Strings.MissionsStringProgressDescNewMissionPools
                    : Strings.MissionsStringProgressDescNewMissionSB;
            }
            else
            {
                var left = goal - progress;
                var moreText = triggerAction == CasinoAction ? Strings.MissionsMoreTextCasino
                    : triggerAction == PoolsAction ? Strings.MissionsMoreTextPools
                    : Strings.MissionsMoreTextSB;
                progressDescription = $"{left} {Unit(triggerAction, left)} {moreText}";
            }

            var expires = userOffer?.ExpirationDate ?? offer.ExpiresDate;

            return new BonusOfferPageViewModel(offer.BonusOfferId, offer.Description, offer.OfferCopy, progress, goal, offer.LegalText,
                expires.ToLocalTime(), isFresh, progressDescription, awards, state, campaignId, totalReward,
                isTriggerBetSettled, tracker, isLiveBettingOffer, triggerAction, offer.ShortOfferCopy);
        }

        private static string Verb(string action) =>
            action == CasinoAction ? Strings.MissionsActionVerbPlay : action == PoolsAction ? Strings.MissionsActionVerbEnter : Strings.MissionsActionVerbPlace;

        private static string Unit(string action, int count)
        {
            if (action == CasinoAction)
                return count == 1 ? Strings.MissionsStringSinglePlay : Strings.MissionsStringPlays;
            if (action == PoolsAction)
                return count == 1 ? Strings.MissionsStringSingleEntry : Strings.MissionsStringEntries;
            return count == 1 ? Strings.MissionsStringSingleBet : Strings.MissionsStringBets;
        }

        /// <summary>
        /// The reward a mission pays: several bonuses are "multiple rewards"; a boost or prize is
        /// named; a relative payout is a percentage of the stake or net winnings; else an amount.
        /// </summary>
        private static string GetRewardText(BonusOfferDetails offer)
        {
            var bonuses = offer.BonusPackage?.Bonuses?.ToList() ?? new List<Bonus>();
            if (bonuses.Count > 1)
                return Strings.MultipleRewards;
            var bonus = bonuses.FirstOrDefault();
            if (bonus == null)
                return "";
            if (bonus.PayoutTypeId == PayoutType.KambiBonus && bonus.KambiBonus != null)
                return bonus.KambiBonus.Name;
            if (bonus.PayoutTypeId == PayoutType.Prize && bonus.Prize != null)
                return bonus.Prize.Name;
            if (bonus.IsRelative)
            {
                var percent = offer.DisplayMetadata?.PayoutValuePercent ?? bonus.PayoutValuePercent.ToString(CultureInfo.InvariantCulture);
                var of = bonus.RelativeTrigger != null && bonus.RelativeTrigger.IndexOf("Win", StringComparison.OrdinalIgnoreCase) >= 0
                    ? Strings.MissionsNetWinnings : Strings.MissionsStake;
                return $"{percent}% {of}";
            }

            var value = offer.DisplayMetadata?.PayoutValue ?? "$" + bonus.PayoutValue.ToString("0.##", CultureInfo.InvariantCulture);
            return $"{value} {(bonus.PayoutTypeId == PayoutType.Cash ? Strings.MissionsCash : Strings.MissionsBonusBet)}";
        }
    }
}
