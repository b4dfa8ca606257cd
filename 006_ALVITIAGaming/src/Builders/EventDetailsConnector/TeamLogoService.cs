/*
 * Looks up team logo URLs and an event group's middle term by passing each call straight to the
 * injected team logos repository. Logo lookups come in two forms: with an event group id, or by
 * team name alone.
 */
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Native.Repositories;

namespace ALVITIA.Gaming.Builders.EventDetailsConnector
{
    public class TeamLogoService : ITeamLogoService
    {
        private ITeamLogosRepository _teamLogosRepository;

        public string GetLogoUrl(string eventGroupId, string teamName)
        {
            return _teamLogosRepository.GetLogoUrl(eventGroupId.ToString(), teamName);
        }

        public string GetLogoUrl(string teamName)
        {
            return _teamLogosRepository.GetLogoUrl(teamName);
        }

        public string GetMiddleTerm(string eventGroupId)
        {
            return _teamLogosRepository.GetMiddleTerm(eventGroupId);
        }

        public TeamLogoService(ITeamLogosRepository teamLogosRepository)
        {
            _teamLogosRepository = teamLogosRepository;
        }
    }
}
