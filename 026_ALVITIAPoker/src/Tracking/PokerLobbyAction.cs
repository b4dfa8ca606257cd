/*
 * Action values passed to the coordinator's launch methods and to the tracking service;
 * TrackDeeplinkLaunchEvent and TrackServiceBannerEvent, for example, take one to label the event.
 */
namespace ALVITIA.Poker.Tracking
{
    public enum PokerLobbyAction
    {
        GameLaunched,
        GameDismissed,

        DepositButtonClicked,
        LocalAssetMounting,

        HandHistoryReplayLaunched,

        ServiceBannerShown,
        ServiceBannerDismissed,

        LocalAssetMinVersionChecked,

        UpdateUserBalance,
        ShareNativeCookies,

        PokerObserveOrRebuy,
        PokerDirectLaunch,

        HandHistory,
        UpdateBalanceCallback
    }
}
