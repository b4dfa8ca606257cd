/*
 * Keeps the signed-in user's profile and notification count up to date and reports each result
 * through events. Each login replaces a shared CancellationTokenSource and starts a background
 * pass that fetches the profile, then the count, waits 30 seconds and schedules the next pass.
 * Logout cancels that source, which ends the loop, clears the profile and publishes logged-out
 * defaults. Cashier deposit and withdrawal messages trigger an extra profile fetch. A profile with
 * a user id has its identity fields copied to app storage as the last known profile.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ALVITIA.Gaming.Api.Encore;
using ALVITIA.Gaming.Api.NotificationsApi;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.Dashes;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Models;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Gaming
{
    public class UserProfileModule : IUserProfileModule
    {
        #region Data Members

        #region Private

        IUserApiClient _userApiClient;
        IAppStorage _appStorage;

        IAuthenticationModule _authenticationModule;
        INotificationsApiClient _notificationsApiClient;
        IEncoreApiClient _encoreApiClient;

        /// <summary>
        /// Resolved from the app's locator, not passed to the constructor.
        /// </summary>
        IXamarinTracker _xamarinTracker;

        // The last profile read, kept in the app storage (the native keys hold no such entry).
        static readonly IAppStorageSettingKey LastUserProfileKey = new ProfileSettingKey("LastUserProfile");

        /// <summary>
        /// Minimal storage key that only carries the string given to it.
        /// </summary>
        class ProfileSettingKey : IAppStorageSettingKey
        {
            public ProfileSettingKey(string key) => Key = key;

            public string Key { get; }
        }

        /// <summary>
        /// Milliseconds: 30000 ms is 30 s between daemon passes.
        /// </summary>
        const int REFRESH_TIME_FOR_USERINFO = 30000;
        /// <summary>
        /// One source per login session; the daemon delays on its token, and profile fetches take a
        /// snapshot of it to detect a logout that happens mid-request.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource;
        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Set after each completed fetch while logged in, cleared on logout, and left unchanged
        /// when a fetch is discarded.
        /// </summary>
        public UserProfileModel UserProfile { get; private set; }

        #endregion

        #region Events

        public event EventHandler<UserProfileModel> UserInfoRefreshed;
        public event EventHandler<int> NotificationCountRefreshed;

        #endregion

        #region Constructors

        public UserProfileModule(IAuthenticationModule authenticationModule,
                                 IUserApiClient userApiClient,
                                 IAppStorage appStorage,
                                 INotificationsApiClient notificationsApiClient,
                                 IEncoreApiClient encoreApiClient)
        {
            _userApiClient = userApiClient;
            _appStorage = appStorage;
            _authenticationModule = authenticationModule;
            _notificationsApiClient = notificationsApiClient;
            _encoreApiClient = encoreApiClient;

            _xamarinTracker = App.DependencyLocator.Get<IXamarinTracker>();

            _cancellationTokenSource = new CancellationTokenSource();

            // Either message re-runs the profile fetch through UpdateAccountBalance.
            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application> ( Xamarin.Forms.Application.Current, DKGamingMessagingCenterKeys.CashierDepositSucceededMessage.ToString (), UpdateAccountBalance );
            SafeMessagingCenter.Subscribe<Xamarin.Forms.Application> ( Xamarin.Forms.Application.Current, DKGamingMessagingCenterKeys.CashierWithdrawSucceededMessage.ToString (), UpdateAccountBalance );

            authenticationModule.LoggedIn += ( sender, e ) =>
            {
                //Start a new cancelation token for the new user that has logged in
                var previousTokenSource = _cancellationTokenSource;
                _cancellationTokenSource = new CancellationTokenSource();
                // The field points at the new source before the old one is disposed, so every
                // later read of the field gets the new session's token.
                previousTokenSource.Dispose();
                // If the token is already cancelled when Task.Run is called, the pass does not
                // start.
                Task.Run ( GetUserInfoDaemon, _cancellationTokenSource.Token );
            };

            authenticationModule.LoggedOut += ( sender, e ) =>
            {
                //Clean user info to show in the UI
                UserProfile = null;

                // Cancelling makes the pending Task.Delay in the daemon end with cancellation, so
                // no further pass is scheduled.
                CancelCurrentDaemon();

                //This profile retrieval will set up a default UserProfileModel
                _ = UpdateAndGetUserInfoAsync ().DKHandleExceptionDefault();

                // When there is no identity user key, the count method reports 0, which resets any
                // badge count.
                if (FeatureManager.IsSBNotificationsEnabled())
                    _ = UpdateAndGetNotificationCount ().DKHandleExceptionDefault ();
            };

            if (authenticationModule.IsLoggedIn)
            {
                // Starts the loop for a session that is already active when the module is built.
                Task.Run ( GetUserInfoDaemon, _cancellationTokenSource.Token );
            }
        }

        private UserProfileModule()
        {
            SafeMessagingCenter.Unsubscribe<Xamarin.Forms.Application>( Xamarin.Forms.Application.Current, DKGamingMessagingCenterKeys.CashierDepositSucceededMessage.ToString () );
            SafeMessagingCenter.Unsubscribe<Xamarin.Forms.Application>( Xamarin.Forms.Application.Current, DKGamingMessagingCenterKeys.CashierWithdrawSucceededMessage.ToString () );
        }

        #endregion

        #region Methods

        /// <summary>
        /// Outcomes: logged out gives a LoggedOut default; a null API response gives
        /// LoggedInWithErrors; a logout during the request gives null with no event; any exception
        /// is swallowed and returns whatever userInfo held, possibly null.
        /// </summary>
        public async Task<UserProfileModel> UpdateAndGetUserInfoAsync()
        {
            UserProfileModel userInfo = null;

            try
            {
                //Create a default user profile model with loggedOut status because the user is not logged in
                if (!_authenticationModule.IsLoggedIn)
                {
                    userInfo = new UserProfileModel (new UserInfoResponse (), UserProfileStatus.LoggedOut);

                    UserInfoRefreshed?.Invoke (this, userInfo);

                    return userInfo;
                }

                // A snapshot is needed because a logout followed by a new login replaces the
                // field; checking the old source still shows that this request belonged to the
                // ended session.
                var sessionTokenSource = _cancellationTokenSource;

                var userInfoResponse = await _userApiClient.GetUserInfo ();

                // A response equal to a freshly constructed one means only default values came
                // back; when the feature is enabled, the fetch is retried once.
                if (FeatureManager.IsUserProfileRetryEnabled() &&
                    userInfoResponse != null &&
                    userInfoResponse.Equals(new UserInfoResponse()))
                {
                    userInfoResponse = await _userApiClient.GetUserInfo();
                }

                // The session ended while the request was running, so its result is discarded.
                if (sessionTokenSource.IsCancellationRequested)
                {
                    // Returns without touching UserProfile or raising the event, so a stale
                    // profile cannot overwrite the logged-out state.
                    return null;
                }

                if (userInfoResponse != null)
                {
                    if (userInfoResponse.Equals (new UserInfoResponse ()))
                    {
                        // An all-default response is still accepted as a success but is recorded
                        // for tracking.
                        _xamarinTracker.TrackEvent("UserProfileRetrievalIssue", properties: new Dictionary<string, object> { { "Action", "DefaultValues" } });
                    }

                    userInfo = new UserProfileModel (userInfoResponse, UserProfileStatus.LoggedInSuccess);

                    if (!string.IsNullOrWhiteSpace ( userInfo.Username ))
                    {
                        // Saving runs in the background, so the caller and the event are not held
                        // up by storage.
                        _ = Task.Run ( () =>
                        {
                            // Only identity fields (id, name, email, key, avatar) are copied into
                            // a fresh model; other profile data is not stored.
                            var cachedUserProfileModel = new UserProfileModel ( new UserInfoResponse (), UserProfileStatus.LoggedInSuccess );
                            cachedUserProfileModel.UserId = userInfo.UserId;
                            cachedUserProfileModel.Username = userInfo.Username;
                            cachedUserProfileModel.EmailAddress = userInfo.EmailAddress;
                            cachedUserProfileModel.UserKey = userInfo.UserKey;
                            cachedUserProfileModel.AvatarUrl = userInfo.AvatarUrl;

                            // A user id of 0 is not saved, so a default response never overwrites
                            // the last stored profile.
                            if ( cachedUserProfileModel.UserId != 0 )
                            {
                                _appStorage.SetSetting ( LastUserProfileKey, cachedUserProfileModel );
                            }
                        } );
                    }
                }
                else
                {
                    userInfo = new UserProfileModel(null, UserProfileStatus.LoggedInWithErrors);

                    _xamarinTracker.TrackEvent("UserProfileRetrievalIssue", properties: new Dictionary<string, object> { { "Action", "ApiError" } });
                }

                UserProfile = userInfo;

                if (userInfo != null)
                {
                    UserInfoRefreshed?.Invoke(this, userInfo);
                }
            }
            catch (Exception)
            {
            }

            return userInfo;
        }

        /// <summary>
        /// Runs one pass and then starts the next pass as a new task rather than looping, so each
        /// pass ends after it schedules its successor.
        /// </summary>
        private async Task GetUserInfoDaemon()
        {
            await UpdateAndGetUserInfoAsync();

            if (FeatureManager.IsSBNotificationsEnabled())
                await UpdateAndGetNotificationCount ();

            // Reads the field at this point; after a cancellation the delay throws, and the next
            // pass is never started.
            await Task.Delay ( REFRESH_TIME_FOR_USERINFO, _cancellationTokenSource.Token ); // every 30 seconds or so.
            _ = Task.Run ( GetUserInfoDaemon, _cancellationTokenSource.Token ).DKHandleExceptionDefault();
        }

        /// <summary>
        /// Returns new plus read notifications, e.g. "3" and "5" give 8; a missing user key, an
        /// unparsable or null count, or any exception gives 0. The event always carries the same
        /// value that is returned.
        /// </summary>
        public async Task<int> UpdateAndGetNotificationCount()
        {
            try
            {

                if (string.IsNullOrWhiteSpace(_authenticationModule.Identity?.UserKey))
                {  
                    NotificationCountRefreshed?.Invoke(this, 0);
                    return 0;
                }

                var notificationsCount = await _notificationsApiClient.GetNotificationCount(_authenticationModule.Identity?.UserKey);

                if (int.TryParse(notificationsCount?.NewNotificationCount, out int newNotificationCount))
                {
                    if (int.TryParse(notificationsCount?.ReadNotificationCount, out int readNotificationCount))
                    {
                        NotificationCountRefreshed?.Invoke(this, newNotificationCount + readNotificationCount);

                        return newNotificationCount + readNotificationCount;
                    }
                }

                NotificationCountRefreshed?.Invoke(this, 0);
                return 0;
            }
            catch
            {
                NotificationCountRefreshed?.Invoke(this, 0);
                return 0;
            }
        }

        /// <summary>
        /// An async void handler is required by the message callback; exceptions inside the fetch
        /// are already caught there.
        /// </summary>
        private async void UpdateAccountBalance ( object sender )
        {
            await UpdateAndGetUserInfoAsync ();
        }

        #region Private

        private void CancelCurrentDaemon()
        {
            // Guards against cancelling twice. The source is disposed only when the next login
            // replaces it, as a pass still running reads its token.
            if( ! _cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource.Cancel();
            }
        }

        #endregion

        #endregion
    }
}
