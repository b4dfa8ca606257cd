namespace ALVITIA.Casino.Services.Pusher.Contracts.GameLaunch
{
    /// <summary>
    /// The balance a running game plays with, as the play-mode switch notification names it.
    /// </summary>
    public enum GameMode
    {
        Cash,
        LimitedFreeCredits,
        GlobalFreeCredits,
        InsufficientFunds
    }
}
