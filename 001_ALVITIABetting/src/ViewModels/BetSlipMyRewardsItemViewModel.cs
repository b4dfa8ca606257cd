/*
 * Models one reward row on the bet slip's rewards page, holding its display text, tracking values
 * and the slip bets it can be applied to. The parent list builds each instance, fills
 * AvailableBets, ProviderOutcomeIds and AppliedBet, then calls UpdateAvailability to pick one of
 * four availability states, whose boolean views raise change notices together. The apply and
 * unapply commands change the reward selected on a slip bet, recompute the state and then close
 * the rewards page. The bet-now command closes the rewards page and the bet slip before raising an
 * app link.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Extensions;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using FendeFen.EventTracker.Xamarin;

namespace ALVITIA.Betting.ViewModels
{
    public class BetSlipMyRewardsItemViewModel
        : BaseViewModel
    {
        public BetSlipMyRewardsItemViewModel()
            : base()
        {
            BetNowCommand = new Command(OnBetNow);
            ApplyCommand = new Command(OnApply);
            UnapplyCommand = new Command(OnUnapply);
            CloseBetSlipMyRewardsCommand = new Command(CloseBetSlipMyRewards);
        }

        /// <summary>
        /// The TrackProperty attributes give the keys under which these values are reported, so Id
        /// is reported as RewardId and BonusTitle as bonusOfferLabel.
        /// </summary>
        [TrackProperty("Rank")]
        public int Rank { get; set; }

        [TrackProperty("RewardId")]
        public string Id { get; set; }

        [TrackProperty("bonusOfferLabel")]
        public string BonusTitle { get; set; }

        [TrackProperty("BonusText")]
        public string BonusText { get; set; }

        [TrackProperty("BonusId")]
        public string BonusId { get; set; }

        [TrackProperty("ProviderOutcomeId")]
        public string ProviderOutcomeId { get; set; }

        /// <summary>
        /// Tracked copy of BetNowLink; UpdateAvailability sets it only in the zero-bets state and
        /// nulls it in every other state.
        /// </summary>
        [TrackProperty("BetNowLink")]
        public string BetNowLinkTracking { get; set; }

        public string BetNowLink { get; set; }
        public string ExpirationDateTime { get; set; }
        public bool ExpiresIn24Hours { get; set; }
        public List<string> ProviderOutcomeIds { get; set; }
        public List<SlipBetViewModel> AvailableBets { get; set; }
        public SlipBetViewModel AppliedBet { get; set; }

        private RewardAvailability _availability;

        public bool IsAvailableForZero => Availability == RewardAvailability.AvailableForZero;
        public bool IsAvailableForOne => Availability == RewardAvailability.AvailableForOne;
        public bool IsAvailableForMultiple => Availability == RewardAvailability.AvailableForMultiple;
        public bool IsApplied => Availability == RewardAvailability.Applied;

        /// <summary>
        /// The setter is private, so outside code changes the state only through
        /// UpdateAvailability; each set also raises the four derived flags so bindings on them
        /// refresh together.
        /// </summary>
        public RewardAvailability Availability
        {
            get => _availability;
            private set
            {
                SetProperty(ref _availability, value);
                OnPropertyChanged(nameof(IsAvailableForZero));
                OnPropertyChanged(nameof(IsAvailableForOne));
                OnPropertyChanged(nameof(IsAvailableForMultiple));
                OnPropertyChanged(nameof(IsApplied));
            }
        }

        public ICommand BetNowCommand { get; }
        public ICommand ApplyCommand { get; }
        public ICommand UnapplyCommand { get; }
        public Command CloseBetSlipMyRewardsCommand { get; }

        private async void OpenBetNowLink()
        {
            try
            {
                // Both pages are closed, each awaited in turn, before the link is raised, so the
                // link is handled with the slip already gone.
                await BettingApp.Instance.BetSlipNavigator.CloseBetSlipMyRewardsPage();
                await BettingApp.Instance.BetSlipNavigator.CloseBetSlip();

                // A null, empty or relative BetNowLink falls back to the fixed home deep link.
                if (!Uri.TryCreate(BetNowLink, UriKind.Absolute, out var uri))
                {
                    uri = new Uri("dksb://sb/home");
                }

                Application.Current?.SendOnAppLinkRequestReceived(uri);
            }
            catch (Exception ex)
            {
                // As an async void method it has no caller to observe a failure, so errors are
                // tracked here and not rethrown.
                ex.Track();
            }
        }

        private void OnBetNow()
        {
            OpenBetNowLink();
        }

        private void OnApply()
        {
            // APPLY
            // NOTES - There can only be one group of 1 so we can select the only one byDefault
            var applyToBet = AvailableBets?.FirstOrDefault();

            // Searches the first reward group of the bet for an entry with this reward's Id; when
            // none matches, nothing is applied but the page still closes.
            var appliedReward = applyToBet?.RewardsList?
                .FirstOrDefault()?
                .FirstOrDefault(x => x.Id == Id);

            if (appliedReward != null)
            {
                // Apply the reward to the bet
                applyToBet.SelectReward(appliedReward.Reward);

                // Store the applied bet for later reference
                AppliedBet = applyToBet;
                // Uses the matched entry's outcome id, so the item switches to Applied and clears
                // its tracked bet-now link.
                UpdateAvailability(isApplied: true, appliedProviderOutcomeId: appliedReward.ProviderOutcomeId);

                // Move bet to the top if necessary
                applyToBet.MoveRewardToTopIfNecessary();
            }
            
            // CLOSE !
            CloseBetSlipMyRewards();
        }

        private void OnUnapply()
        {
            // UN-APPLY
            if (AppliedBet != null)
            {
                // Clearing the selection with null, then recomputing the state from the
                // AvailableBets count, returns the item to one of the available states.
                AppliedBet.SelectReward(null);
                AppliedBet = null;
                UpdateAvailability(isApplied: false, appliedProviderOutcomeId: null);
            }

            // CLOSE !
            CloseBetSlipMyRewards();
        }

        /// <summary>
        /// Sets the state directly without touching ProviderOutcomeId or BetNowLinkTracking.
        /// </summary>
        public void UpdateAvailability(RewardAvailability availability)
        {
            Availability = availability;
        }

        /// <summary>
        /// When not applied, needs AvailableBets and ProviderOutcomeIds to be non-null; GetRewards
        /// fills them in step. For example, two available bets give AvailableForMultiple with a
        /// null ProviderOutcomeId, while one gives AvailableForOne with the first outcome id.
        /// </summary>
        public void UpdateAvailability(bool isApplied, string appliedProviderOutcomeId)
        {
            if (isApplied)
            {
                Availability = RewardAvailability.Applied;
                ProviderOutcomeId = appliedProviderOutcomeId;

                BetNowLinkTracking = null;
            }
            else
            {
                switch (AvailableBets.Count)
                {
                    case 0:
                        Availability = RewardAvailability.AvailableForZero;
                        ProviderOutcomeId = null;

                        BetNowLinkTracking = BetNowLink;
                        break;
                    case 1:
                        Availability = RewardAvailability.AvailableForOne;
                        ProviderOutcomeId = ProviderOutcomeIds.FirstOrDefault();

                        BetNowLinkTracking = null;
                        break;
                    default:
                        Availability = RewardAvailability.AvailableForMultiple;
                        ProviderOutcomeId = null;

                        BetNowLinkTracking = null;
                        break;
                }
            }
        }

        /// <summary>
        /// The close call is not awaited, so the command returns before the page has closed.
        /// </summary>
        private void CloseBetSlipMyRewards()
        {
            BettingApp.Instance.BetSlipNavigator.CloseBetSlipMyRewardsPage();
        }
    }
}
