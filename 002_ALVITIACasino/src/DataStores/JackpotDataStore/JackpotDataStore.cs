/*
 * Jackpot data store that forwards each request to the Trove API client and returns the result
 * unchanged. Requests cover anonymous and player tokens and opting a player in or out of a jackpot
 * game by id.
 */
using System;
using System.Threading.Tasks;

using ALVITIA.Casino.Api.Clients.Trove;
using ALVITIA.Casino.Api.Clients.Trove.Contracts;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;

namespace ALVITIA.Casino.DataStores.JackpotDataStore
{
	public class JackpotDataStore : IJackpotDataStore
	{
		private readonly ITroveApiClient _troveApiClient;

		public JackpotDataStore(ITroveApiClient troveApiClient)
		{
			// A null client fails here, at construction, rather than on the first request.
			_troveApiClient = troveApiClient ?? throw new ArgumentNullException(nameof(troveApiClient));
		}

		public async Task<MiriLorJackpotTokenResponse> GetJackpotAnonymousTokenAsync()
		{
			return await _troveApiClient.GetJackpotAnonymousTokenAsync();
		}

		public async Task<MiriLorJackpotTokenResponse> GetJackpotPlayerAuthTokenAsync()
		{
			return await _troveApiClient.GetJackpotPlayerAuthTokenAsync();
		}

		public async Task<PlayerOptState> OptInPlayerToJackpotGameAsync(Guid gameId)
		{
			return await _troveApiClient.OptInPlayerToJackpotGameAsync(gameId);
		}

		public async Task<PlayerOptState> OptOutPlayerToJackpotGameAsync(Guid gameId)
		{
			return await _troveApiClient.OptOutPlayerToJackpotGameAsync(gameId);
		}
	}
}
