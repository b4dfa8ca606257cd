/*
 * Three opt-in states: Default, InProgress and OptedIn.
 */
namespace ALVITIA.Native.EventPageV2
{
    public enum OptInState
    {
        Default,
        InProgress,
        OptedIn
    }
}
