/*
 * Asks whether a new same game parlay should replace the current one. One overload passes a single
 * outcome and a flag to its primary callback, with an optional secondary action. The other
 * overload's callback takes the SGP list and four strings, matching its own parameters. The enum
 * names the two choices: keep or replace.
 */
namespace ALVITIA.Betting.Modals.SameGameParlay
{
    using ALVITIA.Betting.Api.SameGameParlay;
    using ALVITIA.Betting.Models;
    using System;
    using System.Collections.Generic;

    public interface ISameGameParlayReplaceSgpModal
    {
        void DisplayReplaceSgpModal(BaseSelectedOutcomeModel newSgp, Action<BaseSelectedOutcomeModel, bool> primaryCommand, Action secondaryCommand = null);

        void DisplayReplaceSgpModal(List<SameGameParlayAddToBetSlipModel> newSgps,
            string contentCardKey,
            string widgetKey,
            string zoneKey,
            string widgetPage,
            Action<List<SameGameParlayAddToBetSlipModel>, string, string, string, string> primaryCommand);
    }

    public enum SameGameParlayReplaceModalActionEnum
    {
        KeepCurrent,
        Replace
    }
}
