using System;
using System.Collections.Generic;
using System.Linq;
using Offer = ALVITIA.Native.Api.BetOffers.Contracts.Offer;
using ALVITIA.Betting.Api.Enterprise.Selections.Contracts;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;

namespace ALVITIA.Betting.Utilities
{
    /// <summary>
    /// Applies a market update (from the sports data stream or the push channel) to the
    /// selections of a same game parlay on the slip. Only an update that changes one of its
    /// selections gets the parlay priced again.
    /// </summary>
    public static class SameGameParlayPusherUtil
    {
        public static void SelectionUpdatedViaSportsDataApi(SlipSameGameParlayViewModel viewModel, SportsDataMarket market,
            SameGameParlayModel sgpModel, IReadOnlyList<SGPPickInfoViewModel> picks, ISlipOdds slipOdds, Action<CalculateBetsCaller> validate)
        {
            if (market == null)
            {
                return;
            }

            var changed = UpdateMarket(sgpModel, market.Id, isOpen: true, isSuspended: market.IsSuspended);
            Revalidate(changed, validate, CalculateBetsCaller.SlipSameGameParlayViewModel_SelectionUpdatedViaSportsDataApi);
        }

        public static void SelectionOutcomeUpdatedViaSportsDataApi(SlipSameGameParlayViewModel viewModel, OutcomeModel outcome,
            SameGameParlayModel sgpModel, IReadOnlyList<SGPPickInfoViewModel> picks, ISlipOdds slipOdds, Action<CalculateBetsCaller> validate)
        {
            Revalidate(UpdateOutcome(sgpModel, outcome), validate, CalculateBetsCaller.SlipSameGameParlayViewModel_SelectionUpdatedViaSportsDataApi);
        }

        public static void SelectionUpdatedViaPusher(SlipSameGameParlayViewModel viewModel, Offer offer,
            SameGameParlayModel sgpModel, IReadOnlyList<SGPPickInfoViewModel> picks, ISlipOdds slipOdds, Action<CalculateBetsCaller> validate)
        {
            if (offer == null)
            {
                return;
            }

            var changed = UpdateMarket(sgpModel, offer.ProviderOfferId, offer.IsOpen, offer.IsSuspended);
            Revalidate(changed, validate, CalculateBetsCaller.SlipSameGameParlayViewModel_SelectionUpdatedViaPusher);
        }

        public static void SelectionOutcomeUpdatedViaPusher(SlipSameGameParlayViewModel viewModel, OutcomeModel outcome,
            SameGameParlayModel sgpModel, IReadOnlyList<SGPPickInfoViewModel> picks, ISlipOdds slipOdds, Action<CalculateBetsCaller> validate)
        {
            Revalidate(UpdateOutcome(sgpModel, outcome), validate, CalculateBetsCaller.SlipSameGameParlayViewModel_SelectionUpdatedViaPusher);
        }

        private static bool UpdateMarket(SameGameParlayModel sgpModel, string marketId, bool isOpen, bool isSuspended)
        {
            var changed = false;
            foreach (var selection in sgpModel?.Selections?.Where(selection => selection.MarketId == marketId) ?? Enumerable.Empty<Api.Wager.Contracts.Selection>())
            {
                if (selection.IsMarketOpen != isOpen || selection.IsSuspended != isSuspended)
                {
                    selection.IsMarketOpen = isOpen;
                    selection.IsSuspended = isSuspended;
                    changed = true;
                }
            }

            return changed;
        }

        private static bool UpdateOutcome(SameGameParlayModel sgpModel, OutcomeModel outcome)
        {
            if (outcome == null)
            {
                return false;
            }

            return UpdateMarket(sgpModel, outcome.providerOfferId, outcome.IsOfferOpen, outcome.IsOfferSuspended);
        }

        private static void Revalidate(bool changed, Action<CalculateBetsCaller> validate, CalculateBetsCaller caller)
        {
            if (changed)
            {
                validate?.Invoke(caller);
            }
        }
    }
}
