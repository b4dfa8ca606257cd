using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Odds of a parlay, teaser or round robin: the product of its legs until the wager service
    /// prices the whole bet.
    /// </summary>
    public class SlipParlayOddsViewModel : SlipOddsViewModel
    {
        private List<BaseSelectedOutcomeModel> _selectedOutcomes;
        private List<SingleInParlay> _singlesInParlay;
        private SlipParlayBetContainerViewModel _recalculateFor;

        public SlipParlayOddsViewModel(List<BaseSelectedOutcomeModel> selectedOutcomes, InputStakeViewModel inputStake,
            Action updateButton, IBettingFeatureManagerHelper featureManagerHelper, List<SingleInParlay> singlesInParlay)
            : base(inputStake)
        {
            UpdateButtonAction(updateButton);
            _singlesInParlay = singlesInParlay;
            Update(selectedOutcomes);
        }

        /// <summary>
        /// The legs' odds changes are accepted together with the parlay's own.
        /// </summary>
        public void EnableRecalculateOdds(SlipParlayBetContainerViewModel parlayContainer)
        {
            _recalculateFor = parlayContainer;
        }

        public void AcceptParlayOddsChange()
        {
            var singles = _recalculateFor?.SinglesInParlay ?? _singlesInParlay;
            singles?.ForEach(single => single.SlipOdds?.AcceptOddsChange());
            AcceptOddsChange();
        }

        /// <summary>
        /// Reprices from the legs; the parlay price is the product of the legs' decimal odds.
        /// </summary>
        public void Update(List<BaseSelectedOutcomeModel> selectedOutcomes)
        {
            _selectedOutcomes = selectedOutcomes;
            if (selectedOutcomes == null || selectedOutcomes.Count == 0)
            {
                return;
            }

            var trueOdds = selectedOutcomes.Aggregate(1m, (odds, outcome) => odds * outcome.DecimalOdds);
            UpdateEnterpriseOdds(OddsConverter.GetOddsLabel(trueOdds), trueOdds);
        }

        /// <summary>
        /// Reprices from the legs' outcomes as the bookie now quotes them.
        /// </summary>
        public void Update(List<OutcomeModel> outcomes)
        {
            if (outcomes == null || outcomes.Count == 0)
            {
                return;
            }

            var trueOdds = outcomes.Aggregate(1m, (odds, outcome) => odds * outcome.oddsDecimal);
            UpdateEnterpriseOdds(OddsConverter.GetOddsLabel(trueOdds), trueOdds);
        }

        public override void UpdateWithSelectedOutcomes(List<BaseSelectedOutcomeModel> outcomes, List<SingleInParlay> singleInParlays)
        {
            _singlesInParlay = singleInParlays;
            base.UpdateWithSelectedOutcomes(outcomes, singleInParlays);
            // Other picks make another parlay: its price is a new one, not an odds change.
            if (_selectedOutcomes?.Select(outcome => outcome.OutcomeId).SequenceEqual(outcomes?.Select(outcome => outcome.OutcomeId) ?? Enumerable.Empty<string>()) != true)
            {
                TrueOdds = 0;
                NormalOdds = ChangedOdds = null;
            }
            Update(outcomes);
        }
    }
}
