using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Where a parlay stands against the picks on the slip: priced for them, or waiting for a new
    /// price after the picks changed.
    /// </summary>
    public enum SlipParlayState
    {
        Ready,
        SelectionsChanged,
    }

    /// <summary>
    /// The parlay bet on the slip: all picks in one bet, priced by the wager service, with the
    /// round robins that can be built from the same picks.
    /// </summary>
    public class SlipParlayViewModel : SlipBetViewModel
    {
        private readonly EventHandler<bool> _areOutcomesRelatedChanged;
        private bool _areOutcomesRelated;
        private string _parlayLabelText;
        private bool _isParlayInvalid;
        private bool _isBetOptionsExpanded;
        private bool _areRoundRobinsAvailable;
        private List<SlipRoundRobinBetContainerViewModel> _roundRobinViewModels;
        private SlipParlayState _slipParlayState;

        /// <summary>
        /// Related picks (from the same game) can't be combined; a new parlay starts with the last
        /// known value until its price comes.
        /// </summary>
        public static bool DefaultOutcomesRelated { get; set; }

        public SlipParlayViewModel(List<BaseSelectedOutcomeModel> selectedOutcomeModels, SlipParlayOddsViewModel slipParlayOdds,
            InputStakeViewModel inputStake, IEventPusherClient pusherClient, IBettingFeatureManagerHelper featureManagerHelper)
            : base(selectedOutcomeModels, inputStake, pusherClient, featureManagerHelper)
        {
            SlipOdds = slipParlayOdds;
            _areOutcomesRelated = DefaultOutcomesRelated;
            _parlayLabelText = GetParlayLabel(SelectedOutcomeModels.Count);
        }

        public SlipParlayViewModel(List<BaseSelectedOutcomeModel> selectedOutcomeModels, SlipParlayOddsViewModel slipParlayOdds,
            InputStakeViewModel inputStake, EventHandler<bool> areOutcomesRelatedChanged, IEventPusherClient pusherClient,
            IBettingFeatureManagerHelper featureManagerHelper, IAppStorage appStorage, bool isInActionRequiredCard)
            : this(selectedOutcomeModels, slipParlayOdds, inputStake, pusherClient, featureManagerHelper)
        {
            _areOutcomesRelatedChanged = areOutcomesRelatedChanged;
            IsLockedToUpdates = isInActionRequiredCard;
            IsInActionRequiredCard = isInActionRequiredCard;
        }

        public bool IsInActionRequiredCard { get; }

        public virtual string ParlayLabelText
        {
            get => _parlayLabelText;
            set => SetProperty(ref _parlayLabelText, value);
        }

        public bool AreOutcomesRelated
        {
            get => _areOutcomesRelated;
            set
            {
                DefaultOutcomesRelated = value;
                if (SetProperty(ref _areOutcomesRelated, value))
                {
                    _areOutcomesRelatedChanged?.Invoke(this, value);
                }
            }
        }

        public bool IsParlayInvalid
        {
            get => _isParlayInvalid;
            private set => SetProperty(ref _isParlayInvalid, value);
        }

        public bool IsLockedToUpdates { get; set; }

        public bool IsParlayVisible { get; set; } = true;

        public bool IsSGPX { get; set; }

        public SlipParlayState SlipParlayState
        {
            get => _slipParlayState;
            set => SetProperty(ref _slipParlayState, value);
        }

        public bool IsBetOptionsExpanded
        {
            get => _isBetOptionsExpanded;
            set => SetProperty(ref _isBetOptionsExpanded, value);
        }

        public bool AreRoundRobinsAvailable
        {
            get => _areRoundRobinsAvailable;
            set => SetProperty(ref _areRoundRobinsAvailable, value);
        }

        public List<SlipRoundRobinBetContainerViewModel> RoundRobinViewModels
        {
            get => _roundRobinViewModels;
            set => SetProperty(ref _roundRobinViewModels, value);
        }

        public void UpdateEnterpriseOdds(string displayOdds, decimal? trueOdds) => SlipOdds?.UpdateEnterpriseOdds(displayOdds, trueOdds);

        public void SetParlayInvalidMessage(bool isInvalid)
        {
            IsParlayInvalid = isInvalid;
        }

        /// <summary>
        /// True when the priced selections are exactly this parlay's picks, in any order.
        /// </summary>
        public bool IsForSameParlay(string[] outcomeIds)
        {
            var ids = SelectedOutcomeModels.Select(outcome => outcome.OutcomeId).OrderBy(id => id);
            return outcomeIds != null && ids.SequenceEqual(outcomeIds.OrderBy(id => id));
        }

        /// <summary>
        /// Takes the slip's current picks; the parlay waits for a new price when they differ from
        /// the ones it was priced for.
        /// </summary>
        public void UpdateParlay(List<BaseSelectedOutcomeModel> selectedOutcomeModels, List<SingleInParlay> singlesInParlay, bool areRoundRobinsAvailable)
        {
            var newOutcomes = selectedOutcomeModels ?? new List<BaseSelectedOutcomeModel>();
            if (!IsForSameParlay(newOutcomes.Select(outcome => outcome.OutcomeId).ToArray()))
            {
                SlipParlayState = SlipParlayState.SelectionsChanged;
            }

            SelectedOutcomeModels = newOutcomes;
            SubscribeToOfferChannels();
            AreRoundRobinsAvailable = areRoundRobinsAvailable;
            ParlayLabelText = GetParlayLabel(newOutcomes.Count);
            SlipOdds?.UpdateWithSelectedOutcomes(newOutcomes, singlesInParlay);
            OnPropertyChanged(nameof(SelectedOutcomeModels));
        }

        public override void UpdateStatusOfSelectedOutcomes(OutcomePlaceBetStatus outcomePlaceBetStatus)
        {
            base.UpdateStatusOfSelectedOutcomes(outcomePlaceBetStatus);
        }

        private static string GetParlayLabel(int numberOfPicks) => $"{numberOfPicks} Pick Parlay";
    }
}
