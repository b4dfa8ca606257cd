/*
 * Clock counting mode; Stopwatch is 0 and is therefore the default.
 */
namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    public enum ClockDirection
    {
        Stopwatch,
        Timer,
    }
}
