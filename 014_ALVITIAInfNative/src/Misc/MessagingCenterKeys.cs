namespace ALVITIA.Inf.Native.Misc
{
    /// <summary>
    /// Message names sent through Xamarin.Forms MessagingCenter.
    /// </summary>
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
        SiteExperienceChanged
    }
}
