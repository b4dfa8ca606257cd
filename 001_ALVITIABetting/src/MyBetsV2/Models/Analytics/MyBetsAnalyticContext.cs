/*
 * Acts as the analytics context for every My Bets event and as a factory that builds each event
 * already bound to this context. The Properties it exposes describe the tab in Page plus a fixed
 * MyBetsVersion of "2". Each factory member creates a new event object on every call or property
 * read. Callers hand the result to an analytics handler, as ShelbyTeamScoreInfoModel does with the
 * score update failure.
 */
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.Analytics.Events;
using ALVITIA.Native.MyBetsV2.ViewModels;
using System.Collections.Generic;

namespace ALVITIA.Betting.MyBetsV2.Models.Analytics
{
    public class MyBetsAnalyticContext : IAnalyticContext
    {
        public IAnalyticContext Parent { get; }
        /// <summary>
        /// A public mutable field, so whoever owns the context sets it when the tab changes, and
        /// later reads of Properties reflect the new tab.
        /// </summary>
        public BetTab Page;

        /// <summary>
        /// A new dictionary is built on each read, so it always matches the current Page; for
        /// example, Page = BetTab.Won yields CurrentTab "Won" and MyBetsVersion "2".
        /// </summary>
        public Dictionary<string, object> Properties => new Dictionary<string, object>
        {
            { "CurrentTab", Name(Page) ?? "" },
            { "MyBetsVersion", "2" },
        };

        /// <summary>
        /// Maps the five listed tabs to their names; any other BetTab value yields an empty string,
        /// never null.
        /// </summary>
        public string Name(BetTab page)
        {
            switch (page)
            {
                case BetTab.All:
                    return "All";
                case BetTab.Lost:
                    return "Lost";
                case BetTab.Open:
                    return "Open";
                case BetTab.Settled:
                    return "Settled";
                case BetTab.Won:
                    return "Won";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Each factory passes this context to the event constructor, so the event is tied to this
        /// context rather than to a copy of it.
        /// </summary>
        public MyBetsLoadMore MyBetsLoadMore(int betsCount) => new MyBetsLoadMore(this, betsCount);
        public MyBetsOpenTab MyBetsOpenTab(BetTab tab) => new MyBetsOpenTab(this, tab);
        /// <summary>
        /// These parameterless factories are properties, so every read produces a fresh event
        /// instance.
        /// </summary>
        public MyBetsPageDisappear MyBetsPageDisappear => new MyBetsPageDisappear(this);
        public MyBetsPageOpened MyBetsPageOpened => new MyBetsPageOpened(this);
        public MyBetsPageSleep MyBetsPageSleep => new MyBetsPageSleep(this);
        public MyBetsPageResume MyBetsPageResume => new MyBetsPageResume(this);
        public MyBetsRefresh MyBetsRefresh => new MyBetsRefresh(this);
        public MyBetsRouteToLogin MyBetsRouteToLogin => new MyBetsRouteToLogin(this);
        public MyBetsRouteToSportsbook MyBetsRouteToSportsbook => new MyBetsRouteToSportsbook(this);
        /// <summary>
        /// The share and open event constructors take the context as their last argument, while the
        /// other event constructors take it first.
        /// </summary>
        public MyBetsShare MyBetsShare(string betId, string betStatus) => new MyBetsShare(betId, betStatus, this);
        public MyBetsOpenEvent MyBetsOpenEvent(string betId, string eventId) => new MyBetsOpenEvent(betId, eventId, this);
        public MyBetsOpenBoostLadder MyBetsOpenBoostLadder => new MyBetsOpenBoostLadder(this);
        public MyBetsOpenBoostMoreInfo MyBetsOpenBoostMoreInfo => new MyBetsOpenBoostMoreInfo(this);
        public MyBetsGetHistoryFailed MyBetsGetHistoryFailed(string errorMessage) => new MyBetsGetHistoryFailed(this, errorMessage);
        public MyBetsHasKambiBetsFailed MyBetsHasKambiBetsFailed(string errorMessage) => new MyBetsHasKambiBetsFailed(this, errorMessage);
        public MyBetsValidationFailed MyBetsValidationFailed(string type, string message, string betId) => new MyBetsValidationFailed(this, type, message, betId);
        public MyBetsWebSocketConnectFailed MyBetsWebSocketConnectFailed(string errorMessage) => new MyBetsWebSocketConnectFailed(this, errorMessage);
        public MyBetsScoreUpdatesFailed MyBetsScoreUpdatesFailed(string errorMessage, string eventId) => new MyBetsScoreUpdatesFailed(this, errorMessage, eventId);
        public MyBetsEventUpdatesFailed MyBetsEventUpdatesFailed(string message, string betId) => new MyBetsEventUpdatesFailed(this, message, betId);
        public MyBetsLegTrackingUpdatesFailed MyBetsLegTrackingUpdatesFailed(string message, string betId) => new MyBetsLegTrackingUpdatesFailed(this, message, betId);
        public MyBetsBetUpdateFailed MyBetsBetUpdateFailed(string message, string betId) => new MyBetsBetUpdateFailed(this, message, betId);
    }
}
