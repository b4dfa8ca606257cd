/*
 * Paging sizes, timing values, message names and deeplinks for the My Bets screen.
 */
using ALVITIA.Native.Utilities;

namespace ALVITIA.Betting.Constants
{
    public class MyBetsV2Constants
    {
        /// <summary>
        /// The two timings use different units: the refresh delay is in seconds and the tick is in
        /// milliseconds, so 1000 here is one second.
        /// </summary>
        public const int NUMBER_OF_BETS = 10;
        public const int COMBINATIONS_PER_PAGE = 10;
        public const int SILENT_REFRESH_DELAY_SEC = 10;
        public const int TIME_TICK_MS = 1000;
        public const string MY_BETS_LOGIN_MESSAGE = "MyBetsLogin";
        public const string SOCIAL_LOGIN_MESSAGE = "MyBetsSocialLogin";
        public const string LIVE_STREAMING_TAG = "LiveStreaming";
        public static readonly string GameLinesDeeplink = $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/gamelines";
        public static readonly string PromosDeeplink = $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/promos";
        public static readonly string OldBetsDeeplink = $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/oldBets";
        public static readonly string EventDeeplink = $"{BrandConfigUtility.GetDeeplinkFormat()}://sb/event";
    }
}
