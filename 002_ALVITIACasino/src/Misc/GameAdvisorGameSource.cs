/*
 * Source of an advisor game; Undefined is zero, the enum default.
 */
namespace ALVITIA.Casino.Misc
{
    public enum GameAdvisorGameSource
    {
        Undefined = 0,
        RecentlyPlayed = 1,
        Suggested = 2
    }
}
