/*
 * Launch KPI outcome categories used by the tracking service's KPI methods.
 */
namespace ALVITIA.Poker.Tracking
{
    public enum PokerLaunchKPIEvents
    {
        POKER_LAUNCH_SUCCESS,
        POKER_LAUNCH_FAILURE,
        POKER_LAUNCH_INFO
    }
}
