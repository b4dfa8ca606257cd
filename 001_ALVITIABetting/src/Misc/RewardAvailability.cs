/*
 * Tells whether zero, one or several rewards are available for a bet, or whether one is already
 * applied.
 */
namespace ALVITIA.Betting.Misc
{
    public enum RewardAvailability
    {
        AvailableForZero,
        AvailableForOne,
        AvailableForMultiple,
        Applied,
    }
}
