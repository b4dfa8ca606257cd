using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Pages;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using ALVITIA.SportingEvents.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// One bet on the slip (single, parlay, teaser, round robin, same game or progressive parlay):
    /// its picks, odds, stake box, line and applied reward, and the push channels that keep its
    /// picks' prices current.
    /// </summary>
    public abstract class SlipBetViewModel : BaseViewModel
    {
        protected readonly IEventPusherClient _pusherClient;
        protected readonly IBettingFeatureManagerHelper _bettingFeatureManagerHelper;
        protected readonly List<string> _subscribedChannels = new List<string>();
        private readonly List<string> _previousOutcomeIds = new List<string>();
        private readonly Dictionary<string, string> _previousMarketIds = new Dictionary<string, string>();
        private ISlipOdds _slipOdds;
        private RewardListItemViewModel _appliedReward;
        private bool _isRewardAvailable;
        private bool _shareBetVisible = true;
        private Command _shareBetCommand;
        private Command _openWagerSplitLearnMoreCommand;
        private InputStakeViewModel _inputStake;
        private bool _isViewMoreRewardsExpanded;
        private const int TopRewardsCount = 1;

        protected SlipBetViewModel()
        {
            SelectedOutcomeModels = new List<BaseSelectedOutcomeModel>();
            BetSlipReferenceKey = GetNewBetSlipReferenceKey();
        }

        protected SlipBetViewModel(InputStakeViewModel inputStake, IBettingFeatureManagerHelper featureManagerHelper) : this()
        {
            InputStake = inputStake;
            _bettingFeatureManagerHelper = featureManagerHelper;
        }

        protected SlipBetViewModel(List<BaseSelectedOutcomeModel> selectedOutcomeModels, InputStakeViewModel inputStake,
            IEventPusherClient pusherClient, IBettingFeatureManagerHelper featureManagerHelper) : this(inputStake, featureManagerHelper)
        {
            _pusherClient = pusherClient;
            SelectedOutcomeModels = selectedOutcomeModels ?? new List<BaseSelectedOutcomeModel>();
            SubscribeToOfferChannels();
        }

        /// <summary>
        /// The key this bet subscribes to push channels under; unique per bet.
        /// </summary>
        public string SubscriberKey => BetSlipReferenceKey;

        public string BetSlipReferenceKey { get; protected set; }

        public List<BaseSelectedOutcomeModel> SelectedOutcomeModels { get; protected set; }

        /// <summary>
        /// The stake box; the wager split note follows its payout info.
        /// </summary>
        public InputStakeViewModel InputStake
        {
            get => _inputStake;
            protected set
            {
                if (_inputStake?.BetSlipPayoutInfoViewModel != null)
                {
                    _inputStake.BetSlipPayoutInfoViewModel.PropertyChanged -= PayoutInfo_PropertyChanged;
                }

                _inputStake = value;
                if (value?.BetSlipPayoutInfoViewModel != null)
                {
                    value.BetSlipPayoutInfoViewModel.PropertyChanged += PayoutInfo_PropertyChanged;
                }
            }
        }

        private void PayoutInfo_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) =>
            OnPropertyChanged(nameof(IsWagerSplitLearnMoreVisible));

        /// <summary>
        /// The wager split note shows while the stake is above the maximum and the bet may split.
        /// </summary>
        public bool IsWagerSplitLearnMoreVisible =>
            InputStake?.BetSlipPayoutInfoViewModel is { IsWagerSplitEnabled: true, IsMaxWagerLimitExceeded: true };

        public string WagerSplitLearnMoreWarningPart1 => Strings.WagerSplitLearnMoreWarningPart1;

        public string WagerSplitLearnMoreWarningPart2 => Strings.WagerSplitLearnMoreWarningPart2;

        /// <summary>
        /// Opens the wager split drawer and tracks the tap with this bet's reference key.
        /// </summary>
        public Command OpenWagerSplitLearnMoreCommand => _openWagerSplitLearnMoreCommand ??= new Command(async () =>
        {
            BettingApp.Instance.BetslipTrackingHelper?.TrackWagerSplitLearnMoreClick(WagerSplitLearnMoreType.SplitPush, BetSlipReferenceKey);
            var view = new WagerSplitLearnMoreView { BindingContext = new WagerSplitLearnMoreViewModel(WagerSplitLearnMoreType.SplitPush) };
            await new DrawerPage(view, BettingApp.Instance.DependencyLocator.Get<ALVITIA.Inf.Native.Interfaces.INavigationContext>()).Show();
        });

        public ISlipLineViewModel SlipLine { get; set; }

        public ISlipOdds SlipOdds
        {
            get => _slipOdds;
            set => SetProperty(ref _slipOdds, value);
        }

        public RewardListItemViewModel AppliedReward
        {
            get => _appliedReward;
            set => SetProperty(ref _appliedReward, value);
        }

        public List<BetPlacementRewardModel> AvailableRewards { get; set; }

        public int NumberOfValidRewards => AvailableRewards?.Count ?? 0;

        /// <summary>
        /// The rewards the stake box offers at once (the first one); the rest wait behind "view
        /// more". A tap on one applies it to this bet.
        /// </summary>
        public List<RewardListItemViewModel> TopAvailableRewards => RewardItems(AvailableRewards?.Take(TopRewardsCount));

        public List<RewardListItemViewModel> MoreAvailableRewards => RewardItems(AvailableRewards?.Skip(TopRewardsCount));

        public int ViewMoreRewardsCount => Math.Max(0, NumberOfValidRewards - TopRewardsCount);

        public bool IsViewMoreRewardsVisible => ViewMoreRewardsCount > 0;

        public bool IsViewMoreRewardsExpanded
        {
            get => _isViewMoreRewardsExpanded;
            set => SetProperty(ref _isViewMoreRewardsExpanded, value);
        }

        /// <summary>
        /// The bet's available rewards as the rewards lists show them: one first group with a row
        /// for each reward; null until the bet was priced.
        /// </summary>
        public List<RewardsListGroup> RewardsList => AvailableRewards == null ? null : new List<RewardsListGroup>
        {
            AvailableRewards.Aggregate(new RewardsListGroup(null, isFirstGroup: true), (group, reward) => { group.Add(new RewardListItemViewModel(reward, this, SelectFromList)); return group; })
        };

        public bool IsRewardAvailable
        {
            get => _isRewardAvailable;
            set => SetProperty(ref _isRewardAvailable, value);
        }

        public bool ShareBetVisible
        {
            get => _shareBetVisible;
            set => SetProperty(ref _shareBetVisible, value);
        }

        public virtual Command ShareBetCommand
        {
            get => _shareBetCommand;
            set => SetProperty(ref _shareBetCommand, value);
        }

        public BetBoostPercentageIncreaseViewModel BetBoostPercentageIncreaseViewModel { get; set; }

        public BetBoostIneligiblePicksDisclaimerViewModel BetBoostIneligiblePicksDisclaimerViewModel { get; set; }

        public bool IsIncrementalBoostDisclaimerVisible { get; set; }

        protected static string GetNewBetSlipReferenceKey() => Guid.NewGuid().ToString();

        /// <summary>
        /// Applies a reward to this bet, or takes it off when null.
        /// </summary>
        public void SelectReward(BetPlacementRewardModel reward)
        {
            if (reward == null)
            {
                AppliedReward = null;
                if (InputStake != null)
                {
                    InputStake.IsFreeBetApplied = false;
                }
                return;
            }

            AppliedReward = new RewardListItemViewModel(reward, this, NumberOfValidRewards, RewardsList);
        }

        private void SelectFromList(BetPlacementRewardModel reward)
        {
            SelectReward(reward);
            BettingApp.Instance.BetSlipNavigator.CloseRewardsList();
        }

        /// <summary>
        /// Puts the applied reward first in the list of rewards offered for this bet.
        /// </summary>
        public void MoveRewardToTopIfNecessary()
        {
            var applied = AvailableRewards?.FirstOrDefault(reward => reward.Id == AppliedReward?.Reward?.Id);
            if (applied == null || AvailableRewards.IndexOf(applied) == 0)
            {
                return;
            }

            AvailableRewards.Remove(applied);
            AvailableRewards.Insert(0, applied);
            OnRewardListsChanged();
        }

        /// <summary>
        /// The rewards the priced bet can take, offered on its stake box: the ids the pricing
        /// names, with their details from the player's rewards (fetched again for an unknown id).
        /// </summary>
        public async Task LoadRewards(BetValidationModel validation, int combinationSize)
        {
            var validRewards = validation == null ? new List<BetPlacementRewardModel>() : new ValidateBetRewardsUtil().ValidateBet(validation) ?? new List<BetPlacementRewardModel>();
            var ids = validRewards.Select(reward => reward.BookieReward?.Id).ToList();
            var rewards = ids.Count == 0 ? validRewards : ValidateBetRewardsUtil.GetValidRewardsForBetStatic(ids,
                await BettingApp.Instance.RewardsModule.GetRewardsGivenValidRewardIds(ids), combinationSize, validRewards).Item1;
            AvailableRewards = rewards;
            IsRewardAvailable = rewards.Count > 0;
            OnRewardListsChanged();
        }

        private List<RewardListItemViewModel> RewardItems(IEnumerable<BetPlacementRewardModel> rewards) =>
            rewards?.Select(reward => new RewardListItemViewModel(reward, this, SelectReward)).ToList();

        private void OnRewardListsChanged()
        {
            OnPropertyChanged(nameof(TopAvailableRewards));
            OnPropertyChanged(nameof(MoreAvailableRewards));
            OnPropertyChanged(nameof(ViewMoreRewardsCount));
            OnPropertyChanged(nameof(IsViewMoreRewardsVisible));
            OnPropertyChanged(nameof(NumberOfValidRewards));
        }

        public virtual void UpdateSlipOdds(ISlipOdds slipOdds)
        {
            SlipOdds = slipOdds;
        }

        /// <summary>
        /// Replaces one pick by another (an alt line or a new offer), remembering the old one so a
        /// response about it is still matched to this bet.
        /// </summary>
        public virtual void ReplaceOutcome(BaseSelectedOutcomeModel oldSelectedOutcomeModel, BaseSelectedOutcomeModel newSelectedOutcomeModel)
        {
            ReplaceSelectedOutcome(oldSelectedOutcomeModel, newSelectedOutcomeModel);
        }

        protected void ReplaceSelectedOutcome(BaseSelectedOutcomeModel oldSelectedOutcomeModel, BaseSelectedOutcomeModel newSelectedOutcomeModel)
        {
            if (oldSelectedOutcomeModel?.OutcomeId != null)
            {
                _previousOutcomeIds.Add(oldSelectedOutcomeModel.OutcomeId);
                _previousMarketIds[oldSelectedOutcomeModel.OutcomeId] = oldSelectedOutcomeModel.ProviderOfferId;
            }

            var index = SelectedOutcomeModels.IndexOf(oldSelectedOutcomeModel);
            if (index >= 0)
            {
                SelectedOutcomeModels[index] = newSelectedOutcomeModel;
            }
            else
            {
                SelectedOutcomeModels.Add(newSelectedOutcomeModel);
            }
        }

        public bool IsPreviousOutcomeForBet(string outcomeId) => outcomeId != null && _previousOutcomeIds.Contains(outcomeId);

        public string GetMarketIdForPreviousBet(string outcomeId) =>
            outcomeId != null && _previousMarketIds.TryGetValue(outcomeId, out var marketId) ? marketId : null;

        public virtual void UpdateStatusOfSelectedOutcomes(OutcomePlaceBetStatus outcomePlaceBetStatus)
        {
        }

        public virtual bool AreAnyIneligiblePicks(string[] eligibleSelectionsIds)
        {
            var ids = SelectedOutcomeModels.Select(outcome => outcome.OutcomeId).ToArray();
            return eligibleSelectionsIds == null || ids.Any(id => !eligibleSelectionsIds.Contains(id));
        }

        protected virtual bool RemoveAllIncrementalParlayBoostViews()
        {
            BetBoostPercentageIncreaseViewModel?.HideViewAndClearText();
            IsIncrementalBoostDisclaimerVisible = false;
            return true;
        }

        public void SetBetBoostIneligiblePicksDisclaimerText(int numberOfEligiblePicks)
        {
            IsIncrementalBoostDisclaimerVisible = numberOfEligiblePicks < SelectedOutcomeModels.Count;
            OnPropertyChanged(nameof(IsIncrementalBoostDisclaimerVisible));
        }

        /// <summary>
        /// Each pick's prices come over its offer channel (or its event group's channel when the
        /// new offers channel is off).
        /// </summary>
        protected void SubscribeToOfferChannels()
        {
            if (_pusherClient == null)
            {
                return;
            }

            foreach (var outcome in SelectedOutcomeModels.Where(outcome => outcome?.SGPModel == null))
            {
                var channel = _bettingFeatureManagerHelper?.IsNewOffersChannelEnabled() == true
                    ? $"offerv2-{outcome.ProviderId}-{outcome.ProviderOfferId}"
                    : "eventgroupv2-" + outcome.EventGroupId;
                if (_subscribedChannels.Contains(channel))
                {
                    continue;
                }

                _pusherClient.Subscribe(channel, SubscriberKey);
                _subscribedChannels.Add(channel);
            }
        }

        public void UnsubscribeFromOfferChannels()
        {
            foreach (var channel in _subscribedChannels.ToList())
            {
                _pusherClient?.Unsubscribe(channel, SubscriberKey);
            }
            _subscribedChannels.Clear();
        }
    }
}
