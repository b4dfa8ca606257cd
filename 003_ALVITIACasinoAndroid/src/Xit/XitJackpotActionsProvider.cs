/*
 * Handles the native jackpot opt-out button. It reports progress through a state flow and, after a
 * successful opt-out, marks the cached game's jackpot as opted out. JackpotOptStatusFlow exposes
 * the flow that the private JackpotOptStatus property writes, and that flow starts at null.
 */
using System;
using Android.Runtime;
using Com.Mirilor.Xit.Gaming.Casino.Init;
using Con = Com.Mirilor.Xit.Gaming.Casino.Model;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.JackpotDataStore;
using ALVITIA.Casino.Models.Games;
using ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents;
using Java.Lang;
using Xamarin.KotlinX.Coroutines.Flow;

namespace ALVITIA.Casino.Android.Xit
{
    public class XitJackpotActionsProvider : Java.Lang.Object, IJackpotActionsProvider
    {
        private readonly IGameDataStore _gameDataStore;
        private readonly IJackpotDataStore _jackpotDataStore;
        private readonly IMutableStateFlow _jackpotOptStatusFlow = StateFlowKt.MutableStateFlow(null);

        public XitJackpotActionsProvider(IGameDataStore gameDataStore, IJackpotDataStore jackpotDataStore)
        {
            _gameDataStore = gameDataStore;
            _jackpotDataStore = jackpotDataStore;
        }

        private Con.JackpotOptStatusUpdate JackpotOptStatus
        {
            get => (Con.JackpotOptStatusUpdate)_jackpotOptStatusFlow.Value;
            set => _jackpotOptStatusFlow.Value = value;
        }
        public IFlow JackpotOptStatusFlow => _jackpotOptStatusFlow;

        /// <summary>
        /// A GUID that does not parse returns before any status is emitted. Otherwise the status
        /// goes to Loading, then to OptedOut only if the store returns a non-null state with
        /// IsOptIn false and the game was in the cache. Any other outcome, including an uncached
        /// game, reports Active.
        /// </summary>
        async public void PlayerContributionOptOutButtonTapped(string guid)
        {
            
            if (!Guid.TryParse(guid, out Guid id))
            {
                return;
            }

            _gameDataStore.GameCache.TryGetCachedGame(id, out var cachedGame);

            JackpotOptStatus = Con.JackpotOptStatusUpdate.Loading;

            PlayerOptState value = await _jackpotDataStore.OptOutPlayerToJackpotGameAsync(id);

            if (value != null && value.IsOptIn == false && cachedGame != null)
            {
                // Changes the cached model so later readers of the game cache see the opted-out
                // state.
                cachedGame.MiriLorJackpot.UserOptIn = MiriLorJackpot.UserOptInStatus.OptedOut;
                
                JackpotOptStatus = Con.JackpotOptStatusUpdate.OptedOut;
            }
            else
            {
                JackpotOptStatus = Con.JackpotOptStatusUpdate.Active;
            }
        }
    }
}
