/*
 * Keeps one enterprise JWT in memory and fetches a logged-in or anonymous token from the wager API
 * whenever the cache is empty or a refresh is forced. Login, logout and site-experience messages
 * clear the token, cancel the pending refresh and fetch a new one. Each successful fetch raises
 * TokenCreated and schedules a forced refresh, on a new JobScheduler, shortly before expiry. Fetch
 * errors are logged and retried, and GetToken returns whatever is cached at the end, which may be
 * null.
 */
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Betting.Api
{
    public class EnterpriseJWTProvider : IEnterpriseJWTProvider
    {
        public const int MAX_RETRIES = 2;
        public const int SAFE_THRESHOLD_IN_SECONDS = 10;
        public const int DEFAULT_SCHEDULER_DELAY_IN_SECONDS = 120;

        private readonly IWagerApiClient _wagerApiClient;
        private readonly IAuthenticationModule _authenticationModule;

        /// <summary>
        /// Null means no token, and GetToken then fetches.
        /// </summary>
        internal virtual string CachedToken { get; set; }
        internal virtual IJobScheduler JobScheduler { get; set; }

        public event EventHandler<string> TokenCreated;
        public event EventHandler TokenDeleted;

        public EnterpriseJWTProvider(IWagerApiClient wagerApiClient, IAuthenticationModule authenticationModule)
        {
            _wagerApiClient = wagerApiClient;
            _authenticationModule = authenticationModule;
            AssignAuthenticationModuleCallbacks();
            SubscribeToSiteExperienceChanges();
        }

        internal virtual void AssignAuthenticationModuleCallbacks()
        {
            _authenticationModule.LoggedIn += OnUserAuthenticationStateChanged;
            _authenticationModule.LoggedOut += OnUserAuthenticationStateChanged;
        }

        /// <summary>
        /// Both LoggedIn and LoggedOut come here, so a token issued under the previous login state
        /// is dropped and replaced.
        /// </summary>
        internal virtual void OnUserAuthenticationStateChanged(object sender, EventArgs e)
        {
            DeleteTokenAndRequestNewOne();
        }

        internal virtual void SubscribeToSiteExperienceChanges()
        {
            SafeMessagingCenter.Subscribe<Application, string>(Application.Current, MessagingCenterKeys.SiteExpChanged.ToString(), delegate
            {
                DeleteTokenAndRequestNewOne();
            });
        }

        /// <summary>
        /// Async void so event handlers can start it without waiting. The delete runs at once and
        /// the refetch finishes later; a GetToken call in between finds an empty cache and starts
        /// its own fetch.
        /// </summary>
        internal virtual async void DeleteTokenAndRequestNewOne()
        {
            DeleteTokenAndCancelScheduler();
            await GetToken(false);
        }

        public virtual async Task<string> GetToken(bool forceRefresh = false)
        {
            if (CachedToken != null && !forceRefresh)
                return CachedToken;

            var enterpriseJwt = await GetEnterpriseJWT();
            // When a forced refresh gets nothing, the previous token stays cached and is returned.
            if (enterpriseJwt != null)
            {
                CachedToken = enterpriseJwt.Token;
                NotifyTokenCreated(CachedToken);
                ScheduleTokenRefresh(enterpriseJwt.ExpiresInSeconds);
            }

            return CachedToken;
        }

        /// <summary>
        /// The endpoint is chosen from IsLoggedIn at call time. Only an exception leads to a retry,
        /// and a null from the client is returned as it is. With the default of 2, attempts run
        /// with counts 2, 1 and 0, so at most three calls are made before null is returned.
        /// </summary>
        internal virtual async Task<EnterpriseJWT> GetEnterpriseJWT(int retriesCount = MAX_RETRIES)
        {
            EnterpriseJWT token = null;
            try
            {
                if (_authenticationModule.IsLoggedIn)
                    return token = await _wagerApiClient.GenerateEnterpriseJWT();
                return token = await _wagerApiClient.GenerateAnonymousEnterpriseJWT();
            }
            catch (Exception exception)
            {
                Console.WriteLine($"EnterpriseJWTProvider.GetEnterpriseJWT: {exception}");
            }

            if (token != null)
                return token;

            return retriesCount > 0 ? await GetEnterpriseJWT(--retriesCount) : null;
        }

        internal virtual void DeleteTokenAndCancelScheduler()
        {
            CachedToken = null;
            CancelRefreshTokenScheduler();
            NotifyTokenDeleted();
        }

        /// <summary>
        /// The old scheduler is cancelled before it is replaced, because a cancelled JobScheduler
        /// stays cancelled and one left uncancelled would still fire.
        /// </summary>
        internal virtual void ScheduleTokenRefresh(int expireInSeconds)
        {
            CancelRefreshTokenScheduler();
            CreateNewJobScheduler();
            JobScheduler.Schedule(GetSchedulerDelay(expireInSeconds), OnSchedulerTimeElapsed);
        }

        internal virtual void CancelRefreshTokenScheduler()
        {
            JobScheduler?.Cancel();
        }

        internal virtual void CreateNewJobScheduler()
        {
            JobScheduler = new JobScheduler();
        }

        /// <summary>
        /// Aims ten seconds before expiry: 300 gives 290, and any expiry of 10 or less gives 110.
        /// </summary>
        internal virtual int GetSchedulerDelay(int expireInSeconds)
        {
            var delay = expireInSeconds - SAFE_THRESHOLD_IN_SECONDS;
            return delay <= 0 ? 110 : delay;
        }

        internal virtual async void OnSchedulerTimeElapsed()
        {
            await GetToken(true);
        }

        internal virtual void NotifyTokenCreated(string token)
        {
            TokenCreated?.Invoke(this, token);
        }

        internal virtual void NotifyTokenDeleted()
        {
            TokenDeleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
