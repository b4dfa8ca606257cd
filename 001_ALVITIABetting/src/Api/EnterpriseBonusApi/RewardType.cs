/*
 * Reward kinds; none is 0, so a default value means none.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public enum RewardType
    {
        none,
        cash,
        bonus
    }
}
