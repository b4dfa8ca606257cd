/*
 * Groups two fixed string identifiers so callers share one spelling of each.
 */
namespace ALVITIA.Gaming.Views 
{
    public static class PokerDkJsBridgeCallbackNames
    {
        public const string CorrectiveActions = "NATIVE_CORRECTIVE_ACTIONS";
        public const string OpenGameView = "OPEN_POKER_GAME_VIEW";
    }
}
