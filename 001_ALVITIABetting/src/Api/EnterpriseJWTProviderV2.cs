/*
 * Hands out one enterprise JWT per login state, and a semaphore makes GetToken calls run one at a
 * time. A cached token is reused until InvalidateTokenTime passes, a forced refresh comes, or the
 * login state no longer matches the kind of token last requested; otherwise the wager API is
 * called, with up to two retries. A successful fetch sets the cache, a fallback copy and an expiry
 * time, raises TokenCreated and schedules a forced refresh. A failed fetch returns the fallback
 * until that expiry. Login, logout and site-experience messages clear both tokens and refetch.
 */
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Interfaces;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Betting.Api
{
    public class EnterpriseJWTProviderV2 : IEnterpriseJWTProvider
    {
        private const int MAX_RETRIES = 2;
        private const int SAFE_THRESHOLD_IN_SECONDS = 10;
        private const int DEFAULT_SCHEDULER_DELAY_IN_SECONDS = 120;

        private readonly IWagerApiClient _wagerApiClient;
        private readonly IAuthenticationModule _authenticationModule;
        /// <summary>
        /// Login state recorded when the last request started, set even when that request then
        /// fails.
        /// </summary>
        private bool _isUserToken;
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// GetEnterpriseJWT cancels this source and replaces it before every attempt.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Pending result of a fetch that is under way, set back to null once that fetch ends.
        /// </summary>
        private TaskCompletionSource<string> _getTokenCompletionSource;
        /// <summary>
        /// Last successful token. It is kept when CachedToken is cleared for a new fetch, returned
        /// if that fetch fails, and cleared only on expiry or deletion.
        /// </summary>
        private string _fallbackCachedToken;

        internal virtual string CachedToken { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue, so the first GetToken treats it as already passed.
        /// </summary>
        internal virtual DateTime InvalidateTokenTime { get; set; }
        internal virtual IJobScheduler JobScheduler { get; set; }

        public event EventHandler<string> TokenCreated;
        public event EventHandler TokenDeleted;

        public EnterpriseJWTProviderV2(IWagerApiClient wagerApiClient, IAuthenticationModule authenticationModule)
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

        internal virtual async void DeleteTokenAndRequestNewOne()
        {
            DeleteTokenAndCancelScheduler();
            await GetToken();
        }

        public virtual async Task<string> GetToken(bool forceRefresh = false)
        {
            // The semaphore is held across the network call, so only one fetch runs at a time and
            // other callers queue here.
            await _semaphore.WaitAsync();

            try
            {
                InvalidateTokenIfNeeded();

                if (CachedToken != null && !forceRefresh && !ShouldStartNewTokenRequest())
                    return CachedToken;

                var task = WaitForPreviousTask(forceRefresh);
                if (task != null)
                    return await task;

                // Cleared so a failed fetch leaves nothing in the cache, and the return value then
                // comes from the fallback.
                CachedToken = null;

                if (_getTokenCompletionSource == null || (_getTokenCompletionSource?.Task.IsCompleted ?? false))
                {
                    _getTokenCompletionSource = new TaskCompletionSource<string>();
                }

                var enterpriseJwt = await GetEnterpriseJWT();
                SetupNewToken(enterpriseJwt);
                // Anyone awaiting the pending task gets the same value this call returns.
                _getTokenCompletionSource?.TrySetResult(enterpriseJwt?.Token ?? _fallbackCachedToken);
                _getTokenCompletionSource = null;

                return CachedToken ?? _fallbackCachedToken;
            }
            finally
            {
                _semaphore.Release();
            }
        }

        private void InvalidateTokenIfNeeded()
        {
            // Compares against local time. Once past, both copies are dropped, so a failed fetch
            // then returns null.
            if (InvalidateTokenTime < DateTime.Now)
            {
                CachedToken = null;
                _fallbackCachedToken = null;
            }
        }

        /// <summary>
        /// Returns the pending task to await instead of starting another fetch: for a normal call
        /// whenever one is pending, and for a forced call only if the token kind still matches the
        /// login state.
        /// </summary>
        private Task<string> WaitForPreviousTask(bool forceRefresh)
        {
            if (forceRefresh && !ShouldStartNewTokenRequest() && _getTokenCompletionSource != null && !_getTokenCompletionSource.Task.IsCompleted)
            {
                return _getTokenCompletionSource.Task;
            }

            if (forceRefresh == false && _getTokenCompletionSource != null && !_getTokenCompletionSource.Task.IsCompleted)
            {
                return _getTokenCompletionSource.Task;
            }
            
            return null;
        }
        
        /// <summary>
        /// True when the login state differs from the kind of token last requested, for example
        /// logged in while the last request was anonymous.
        /// </summary>
        private bool ShouldStartNewTokenRequest()
        {
            return _authenticationModule.IsLoggedIn ? !_isUserToken : _isUserToken;
        }

        private void SetupNewToken(EnterpriseJWT enterpriseJwt)
        {
            if (enterpriseJwt != null)
            {
                CachedToken = enterpriseJwt.Token;
                _fallbackCachedToken = enterpriseJwt.Token;
                // An expiry of 0 or less becomes 120 seconds here, while GetSchedulerDelay turns
                // it into 110, so the refresh runs ten seconds before invalidation. An expiry of
                // 300 gives invalidation at 300 seconds and a refresh at 290.
                var expireTimeSpan = new TimeSpan(0, 0, enterpriseJwt.ExpiresInSeconds > 0 ? enterpriseJwt.ExpiresInSeconds : DEFAULT_SCHEDULER_DELAY_IN_SECONDS);
                InvalidateTokenTime = DateTime.Now.Add(expireTimeSpan);
                NotifyTokenCreated(CachedToken);
                ScheduleTokenRefresh(enterpriseJwt.ExpiresInSeconds);
            }
        }
        
        /// <summary>
        /// Only exceptions, including a Task.Run whose token was already cancelled, lead to a
        /// retry. Counts 2, 1 and 0 allow three attempts.
        /// </summary>
        internal virtual async Task<EnterpriseJWT> GetEnterpriseJWT(int retriesCount = MAX_RETRIES)
        {
            EnterpriseJWT token = null;
            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource = new CancellationTokenSource();
            try
            {
                _isUserToken = _authenticationModule.IsLoggedIn;
                if (_authenticationModule.IsLoggedIn)
                    return token = await Task.Run(() => _wagerApiClient.GenerateEnterpriseJWT(), _cancellationTokenSource.Token);
                return token = await Task.Run(() => _wagerApiClient.GenerateAnonymousEnterpriseJWT(), _cancellationTokenSource.Token);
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
            _fallbackCachedToken = null;
            CancelRefreshTokenScheduler();
            NotifyTokenDeleted();
        }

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

        internal virtual int GetSchedulerDelay(int expireInSeconds)
        {
            var delay = expireInSeconds - SAFE_THRESHOLD_IN_SECONDS;
            // Ten seconds before expiry; any expiry of 10 or less gives 110.
            return delay <= 0 ? 110 : delay;
        }

        internal virtual async void OnSchedulerTimeElapsed()
        {
            // Forced, so it fetches even while the cached token is still valid.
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
