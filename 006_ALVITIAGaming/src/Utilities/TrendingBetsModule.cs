/*
 * Keeps a ten-minute cache of trending bet data for each event group, filled from the trending
 * bets API client, and turns one cached event into a betting splits view model. Callers first
 * await GetBettingSplitsAsync for a group, which fetches again only when that group's entry is
 * missing or expired. They then call GetCachedBettingSplitsForEvent for each event, which only
 * reads the cache and never fetches. The dictionary is the only shared state; each entry holds the
 * time it was filled plus that group's events keyed by event id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.TrendingBets.Contracts;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.Utilities
{
    public class TrendingBetsModule
    {
        private enum MarketTypes
        {
            Moneyline,
            Spread,
            Total
        }

        private enum OutcomeTypes
        {
            Home,
            Away,
            Under,
            Over
        }

        private enum PermittedEventGroup
		{
            NFL = 88088,
            NBA = 42648,
            WNBA = 94682,
            MLB = 84240,
            NHL = 42133,
            NCAAF = 87637,
            NCAAMBB = 92483,
            NCAAWBB = 36647,
            NCAABB = 41151,
            NCAAH = 84813,
		}

        private readonly ITrendingBetsApiClient _trendingBetsApiClient;
        /// <summary>
        /// Each value pairs the local time the entry was written with the events keyed by EventId;
        /// an entry is always replaced whole, never merged.
        /// </summary>
        private readonly Dictionary<string, Tuple<DateTime, Dictionary<string, Event>>> _cachedBettingSplits = new Dictionary<string, Tuple<DateTime, Dictionary<string, Event>>>();

        public TrendingBetsModule(ITrendingBetsApiClient trendingBetsApiClient)
        {
            _trendingBetsApiClient = trendingBetsApiClient;
        }

        /// <summary>
        /// Returns without fetching while the group's entry is under ten minutes old. A null
        /// response leaves any earlier entry in place, so an expired entry stays expired and reads
        /// for that group return null until a later fetch succeeds.
        /// </summary>
        public virtual async Task GetBettingSplitsAsync(string eventGroupId)
        {
            if (_cachedBettingSplits.ContainsKey(eventGroupId) && IsCachedEventValid(_cachedBettingSplits[eventGroupId].Item1))
            {
                return;
            }

            var bettingSplits = await _trendingBetsApiClient.GetBettingSplits(eventGroupId);
            if (bettingSplits != null)
            {
                UpdateCachedBettingSplits(bettingSplits, eventGroupId);
            }

            return;
        }

        /// <summary>
        /// Returns null when the group is absent, its entry has expired, the event id is not in it,
        /// or the event has no moneyline market.
        /// </summary>
        public GamingBettingSplitsViewModel GetCachedBettingSplitsForEvent(string eventGroupId, string eventId)
        {
            if (_cachedBettingSplits.ContainsKey(eventGroupId) && IsCachedEventValid(_cachedBettingSplits[eventGroupId].Item1) && _cachedBettingSplits[eventGroupId].Item2.ContainsKey(eventId))
            {
                var trendingEvent = _cachedBettingSplits[eventGroupId].Item2[eventId];
                return CreateBettingSplitsViewModel(trendingEvent);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Replaces the group's entry with a new timestamp and keeps at most the first 16 events of
        /// the list. The counter also advances on duplicate event ids, which overwrite earlier
        /// ones, so 20 events keep only the first 16, and duplicates can leave fewer than 16
        /// entries.
        /// </summary>
        public void UpdateCachedBettingSplits(List<Event> events, string eventGroupId)
        {
            _cachedBettingSplits[eventGroupId] = new Tuple<DateTime, Dictionary<string, Event>>(DateTime.Now, new Dictionary<string, Event>());
            var count = 0;

            foreach (var trendingEvent in events)
            {
                // Each event is stored under the eventGroupId argument, whatever its own
                // EventGroupId.
                _cachedBettingSplits[eventGroupId].Item2[trendingEvent.EventId] = trendingEvent;
                count++;
                if (count >= 16)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Converts the stored local time to UTC so both sides of the comparison use the same
        /// clock; an entry written at 12:00:00 stays valid until just before 12:10:00.
        /// </summary>
        public bool IsCachedEventValid(DateTime originalResponseTime)
        {
            return originalResponseTime.ToUniversalTime().AddMinutes(10).AddMilliseconds(0) > DateTime.UtcNow;
        }

        #region Private Functions
        /// <summary>
        /// Returns null when there is no Moneyline market, even if spread or total data exist,
        /// because the team sides come from the moneyline outcomes. Rows follow the order of the
        /// configuration values: 1 adds a moneyline row, 2 a spread row and 3 a total row, any
        /// other value adds nothing, and a repeated value adds the same row again.
        /// </summary>
        private GamingBettingSplitsViewModel CreateBettingSplitsViewModel(Event trendingEvent)
        {
            List<IndividualBettingSplit> bettingSplitsRows = new List<IndividualBettingSplit>();

            // Markets and outcomes are matched against the enum member name as an exact,
            // case-sensitive string, and only the first match is used.
            var moneylineMarket = trendingEvent.Markets?.Where(market => market.MarketType == MarketTypes.Moneyline.ToString()).Select(market => market).FirstOrDefault();
            if (moneylineMarket is null) return null;

            // get the middle term from the team logo service and determine swapping
            var swapTeams = false;
            var iTeamLogoService = App.DependencyLocator.Get<ITeamLogoService>();
            var middleTerm = (string)null;
            if (iTeamLogoService != null)
            {
                middleTerm = iTeamLogoService.GetMiddleTerm(trendingEvent.EventGroupId);
                // A middle term of "at", in any letter case, puts the away side on the left; any
                // other term, a null term or a missing service keeps the home side on the left.
                swapTeams = middleTerm?.ToLower() == "at";
            }

            var leftTeam = moneylineMarket.Outcomes?.Where(outcome => swapTeams ? outcome.OutcomeType == OutcomeTypes.Away.ToString() : outcome.OutcomeType == OutcomeTypes.Home.ToString()).Select(outcome => outcome).FirstOrDefault();
            var rightTeam = moneylineMarket.Outcomes?.Where(outcome => swapTeams ? outcome.OutcomeType == OutcomeTypes.Home.ToString() : outcome.OutcomeType == OutcomeTypes.Away.ToString()).Select(outcome => outcome).FirstOrDefault();

            foreach (var splitConfiguration in FeatureManager.GetBetSplitConfiguration())
            {
                switch (splitConfiguration)
                {
                    case 1:
                        if (leftTeam != null && rightTeam != null)
                        {
                            // create model for moneyline
                            var moneylineSplit = new IndividualBettingSplit()
                            {
                                LeftPercent = leftTeam.BetPercent,
                                RightPercent = rightTeam.BetPercent,
                                Progress = GetProgressFromPercent(leftTeam.BetPercent),
                                SplitLabel = "Moneyline",
                            };

                            bettingSplitsRows.Add(moneylineSplit);
                        }
                        break;

                    case 2:
                        var spreadMarket = trendingEvent.Markets?.Where(market => market.MarketType == MarketTypes.Spread.ToString()).Select(market => market).FirstOrDefault();
                        if (spreadMarket != null)
                        {
                            var spreadLeftTeam = spreadMarket.Outcomes?.Where(outcome => swapTeams ? outcome.OutcomeType == OutcomeTypes.Away.ToString() : outcome.OutcomeType == OutcomeTypes.Home.ToString()).Select(outcome => outcome).FirstOrDefault();
                            var spreadRightTeam = spreadMarket.Outcomes?.Where(outcome => swapTeams ? outcome.OutcomeType == OutcomeTypes.Home.ToString() : outcome.OutcomeType == OutcomeTypes.Away.ToString()).Select(outcome => outcome).FirstOrDefault();
                            if (spreadLeftTeam != null && spreadRightTeam != null)
                            {
                                // create model for spread
                                var spreadSplit = new IndividualBettingSplit()
                                {
                                    LeftPercent = spreadLeftTeam.BetPercent,
                                    RightPercent = spreadRightTeam.BetPercent,
                                    Progress = GetProgressFromPercent(spreadLeftTeam.BetPercent),
                                    LeftLabel = spreadLeftTeam.BetslipLine,
                                    RightLabel = spreadRightTeam.BetslipLine,
                                    SplitLabel = "Spread",
                                };

                                bettingSplitsRows.Add(spreadSplit);
                            }

                            break;
                        }
                        break;

                    case 3:
                        var totalMarket = trendingEvent.Markets?.Where(market => market.MarketType == MarketTypes.Total.ToString()).Select(market => market).FirstOrDefault();
                        if (totalMarket != null)
                        {
                            // Total rows always put Over on the left and Under on the right,
                            // whatever the team swap.
                            var overSide = totalMarket.Outcomes?.Where(outcome => outcome.OutcomeType == OutcomeTypes.Over.ToString()).Select(outcome => outcome).FirstOrDefault();
                            var underSide = totalMarket.Outcomes?.Where(outcome => outcome.OutcomeType == OutcomeTypes.Under.ToString()).Select(outcome => outcome).FirstOrDefault();

                            if (overSide != null && underSide != null)
                            {
                                // create model for total
                                var totalSplit = new IndividualBettingSplit()
                                {
                                    LeftPercent = overSide.BetPercent,
                                    RightPercent = underSide.BetPercent,
                                    Progress = GetProgressFromPercent(overSide.BetPercent),
                                    LeftLabel = overSide.BetslipLine,
                                    RightLabel = underSide.BetslipLine,
                                    SplitLabel = "Total",
                                };

                                bettingSplitsRows.Add(totalSplit);
                            }
                        }
                        break;

                    default:
                        break;
                }
            }

            // The moneyline percents are set even when the configuration adds no moneyline row.
            // FirstOutcomeId comes from the first outcome of the first market in the list,
            // whatever that market's type.
            var viewModel = new GamingBettingSplitsViewModel()
            {
                EventId = trendingEvent.EventId,
                LeftMoneylinePercent = leftTeam?.BetPercent,
                RightMoneylinePercent = rightTeam?.BetPercent,
                IsExpanded = false,
                BettingSplitsRows = bettingSplitsRows,
                FirstOutcomeId = trendingEvent.Markets?.FirstOrDefault()?.Outcomes?.FirstOrDefault()?.OutcomeId
            };

            // Short names are taken from the moneyline BetslipLine only when no middle term was
            // obtained, that is, when the logo service is missing or returns null.
            if (middleTerm == null)
            {
                viewModel.LeftTeamShortName = leftTeam?.BetslipLine;
                viewModel.RightTeamShortName = rightTeam?.BetslipLine;
            }

            return viewModel;
        }

        /// <summary>
        /// Strips '%' from both ends, parses with the invariant culture and divides by 100, so
        /// "62%" gives 0.62 and "150%" gives 1.5 with no clamping. Any exception, including one
        /// from a null or unparsable string, yields 0.5.
        /// </summary>
        private float GetProgressFromPercent(string percent)
        {
            try
            {
                var trimmedLeftString = percent.Trim(new char[] { '%' });
                var leftFloat = float.Parse(trimmedLeftString, CultureInfo.InvariantCulture.NumberFormat);
                return leftFloat / 100;
            }
            catch
            {
                return .5f;
            }
        }
        #endregion
    }
}
