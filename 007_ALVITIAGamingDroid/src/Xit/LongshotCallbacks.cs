/*
 * Supplies a Longshot client with app settings and tokens. The string properties read the active
 * product configuration. The JWT callback fetches a token in the background from the injected
 * provider and hands it over. A feature flag decides whether the live in-game web socket
 * experience is on.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using Com.Mirilor.Longshot;
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig;
using Kotlin.Jvm.Functions;
using Xamarin.Essentials;
using static System.Linq.Enumerable;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class LongshotCallbacks : Java.Lang.Object, ILongshotClientCallbacks
    {
        private IEnterpriseJWTProvider _enterpriseJWTProvider;
        
        public LongshotCallbacks(IEnterpriseJWTProvider enterpriseJWTProvider)
        {
            _enterpriseJWTProvider = enterpriseJWTProvider;
        }
        
        /// <summary>
        /// Each of these properties yields null when no product configuration is active.
        /// </summary>
        public string Locale => ProductConfigurationModule.ActiveProductConfig?.Locale;

        public string SportsDataBaseWebSocketUrl => ProductConfigurationModule.ActiveProductConfig?.SportsDataBaseWebSocketUrl;

        public string SiteName => ProductConfigurationModule.ActiveProductConfig?.SiteName;

        /// <summary>
        /// Reads the same configuration value as SportsDataBaseWebSocketUrl, so the two always
        /// agree.
        /// </summary>
        public string SocketUrl => ProductConfigurationModule.ActiveProductConfig?.SportsDataBaseWebSocketUrl;
        
        public void RegisterReceiveJWTCallback(IFunction1 onJWTToken)
        {
            // The work runs on the thread pool and the method returns at once; the callback fires
            // later, on a pool thread.
            Task.Run(async () =>
            {
                string token = null;
                try
                {
                    token = await JwtTokenAsync();
                }
                catch (Exception)
                {
                    // A rethrow inside Task.Run would only fault the unobserved task, so the
                    // callback is told about the failure by receiving no token.
                    token = null;
                }
                onJWTToken.Invoke(token);
            });
        }
        
        public async Task<string> JwtTokenAsync()
        {
            return await GetEnterpriseJWT();
        }
        
        /// <summary>
        /// Internal and virtual so code in the same assembly can override where the token comes
        /// from; the provider is asked without forcing a refresh.
        /// </summary>
        internal virtual async Task<string> GetEnterpriseJWT()
        {
            return await _enterpriseJWTProvider.GetToken(forceRefresh: false);
        }
        
        bool ILongshotClientCallbacks.EnableLiveInGameWebSocketExperience()
        {
            return FeatureManager.IsLiveInGameWebSocketExperienceEnabled();
        }
    }
}
