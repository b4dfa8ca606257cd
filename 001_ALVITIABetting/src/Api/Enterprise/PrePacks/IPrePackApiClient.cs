/*
 * Asks whether a given player id has any pre-packs.
 */
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.Enterprise.PrePacks
{
    public interface IPrePackApiClient
    {
        Task<bool> GetPlayerContainsPrePacks(string playerId);
    }
}
