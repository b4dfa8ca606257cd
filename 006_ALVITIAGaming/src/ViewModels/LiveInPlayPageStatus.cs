namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// What the In-Game tab shows: the skeleton while it loads, the live games, the no-live-games
    /// text, or the text of a failed load.
    /// </summary>
    public enum LiveInPlayPageStatus
    {
        Loading,
        LiveGames,
        NoLiveGames,
        Error
    }
}
