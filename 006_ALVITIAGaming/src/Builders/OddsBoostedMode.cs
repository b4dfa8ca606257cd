/*
 * Whether odds are boosted; Unknown is 0, so it is the enum's default value.
 */
namespace ALVITIA.Gaming.Builders
{
    public enum OddsBoostedMode
    {
        Unknown,
        Boosted
    }
}
