/*
 * Contract for fetching the team logo catalog; the shown implementation yields null on failure.
 */
using System.Threading.Tasks;

namespace ALVITIA.SportingEvents.Api.TeamLogos
{
    public interface ITeamLogosApiClient
    {
        Task<TeamLogosResponse> GetTeamLogos();
    }
}
