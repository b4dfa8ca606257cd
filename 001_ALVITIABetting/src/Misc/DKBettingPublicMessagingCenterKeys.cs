namespace ALVITIA.Betting.Misc
{
    /// <summary>
    /// Message names that the betting module listens for from the app; each is sent under its
    /// own name.
    /// </summary>
    public enum DKBettingPublicMessagingCenterKeys
    {
        /// <summary>
        /// The app's colour theme changed (light or dark mode), so theme-following colours are
        /// worked out again.
        /// </summary>
        ColorChange
    }
}
