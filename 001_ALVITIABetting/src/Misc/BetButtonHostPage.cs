/*
 * Identifies the page or surface that hosts a bet button, using explicit values from 0 to 32.
 * ISGPropsPage is an alias of iSGPropsPage, and both equal 8. Because of this, Enum.ToString or
 * Enum.GetName on 8 may return either spelling, and parsing either name gives 8.
 */
namespace ALVITIA.Betting.Misc
{
    public enum BetButtonHostPage
    {
        Default = 0,
        HomePage = 1,
        LivePage = 2,
        LeaguePage = 3,
        SportPage = 4,
        EventPage = 5,
        GameLinesPage = 6,
        iSGPage = 7,
        iSGPropsPage = 8,
        FlashBetEventPage = 9,
        TeamBetWebView = 10,
        PreviousSession = 11,
        Widget = 12,
        MerchandizingWidget = 13,
        QuickParlay = 14,
        PlayerPage = 15,
        ReceiptPage = 16,
        SocialPage = 17,
        NativeInGamePage = 18,
        SearchPage = 19,
        XitTeamPage = 20,
        SameGameParlayPage = 21,
        XitLeaguePage = 22,
        InGame = 23,
        NonTeamSheet = 24,
        QuickParlayHub = 25,
        SGP_PRE_PACK = 26,
        Unknown = 27,
        Event = 28,
        Betslip = 29,
        Search = 30,
        TeamPage = 31,
        OfferCardWidget = 32,
        ISGPropsPage = iSGPropsPage
    }
}
