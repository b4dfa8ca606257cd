/*
 * Fetches the player's bonuses from the enterprise bonus client, groups them by status into
 * available, in-use and history lists, and caches the latest full result. After each full fetch it
 * rebuilds a static map off the calling thread. The map links each provider outcome id to the
 * active odds boost with the highest boosted odds, and the rebuild then raises OddsBoostsUpdated
 * and sends BonusOffersUpdated. Messaging-center events trigger refreshes: an update-offers
 * message always, and bet execution and odds display changes when an application instance exists.
 * It also tracks which reward ids are applied across the bet slip, so list items can show an
 * in-use label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.EnterpriseBonusApi;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Betting
{
    public class RewardsModule : IRewardsModule
    {
        /// <summary>
        /// Shared by all instances and replaced as a whole by PopulateInLineOddsBoosts rather than
        /// edited in place.
        /// </summary>
        public static Dictionary<string, Reward> OddsBoostsByOutcomeId = new Dictionary<string, Reward>();

        /// <summary>
        /// Ids of rewards applied anywhere on the bet slip; UpdateCurrentlySelectedRewards replaces
        /// it and SetInUseLabelForRewards reads it.
        /// </summary>
        public HashSet<string> CurrentlySelectedRewards { get; set; }

        public EventHandler<Dictionary<string, Reward>> OddsBoostsUpdated { get; set; }

        private IEnterpriseBonusApiClient _enterpriseBonusApiClient;
        /// <summary>
        /// Latest mapped result; null until a fetch completes, and returned as-is by
        /// GetCachedRewards.
        /// </summary>
        private GetRewardsResponse _rewardsResponse;

        public RewardsModule(IEnterpriseBonusApiClient enterpriseBonusApiClient)
        {
            _enterpriseBonusApiClient = enterpriseBonusApiClient;

            // The bet-executed and odds-display subscriptions need an application instance, while
            // the update-offers subscription below is registered either way.
            if (Application.Current != null)
            {
                SafeMessagingCenter.Subscribe<Application>(Application.Current, "BetExecuted", app => { GetRewards(true).DKHandleExceptionDefault(); });
                SafeMessagingCenter.Subscribe<object, OddsType>(this, DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), OddsTypeChanged);
            }

            CurrentlySelectedRewards = new HashSet<string>();

            SafeMessagingCenter.Subscribe<Application>(this, DKBettingMessagingCenterKeys.UpdateBonusOffers.ToString(), (obj) =>
            {
                // The refresh runs on the thread pool, and any exception is only written to the
                // console.
                Task.Run(async () =>
                {
                    try
                    {
                        await GetRewards(true);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                    }
                });
            });
        }

        private void OddsTypeChanged(object arg1, OddsType arg2)
        {
            GetRewards(true).DKHandleExceptionDefault();
        }

        public async Task<GetRewardsResponse> GetRewards(bool shouldGetFullResponse, int retryCount = 0)
        {
            // Passes true to the client for the active set, where GetNonActiveRewards passes
            // false.
            PlayerRewardsResponse response = await _enterpriseBonusApiClient.GetPlayerBonuses(true);
            GetRewardsResponse mappedResponse = ConvertEnterpriseResponseToBookieResponse(response);
            // A null reply and a reply with no rewards both map to an empty response, so
            // IsApiResponseNull lets callers tell them apart.
            if (mappedResponse != null)
            {
                mappedResponse.IsApiResponseNull = response == null;
            }

            // Not awaited, so the caller receives the response before the map is rebuilt; any
            // exception is swallowed and leaves the previous map in place.
            Task.Run(() =>
            {
                try
                {
                    PopulateInLineOddsBoosts(mappedResponse.AvailableRewards);
                }
                catch
                {
                }
            });

            _rewardsResponse = mappedResponse;
            return mappedResponse;
        }

        public async Task<GetRewardsResponse> GetNonActiveRewards()
        {
            PlayerRewardsResponse response = await _enterpriseBonusApiClient.GetPlayerBonuses(false);
            // A null reply or one with no rewards yields an empty response without mapping.
            if (response != null && response.PlayerRewards.AnyAndNotNull())
            {
                return ConvertEnterpriseResponseToBookieResponse(response);
            }

            return new GetRewardsResponse(); ;
        }

        public async Task<PlayerRewardsBetBoostResponse> GetBetBoostInfo(string playerBonusID)
        {
            return await _enterpriseBonusApiClient.GetBetBoostInfo(playerBonusID);
        }

        private GetRewardsResponse ConvertEnterpriseResponseToBookieResponse(PlayerRewardsResponse response)
        {
            // The null-conditional makes a null response compare as not true, so null and empty
            // replies both return an empty response.
            if (response?.PlayerRewards.AnyAndNotNull() != true)
            {
                return new GetRewardsResponse();
            }

            // The projection is deferred, so each of the three filters below enumerates the
            // bonuses and calls PlayerBonusMapper.Map again.
            IEnumerable<Reward> rewards = response.PlayerRewards.Select(pb => PlayerBonusMapper.Map(pb));

            // Rewards whose status is not ACTIVE, IN_USE or USED appear in none of the three
            // lists.
            List<Reward> availableRewards = rewards.Where(reward => reward.Status == "ACTIVE").ToList();
            List<Reward> inUseRewards = rewards.Where(reward => reward.Status == "IN_USE").ToList();
            List<Reward> historyRewards = rewards.Where(reward => reward.Status == "USED").ToList();

            return new GetRewardsResponse
            {
                AvailableRewards = availableRewards,
                InUseRewards = inUseRewards,
                HistoryRewards = historyRewards
            };
        }

        /// <summary>
        /// Builds the outcome-to-boost map from the available rewards of the latest fetch.
        /// </summary>
        private void PopulateInLineOddsBoosts(List<Reward> rewards)
        {
            // A new dictionary is built locally and assigned only once complete, rather than cleared
            // in place, so readers holding the previous instance keep a stable snapshot while this
            // runs off the calling thread.
            var oddsBoostsByOutcomeId = new Dictionary<string, Reward>();

            // A null list still publishes an empty map, but skips the event and the message sent
            // at the end.
            if (rewards == null)
            {
                RewardsModule.OddsBoostsByOutcomeId = oddsBoostsByOutcomeId;
                return;
            }

            foreach (var reward in rewards)
            {
                if (reward.RewardType == "ODDS_BOOST" && reward.Status == "ACTIVE")
                {
                    if (!string.IsNullOrEmpty(reward.ProviderOutcomeId) || reward.ProviderOutcomeIds.AnyAndNotNull())
                    {
                        // One reward can carry a list of outcome ids and a single outcome id; both
                        // kinds are registered under the same comparison.
                        if (reward.ProviderOutcomeIds.AnyAndNotNull())
                        {
                            foreach (var providerOutcomeId in reward.ProviderOutcomeIds)
                            {
                                if (oddsBoostsByOutcomeId.ContainsKey(providerOutcomeId))
                                {
                                    // The highest boost wins an outcome. If reward A has boosted
                                    // odds 2.5 and B has 3.0 on the same outcome, B is kept
                                    // whatever the order. On a tie the first one seen stays, and a
                                    // missing value counts as 0.
                                    if (reward.BoostedOddsNonFormatted.GetValueOrDefault() > oddsBoostsByOutcomeId[providerOutcomeId].BoostedOddsNonFormatted.GetValueOrDefault())
                                    {
                                        oddsBoostsByOutcomeId[providerOutcomeId] = reward;
                                    }
                                }
                                else
                                {
                                    oddsBoostsByOutcomeId[providerOutcomeId] = reward;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(reward.ProviderOutcomeId))
                        {
                            if (oddsBoostsByOutcomeId.ContainsKey(reward.ProviderOutcomeId))
                            {
                                if (reward.BoostedOddsNonFormatted.GetValueOrDefault() > oddsBoostsByOutcomeId[reward.ProviderOutcomeId].BoostedOddsNonFormatted.GetValueOrDefault())
                                {
                                    oddsBoostsByOutcomeId[reward.ProviderOutcomeId] = reward;
                                }
                            }
                            else
                            {
                                oddsBoostsByOutcomeId[reward.ProviderOutcomeId] = reward;
                            }
                        }
                    }
                }
            }

            // The static is assigned before notifying, so handlers that read OddsBoostsByOutcomeId
            // see the new map.
            RewardsModule.OddsBoostsByOutcomeId = oddsBoostsByOutcomeId;
            OddsBoostsUpdated?.Invoke(this, oddsBoostsByOutcomeId);
            SafeMessagingCenter.Send<IRewardsModule>(this, DKBettingMessagingCenterKeys.BonusOffersUpdated.ToString());
        }

        /// <summary>
        /// Refetches as soon as one requested id is missing from the cached available rewards,
        /// including when nothing is cached yet. An empty id list returns the cache unchanged,
        /// which may be null.
        /// </summary>
        public async Task<GetRewardsResponse> GetRewardsGivenValidRewardIds(List<string> validRewardIds)
        {
            foreach (string validateRewardId in validRewardIds)
            {
                if (_rewardsResponse?.AvailableRewards?.Any(reward => reward?.Id == validateRewardId) != true)
                {
                    // The fetch goes through BettingApp.Instance.RewardsModule, and its result is
                    // also stored in this instance's cache.
                    _rewardsResponse = await BettingApp.Instance.RewardsModule.GetRewards(true);
                    return _rewardsResponse;
                }
            }

            return _rewardsResponse;
        }

        public GetRewardsResponse GetCachedRewards()
        {
            return _rewardsResponse;
        }

        public void SetInUseLabelForRewardsList(List<RewardsListGroup> rewardListGroups)
        {
            foreach (RewardsListGroup rewardListGroup in rewardListGroups)
            {
                SetInUseLabelForRewards(rewardListGroup);
            }
        }

        /// <summary>
        /// The label shows a reward that is applied elsewhere on the slip but not selected in this
        /// item. If r1 is applied to a single bet, an unselected r1 item shows the label and a
        /// selected r1 item hides it. Items without an id never show it.
        /// </summary>
        public void SetInUseLabelForRewards(List<RewardListItemViewModel> rewards)
        {
            foreach (RewardListItemViewModel reward in rewards)
            {
                if (!string.IsNullOrEmpty(reward.Id))
                {
                    reward.IsInUseVisible = !reward.IsSelected && CurrentlySelectedRewards.Contains(reward.Id);
                }
                else
                {
                    reward.IsInUseVisible = false;
                }
            }
        }

        /// <summary>
        /// Builds the set from scratch, so a reward applied to several bets appears once and
        /// rewards no longer applied drop out. The parlay and progressive containers may be null.
        /// </summary>
        public void UpdateCurrentlySelectedRewards(List<SlipSingleBetContainerViewModel> singleBets, SlipParlayBetContainerViewModel parlayBet, SlipProgressiveParlayContainerViewModel progressiveParlayBet)
        {
            var currentlySelectedRewardsIds = new HashSet<string>();

            foreach (SlipSingleBetContainerViewModel singleBet in singleBets)
            {
                var id = singleBet.GetSlipSingle()?.AppliedReward?.Id;
                if (id != null)
                {
                    currentlySelectedRewardsIds.Add(id);
                }
            }

            var slipParlayBet = parlayBet?.GetSlipParlay(false);
            if (slipParlayBet != null)
            {
                var id = slipParlayBet?.AppliedReward?.Id;
                if (id != null)
                {
                    currentlySelectedRewardsIds.Add(id);
                }
            }

            // A container whose slip view model is not a SlipProgressiveParlayViewModel adds
            // nothing.
            var slipProgressive = progressiveParlayBet?.SlipBetViewModel as SlipProgressiveParlayViewModel;
            if (slipProgressive != null)
            {
                var id = slipProgressive?.AppliedReward?.Id;
                if (id != null)
                {
                    currentlySelectedRewardsIds.Add(id);
                }
            }

            // Labels set before this assignment use the previous set, so SetInUseLabelForRewards
            // must run again afterwards to reflect it.
            CurrentlySelectedRewards = currentlySelectedRewardsIds;
        }
    }
}
