using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views.BetSlip
{
    public partial class ProductSlipView
    {
        /// <summary>
        /// Adds progressive parlay picks to the regular picks
        /// The new picks are not actual picks by themselves
        /// We are just treating them as if they are so, for visual purposes
        /// They get converted to actual picks once submitted
        /// </summary>
        private void AddProgressiveParlayPicks()
        {
            // No picks are added unless the feature is enabled and an option is selected.
            if (_productSlipViewModel.ProgressiveParlay.IsProgressiveParlayEnabled &&
                _productSlipViewModel.ProgressiveParlay.SelectedProgressiveParlayOption is not null)
            {
                var numberOfPicksToAdd = _productSlipViewModel.ProgressiveParlay.SelectedProgressiveParlayOption.NumPicksForApplyingProgressiveParlay;
                var allPicks = MergeCardPicksAndSplitMultiPicks();
                var numberOfQualifyingPickConstraints = _productSlipViewModel.ProgressiveParlay.SelectedPayTable.WolfPack.QualifyingPickConstraints.Count;
                // This is the last pick before the slots kept for qualifying constraints. For
                // example, 6 picks and 2 qualifying constraints give index 6 - 1 - 2 = 3.
                var pickConstraintIndex = allPicks.Count - 1 - numberOfQualifyingPickConstraints;

                CalculateProgressiveParlayPicks(allPicks, pickConstraintIndex, numberOfPicksToAdd, numberOfQualifyingPickConstraints);
            }
        }

        /// <summary>
        /// Merges card picks to make algorithm simpler
        /// Splits multi picks into single picks
        /// Mark cards as wager insurance, if enabled
        /// </summary>
        /// <returns>
        /// List of cloned picks that has been merged for card picks
        /// and split for multi picks
        /// </returns>
        private List<IPick> MergeCardPicksAndSplitMultiPicks()
        {
            // cardPicksTypes keeps the order in which card types were first seen. Dictionary
            // enumeration order is not guaranteed, so the groups are replayed from this list.
            var cardOccurrences = new Dictionary<string, List<IPick>>();
            var cardPicksTypes = new List<string>();
            var multiPicks = new List<IPick>();
            var allPicks = new List<IPick>();

            foreach (var pick in _productSlipViewModel.Picks)
            {
                // Flags and constraints set below go on the DeepClone results, not on the items of
                // Picks.
                var clonedPick = pick.DeepClone();

                switch (clonedPick.PickType)
                {
                    // The first card of a type starts its group and records the type's order.
                    // Later cards of that type only append.
                    case ProductType.Card when !cardOccurrences.ContainsKey(clonedPick.PickTypeId):
                        cardOccurrences[clonedPick.PickTypeId] = new List<IPick> {clonedPick};
                        cardPicksTypes.Add(clonedPick.PickTypeId);
                        break;
                    case ProductType.Card when cardOccurrences.ContainsKey(clonedPick.PickTypeId):
                        cardOccurrences[clonedPick.PickTypeId].Add(clonedPick);
                        break;
                    case ProductType.Multi:
                        multiPicks.Add(clonedPick);
                        break;
                    default:
                        // Only picks that are neither card nor multi get the container value here,
                        // true or false. Card and split multi picks are only ever set to true, and
                        // only when insurance is on.
                        if (clonedPick is IMarkable markable)
                        {
                            markable.IsWagerInsurance = _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.WagerInsurance;
                        }
                        allPicks.Add(clonedPick);
                        break;
                }
            }

            // Order matters: regular picks come first, then card picks, then split multi picks.
            // CalculateProgressiveParlayPicks indexes back from the end of this list.
            GetMergedCardPicks(allPicks, cardPicksTypes, cardOccurrences);
            GetSplitMultiPicks(allPicks, multiPicks);

            return allPicks;
        }

        /// <summary>
        /// Adds single pick for multi picks to make algorithm simpler
        /// Clears multi picks
        /// </summary>
        /// <param name="multiPicks"></param>
        /// <param name="allPicks"></param>
        private void GetSplitMultiPicks(List<IPick> allPicks, List<IPick> multiPicks)
        {
            foreach (var multiPick in multiPicks)
            {
                GetSplitMultiPick(allPicks, multiPick);
            }

            // This empties the caller's list.
            multiPicks.Clear();
        }

        /// <summary>
        /// Check if there's no merged card picks
        /// </summary>
        /// <returns></returns>
        private bool IsNoMergedCardPicks()
        {
            // A null CardPickInstanceCount means no merged card picks.
            return _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.CardPickInstanceCount is null;
        }

        /// <summary>
        /// This only happens on re-open
        /// when the progressive parlay has already been placed
        /// Instead of deducting picks from merged card picks
        /// it uses card picks count from received payout
        /// </summary>
        /// <param name="allPicks"></param>
        /// <param name="cardPicksTypes"></param>
        /// <param name="cardOccurrences"></param>
        private void GetMergedCardPicksForReOpen(List<IPick> allPicks, List<string> cardPicksTypes, Dictionary<string, List<IPick>> cardOccurrences)
        {
            // NumberOfCardsInMergedPick must have a value here.
            int numberOfCardOccurrencesInMergedCards = _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.NumberOfCardsInMergedPick.Value;
            int numberOfCardInstances = _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.CardCountForReceivedPayout;

            // Every card group is replayed CardCountForReceivedPayout times. The check below
            // compares against the whole list, including regular picks added before.
            for (int i = 0; i < numberOfCardInstances; i++)
            {
                foreach (var cardPickType in cardPicksTypes)
                {
                    var pickTypeId = cardPickType;
                    var cardPicks = cardOccurrences[pickTypeId];

                    foreach (var cardPick in cardPicks)
                    {
                        allPicks.Add(cardPick);

                        if (_productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.WagerInsurance)
                        {
                            cardPick.IsWagerInsurance = true;
                        }

                        if (numberOfCardOccurrencesInMergedCards == allPicks.Count)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is for getting card picks
        /// from card picks count
        /// that are set by progressive parlay payout
        /// this only happens the first time
        /// the progressive parlay is saved
        /// In other instances like repeat/edit bets
        /// even for user replay or system replay (denial reservation)
        /// re-open, deny reserve (user replay)
        /// the existing this.IsNoMergedCardPicks is used
        /// </summary>
        /// <param name="allPicks"></param>
        /// <param name="cardPicksTypes"></param>
        /// <param name="cardOccurrences"></param>
        private void GetMergedCardPicksFromPayout(List<IPick> allPicks, List<string> cardPicksTypes, Dictionary<string, List<IPick>> cardOccurrences)
        {
            // With no card types the while loop below could never grow allPicks, so it returns
            // early.
            if(!cardPicksTypes.Any())
            {
                return;
            }

            int numberOfCardOccurrencesInMergedCards = _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.NumberOfCardsInMergedPick.Value;
            int numberOfCardInstances = _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.ReceivedPayoutPickCount;

            // Card groups are cycled in first-seen order until the whole list reaches
            // ReceivedPayoutPickCount. The same card instance can be added more than once. For
            // example, 2 regular picks, one type with cards A and B, and a count of 5 give A, B,
            // A.
            while (allPicks.Count < numberOfCardInstances)
            {
                foreach (var cardPickType in cardPicksTypes)
                {
                    var pickTypeId = cardPickType;
                    var cardPicks = cardOccurrences[pickTypeId];

                    foreach (var cardPick in cardPicks)
                    {
                        allPicks.Add(cardPick);

                        if (_productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.WagerInsurance)
                        {
                            cardPick.IsWagerInsurance = true;
                        }

                        // Both breaks are needed to stop exactly at the count, mid-group and
                        // between groups.
                        if (allPicks.Count == numberOfCardInstances)
                        {
                            break;
                        }
                    }

                    if (allPicks.Count == numberOfCardInstances)
                    {
                        break;
                    }
                }
            }
        }

        private void GetMergedCardPicksForRegularCalc(List<IPick> allPicks, List<string> cardPicksTypes, Dictionary<string, List<IPick>> cardOccurrences)
        {
            // NumberOfCardsInMergedPick must have a value here.
            int numberOfCardOccurrencesInMergedCards = _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.NumberOfCardsInMergedPick.Value;
            int numberOfCardInstances = _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.CardCountForRegularParlay;

            while(allPicks.Count < numberOfCardInstances)
            {
                foreach (var cardPickType in cardPicksTypes)
                {
                    var pickTypeId = cardPickType;
                    var cardPicks = cardOccurrences[pickTypeId];

                    foreach (var cardPick in cardPicks)
                    {
                        allPicks.Add(cardPick);

                        if (_productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.WagerInsurance)
                        {
                            cardPick.IsWagerInsurance = true;
                        }

                        if (allPicks.Count == numberOfCardInstances)
                        {
                            break;
                        }
                    }

                    if (allPicks.Count == numberOfCardInstances)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Merge card picks to make algorithm simpler
        /// </summary>
        /// <param name="allPicks"></param>
        /// <param name="cardPicksTypes"></param>
        /// <param name="cardOccurrences"></param>
        private void GetMergedCardPicks(List<IPick> allPicks, List<string> cardPicksTypes, Dictionary<string, List<IPick>> cardOccurrences)
        {
            // The branch is chosen by state. With no merged count and no received payout, the
            // regular count is used. With no merged count and a positive payout pick count, the
            // payout count is used. Everything else, including a payout with a zero count, goes to
            // the re-open path.
            if (IsNoMergedCardPicks() && _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.ReceivedPayout is null)
            {
                GetMergedCardPicksForRegularCalc(allPicks, cardPicksTypes, cardOccurrences);
            }
            else if (IsNoMergedCardPicks() && _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.ReceivedPayoutPickCount > 0)
            {
                GetMergedCardPicksFromPayout(allPicks, cardPicksTypes, cardOccurrences);
            }
            else
            {
                GetMergedCardPicksForReOpen(allPicks, cardPicksTypes, cardOccurrences);
            }
        }

        /// <summary>
        /// Single pick
        /// </summary>
        /// <param name="allPicks"></param>
        /// <param name="multiPick"></param>
        private void GetSplitMultiPick(List<IPick> allPicks, IPick multiPick)
        {
            // This sorts the multi pick's participants in place, so the single picks are added in
            // sorted order.
            multiPick.Participants.Sort();

            foreach (var multiParticipant in multiPick.Participants)
            {
                // The cast throws InvalidCastException if CreateSinglePick returns anything other
                // than a MultiPick.
                var singlePick = (MultiPick) multiPick.CreateSinglePick(multiParticipant);

                if (_productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.WagerInsurance)
                {
                    singlePick.IsWagerInsurance = true;
                }

                allPicks.Add(singlePick);
            }
        }

        /// <summary>
        /// Apply the computed progressive parlay picks
        /// using the picks that we've gathered from user and
        /// configured progressive parlay settings
        /// </summary>
        /// <param name="allPicks">All user provided picks, modified for progressive parlay</param>
        /// <param name="pickConstraintIndex">Index for starting constraint addition of pick</param>
        /// <param name="numberOfPicksToAdd">No picks that will be added for progressive parlay configured</param>
        /// <param name="numberOfQualifyingPickConstraints">No of qualifying pick constraint</param>
        private void CalculateProgressiveParlayPicks(List<IPick> allPicks,
            int pickConstraintIndex,
            int numberOfPicksToAdd,
            int numberOfQualifyingPickConstraints)
        {
            // One pick more than the option's count is consumed. The extra, earliest one gets the
            // constraint placed past the qualifying constraints, with the flag set to true.
            var numberOfPicksToConsume = numberOfPicksToAdd + 1;

            for (int i = 1; i <= numberOfPicksToConsume; i++)
            {
                // This walks backwards from pickConstraintIndex. With index 3 and 2 picks to add,
                // it uses indices 3, 2 and 1, with constraint indices 4, 3 and 1 + 1 + 2 = 4. The
                // index must stay at or above numberOfPicksToAdd, or ElementAt throws
                // ArgumentOutOfRangeException.
                IPick pickToCompute = allPicks.ElementAt(pickConstraintIndex);

                if (i < numberOfPicksToConsume)
                {
                    int indexOfConstraintToAdd = pickConstraintIndex + 1;
                   _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.AddProgressiveParlayConstraintToPick(pickToCompute, indexOfConstraintToAdd, false);
                }
                else
                {
                    int indexOfConstraintToAdd = pickConstraintIndex + 1 + numberOfQualifyingPickConstraints;
                   _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.AddProgressiveParlayConstraintToPick(pickToCompute, indexOfConstraintToAdd, true);
                }

                pickConstraintIndex--;
            }

            _productSlipViewModel.ProductSlipContainerViewModel.ProgressiveParlay.ConsumedPicksCount = numberOfPicksToConsume;
        }
    }
}
