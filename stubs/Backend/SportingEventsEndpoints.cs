// Sporting events endpoints of the backend stand-in: the sportsbook host's static team logo
// document (static/logos/provider/PROVIDER/logos.json), served from a store of logo paths per event
// group in the shape of the app's TeamLogosResponse.
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        /// <summary>Event group id -> (team name -> logo path under "static").</summary>
        private readonly Dictionary<string, Dictionary<string, string>> _teamLogos = new Dictionary<string, Dictionary<string, string>>
        {
            ["88808"] = new Dictionary<string, string>
            {
                ["Kansas City Chiefs"] = "/logos/provider/2/88808/kc.png",
                ["Buffalo Bills"] = "/logos/provider/2/88808/buf.png",
            },
            ["42648"] = new Dictionary<string, string>
            {
                ["Boston Celtics"] = "/logos/provider/2/42648/bos.png",
            },
        };

        private readonly Dictionary<string, string> _middleTerms = new Dictionary<string, string>
        {
            ["88808"] = "@",
            ["42648"] = "vs",
        };

        /// <summary>Sets (or with null removes) one team's logo path in the served document.</summary>
        public void SetTeamLogo(string eventGroupId, string teamName, string logoPath)
        {
            lock (_lock)
            {
                if (!_teamLogos.TryGetValue(eventGroupId, out var teams))
                    _teamLogos[eventGroupId] = teams = new Dictionary<string, string>();
                if (logoPath == null)
                    teams.Remove(teamName);
                else
                    teams[teamName] = logoPath;
            }
        }

        [Routes]
        private void SportingEventsRoutes()
        {
            Map("GET", "/static/logos/provider/(?<provider>[0-9]+)/logos\\.json", req => BackendResponse.Ok(new
            {
                ProviderId = int.Parse(req["provider"]),
                Eventgroups = _teamLogos.Select(group => new
                {
                    EventgroupId = group.Key,
                    MiddleTerm = _middleTerms.TryGetValue(group.Key, out var middleTerm) ? middleTerm : null,
                    Teams = new Dictionary<string, string>(group.Value),
                    EnablePlayerImages = _playerImageGroups.Contains(group.Key),
                }).ToList(),
            }));
        }
    }
}
