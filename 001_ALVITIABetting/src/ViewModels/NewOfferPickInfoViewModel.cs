/*
 * Holds the display state of one pick in a counter-offer: the selected outcome, the offered odds
 * and line taken from the new offer selection, and layout flags fixed at construction.
 */
using System;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels.Interfaces;
using ALVITIA.Inf.Native.ViewModels;

namespace ALVITIA.Betting.ViewModels
{
    public class NewOfferPickInfoViewModel : BaseViewModel
    {
        public NewOfferPickInfoViewModel(BaseSelectedOutcomeModel selectedOutcomeModel, NewOfferSelection newOfferSelection, bool isFirstPick, bool isLastPick, bool isPartOfParlay, bool isPartOfRoundRobin, bool isIneligibleForParlayBoost)
        {
            IsIndented = isPartOfParlay || isPartOfRoundRobin;
            IsFirstPick = isFirstPick;
            IsLastPick = isLastPick;
            // Picks are indented inside a parlay or a round robin, but the connector joins only
            // parlay picks and is hidden after the last one; in a three-pick parlay the first two
            // show it.
            IsConnectorVisible = isPartOfParlay && !isLastPick ;
            SelectedOutcomeModel = selectedOutcomeModel;
            SlipOdds = newOfferSelection.SlipOdds;
            SlipLine = newOfferSelection.SlipLine;
            IsIneligibleForParlayBoost = isIneligibleForParlayBoost;
        }
        public ISlipLineViewModel SlipLine { get; }
        public BaseSelectedOutcomeModel SelectedOutcomeModel { get; }
        public bool IsConnectorVisible { get; }
        public bool IsIndented { get; }
        public bool IsFirstPick { get; }
        public bool IsLastPick { get; }
        public ISlipOdds SlipOdds { get; set; }
        public bool IsIneligibleForParlayBoost { get; set; }
    }
}
