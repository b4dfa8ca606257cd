namespace ALVITIA.Gaming
{
    /// <summary>
    /// Where the user's play span stands: not yet known, waiting for the location check, or
    /// cleared for normal sportsbook play.
    /// </summary>
    public enum PlaySpanSessionMode
    {
        Uninitalized,
        CheckingLocation,
        NormalSportsbook
    }
}
