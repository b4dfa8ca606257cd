/*
 * Empty class with no members; its instances carry no data.
 */
namespace ALVITIA.Betting.Api.Bookie.Contracts
{
    public class RoundRobinOption
    {
    }
}
