/*
 * Names the messages passed through the messaging center for app lifecycle, orientation, modals,
 * site experience, login state, web views, gaming configuration and caches. Several keys look
 * alike, such as AppResume, OnAppResume and AppResumed, yet they are distinct values, so the
 * sender and the subscriber must use the same one.
 */
namespace ALVITIA.Inf.Native.Misc
{
    public enum MessagingCenterKeys
    {
        AppOnResume,
        AppOnSleep,
        AllowLandscape,
        LockPortrait,
        WebviewSourceChanged,
        CloseModalPagePushed,
        ModalPushed,
        DismissParlayPreviewer,
        SiteExperienceChanged,
        AppResume,
        AppSleep,
        OnAppResume,
        AppResumed,
        AndroidAppResumedKey,
        SiteExpChanged,
        SiteExperienceUpdated,
        SiteExperienceFullyReady,
        NativeModalWillAppear,
        NativeModalWillDisappear,
        LoggedIn,
        LoggedOut,
        Login,
        UserDidLogIn,
        UserDidLogOut,
        EntryUpdates,
        DKBootup,
        ShareUri,
        LastWebViewPage,
        WebViewLoaded,
        GamingProductConfigurationUpdated,
        PrepareEmbeddedGamingLobby,
        ClearCaches,
        RestoreCaches,
        HandleCrownsGKeyStatusChange,
        SetExperimentCompleted,
        ConfigurationChanged
    }
}
