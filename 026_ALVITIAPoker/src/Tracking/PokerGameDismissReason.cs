/*
 * Reasons a poker game was dismissed, kept for tracking.
 */
namespace ALVITIA.Poker.Tracking
{
    public enum PokerGameDismissReason
    {
        LoggedOut,
        ManualClose,
        GameAlreadyLaunched
    }
}
