namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// Why the in-line video is not playing: the user's state (logged out, no sportsbook play,
    /// location check, balance too low), the video provider's answer, or the player itself.
    /// </summary>
    public enum InLineVideoErrorState
    {
        None,
        LoggedOut,
        NoPlaySportsbook,
        CheckingLocation,
        BalanceTooLow,
        IMGAuthFailed,
        IMGEventNotFound,
        IMGEventNotLive,
        IMGLocationNotFound,
        IMGUnexpectedResponse,
        PlaybackError,
        Stopped
    }
}
