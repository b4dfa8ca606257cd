/*
 * Asks the pre-packs sports-data API whether a player has pre-packs. It issues one GET filtered by
 * the player id through the base client. The answer is true only when a returned player matches
 * the id exactly and is flagged as having pre-packs. Any failure in the request or in reading the
 * response yields false.
 */
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;

namespace ALVITIA.Betting.Api.Enterprise.PrePacks
{
    public class PrePackApiClient : BaseApiClient, IPrePackApiClient
    {
        private readonly IGamingNetworkEngine _networkEngine;

        public PrePackApiClient(IGamingNetworkEngine engine, INavigationContext navigationContext) : base(navigationContext, null)
        {
            _networkEngine = engine;
        }

        public async Task<bool> GetPlayerContainsPrePacks(string playerId)
        {
            try
            {
                var containsJsonFeedData = await Get<ContainsPrePacksData>(
                    _networkEngine.PrePacksApi,
                    $"sportsdata/v2/players?rosettaPlayerId={playerId}");

                // A null Data or player list throws here and falls through to the catch, so a
                // malformed response reads the same as "no pre-packs".
                return containsJsonFeedData.Data.RosettaPlayers.Any(player => player.Id == playerId && player.HasPrePacks);
            }
            catch
            {
                // Every exception is swallowed, so callers cannot tell a network failure from a
                // player without pre-packs.
                return false;
            }
        }
    }
}
