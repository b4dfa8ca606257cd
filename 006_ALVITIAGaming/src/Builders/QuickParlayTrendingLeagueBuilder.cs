/*
 * Turns a trending-bets response into one quick parlay component holding a ranked row per market.
 * For each market it takes the outcome with the highest parsed bet percentage. It then adds a prop
 * row, only when the market has a BetslipLine, or a main-market row, numbered by its position.
 * Odds follow the odds type saved in app storage, defaulting to decimal.
 */
using System;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.TrendingBets.Contracts;
using ALVITIA.Native.ViewModels.QuickParlay;
using ALVITIA.SportingEvents.Utilities;
using SportOutcome = ALVITIA.Native.Api.TrendingBets.Contracts.Outcome;

namespace ALVITIA.Gaming.Builders
{
    public class QuickParlayTrendingLeagueBuilder
    {
        public QuickParlayComponent[] Build(TrendingEventWrapper response, IAppStorage appStorage, BetButtonHostPage hostPage, string groupName)
        {
            var events = response?.Events;
            // A null response or an empty event list returns an empty array rather than an array
            // holding an empty component.
            if (events is null || !events.Any())
            {
                return Array.Empty<QuickParlayComponent>();
            }

            var currentOddsType = OddsType.DecimalOdds;
            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                currentOddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            // A single component collects rows from every event and market, so the rank numbers
            // run across events.
            var component = new QuickParlayComponent();

            foreach (var theEvent in events)
            {
                var markets = theEvent?.Markets;
                if (markets != null)
                {
                    foreach (var market in markets)
                    {
                        // Unparsable or null percentages rank as 0. OrderByDescending is stable,
                        // so among equal percentages the earliest outcome wins. A null outcome
                        // list leaves outcome null.
                        var outcome = market?.Outcomes?.OrderByDescending(outcomeInList =>
                        {
                            if (!double.TryParse(RegexStringFormatter.RemoveSpecialCharacters(outcomeInList?.BetPercent), out var percent))
                            {
                                return 0;
                            }
                            return percent;
                        }).FirstOrDefault();

                        // The type pattern also skips a null outcome.
                        if (outcome is SportOutcome sportOutcome)
                        {
                            var odds = sportOutcome.DisplayOdds;
                            var eventNameAndDate =
                                    theEvent.EventName + " (" + DateFormattingUtil.FormatDate(theEvent.StartDate) + ")";
                            // Exact, case-sensitive comparison; every other market type takes the
                            // main-market branch.
                            if (market.MarketType == "PlayerProp")
                            {
                                var marketId = market.BetslipLine;

                                // A prop market without a BetslipLine is skipped and does not use
                                // up a rank number.
                                if (marketId != null)
                                {
                                    eventNameAndDate = marketId + "\n" + eventNameAndDate;

                                    // The rank is read before the row is added, so the third row
                                    // added gets "#3".
                                    component.Add(new TrendingPropMarketsViewModel(
                                        new TrendingBetButtonViewModel(sportOutcome.OutcomeId, currentOddsType, odds, hostPage),
                                        sportOutcome.BetslipLine,
                                        eventNameAndDate,
                                        "#" + (component.Count + 1),
                                        groupName));
                                }
                            }
                            else
                            {
                                component.Add(new TrendingMainMarketsViewModel(
                                    new TrendingBetButtonViewModel(sportOutcome.OutcomeId, currentOddsType, odds, hostPage),
                                    sportOutcome.BetslipLine,
                                    eventNameAndDate,
                                    "#" + (component.Count + 1),
                                    groupName));
                            }
                        }
                    }
                }
            }

            // Wrapped as a one-element array; every row is in this single component.
            return new[] { component };
        }
    }
}
