using ALVITIA.Betting.ViewModels;

namespace ALVITIA.Betting.Misc.SameGameParlayPrePacks
{
    /// <summary>
    /// This is the page a pre-packed same game parlay was opened from. Each member's comment names
    /// the view model of that page.
    /// </summary>
    public enum PrePackOriginPage
    {
        /// <summary>
        /// <see cref="LeaguePageViewModel"/>
        /// </summary>
        LeaguePage,

        /// <summary>
        /// <see cref="EventPageViewModel"/>
        /// </summary>
        EventPage,

        /// <summary>
        /// <see cref="WebViewV3PageViewModel"/>
        /// </summary>
        WebView,

        /// <summary>
        /// <see cref="PlayerPageViewModel"/>
        /// </summary>
        PlayerPage,

        Default = LeaguePage, SportsbookPage = LeaguePage, GAME_VIEW = EventPage,
    }
}
