/*
 * Wraps a round-robin slip view model in a bet container that takes the parent parlay container's
 * singles and turns off bet sharing. It reports whether the pending new offer holds any changed
 * line, accepts odds changes on the round robin's odds and then on that offer, and checks whether
 * another round-robin model describes the same bet as the one it wraps.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Extensions;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using Xamarin.Forms;


namespace ALVITIA.Betting.ViewModels
{
    public class SlipRoundRobinBetContainerViewModel : SlipBetContainerViewModel
    {
        public SlipRoundRobinBetContainerViewModel(SlipRoundRobinViewModel slipRoundRobinViewModel, SlipParlayBetContainerViewModel parentParlayContainer)
        {
            SlipBetViewModel = slipRoundRobinViewModel;
            // A new list of new SingleInParlay objects is built, so later adds or removes on the
            // parent's list do not change this one.
            SinglesInRoundRobin = parentParlayContainer.SinglesInParlay.Select(singleInParlay => new SingleInParlay(singleInParlay.SlipSingle, singleInParlay.SlipOdds)).ToList();
            ShouldShowBetshare = false;
        }


        public bool AreAnyLineChanges
        {
            // Any null along the chain, or an empty dictionary, gives false, because a null
            // comparison with true is false.
            get { return NewOffer?.SelectionsDictionary?.Values?.Any(selection => selection?.SlipLine?.IsLineChanged == true) == true; }
        }

        public List<SingleInParlay> SinglesInRoundRobin { get; }


        public SlipRoundRobinViewModel GetSlipRoundRobin()
        {
            // The cast throws if SlipBetViewModel holds another type; the constructor sets it to a
            // round robin.
            return (SlipRoundRobinViewModel) SlipBetViewModel;
        }

        public void AcceptOddsChange()
        {
            // Parlay odds use their own accept path; any other odds fall back to the general one.
            if (GetSlipRoundRobin()?.SlipOdds is SlipParlayOddsViewModel parlayOddsViewModel)
            {
                parlayOddsViewModel.AcceptParlayOddsChange();
            }
            else
            {
                SlipBetViewModel.SlipOdds.AcceptOddsChange();
            }
            if (NewOffer?.SelectionsDictionary != null)
            {
                NewOffer.AcceptOddsChanges();
            }
        }


        /// <summary>
        /// Selection ids are sorted before comparing, so order does not matter: ids 7,3 and 3,7
        /// both become 3,7 and match, while a repeated id must appear the same number of times in
        /// both.
        /// </summary>
        public bool IsForSameBet(SlipRoundRobinModel roundRobinModel)
        {
            var selectedSelectionIds = roundRobinModel.EnterpriseBet.SelectionsMapped.Select(selection => selection.Id).OrderBy(selectionId => selectionId);
            var originalSelectionIds = GetSlipRoundRobin().RoundRobinModel.EnterpriseBet.SelectionsMapped.Select(selection => selection.Id).OrderBy(selectionId => selectionId);
            return selectedSelectionIds.SequenceEqual(originalSelectionIds) && roundRobinModel.EnterpriseBet.Type == GetSlipRoundRobin().RoundRobinModel.EnterpriseBet.Type;
        }
    }
}
