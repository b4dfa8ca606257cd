/*
 * Lifecycle states of a player bonus, with lowercase names numbered 0 to 7 in declared order.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public enum PlayerBonusStatus
    {
        opened,
        closed,
        pending,
        cancelled,
        withdrawDisabled,
        expired,
        placing,
        placed
    }
}
