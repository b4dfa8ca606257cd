/*
 * Enumerates link data kinds; ordinals run 0 to 2 in declared order.
 */
namespace ALVITIA.Betting.Api.EnterpriseBonusApi
{
    public enum LinkDataType
    {
        Sports, Leagues, Event
    }
}
