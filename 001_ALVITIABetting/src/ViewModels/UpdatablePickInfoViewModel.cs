/*
 * Holds what a pick row needs to draw one leg of a slip entry. It keeps the leg's outcome, the
 * odds and line view models taken from the given single slip entry, and layout flags worked out
 * from the leg's place in a parlay or round robin.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Betting.ViewModels.Interfaces;

namespace ALVITIA.Betting.ViewModels
{
    public class UpdatablePickInfoViewModel
    {
        public UpdatablePickInfoViewModel(BaseSelectedOutcomeModel selectedOutcomeModel, SlipSingleViewModel slipSingle, bool isFirstPick, bool isLastPick, bool isPartOfParlay, bool isPartOfRoundRobin, bool isIneligibleForParlayBoost)
        {
            // Legs of either a parlay or a round robin are indented, but only parlay legs draw a
            // connector, and never the last one. For example, the middle leg of a three-leg parlay
            // is indented and has a connector, while the last leg is indented without one.
            IsIndented = isPartOfParlay || isPartOfRoundRobin;
            IsFirstPick = isFirstPick;
            IsLastPick = isLastPick;
            IsConnectorVisible = isPartOfParlay && !isLastPick;
            SelectedOutcomeModel = selectedOutcomeModel;
            // slipSingle must be non-null. Its odds and line references are copied once, so if it
            // later gets new odds or line objects, this item keeps the old ones unless SlipOdds is
            // assigned again.
            SlipOdds = slipSingle.SlipOdds;
            SlipLine = slipSingle.SlipLine;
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
