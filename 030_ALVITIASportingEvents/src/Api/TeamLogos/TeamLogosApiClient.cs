/*
 * Downloads the team logo JSON through the base client's Get, against the sportsbook base address.
 * Any exception becomes a null result, so callers must treat null as "no update". An hour-based
 * query value makes the request URL change once an hour.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using System;
using System.Threading.Tasks;

namespace ALVITIA.SportingEvents.Api.TeamLogos
{
    public class TeamLogosApiClient : BaseApiClient, ITeamLogosApiClient
    {
        private IGamingNetworkEngine _networkEngine;

        public TeamLogosApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = networkEngine;
            // Sets the base class's DefaultRetryOptions to a count of 2 with ExponentialRetryWait
            // on.
            DefaultRetryOptions = new RetryOptions()
            {
                RetryCount = 2,
                ExponentialRetryWait = true
            };
        }

        public async Task<TeamLogosResponse> GetTeamLogos()
        {
            try
            {
                // Built from local time as day-month-year-hour, so the URL is identical within an
                // hour and differs in the next one.
                var time = $"time={DateTime.Now.Day}-{DateTime.Now.Month}-{DateTime.Now.Year}-{DateTime.Now.Hour}"; // Force caching to update every hour
                return await Get<TeamLogosResponse>(_networkEngine.SportsbookBase, $"static/logos/provider/2/logos.json?{time}");
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
