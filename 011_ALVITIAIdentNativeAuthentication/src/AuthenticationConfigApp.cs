/*
 * Holds the process-wide authentication settings: feature flags, per-session login and
 * registration flags, and host-supplied callbacks for navigation, sign-out, sensor data and event
 * tracking. InitializeInstance must run first. It registers a web view factory with the dependency
 * locator and publishes the configured object through the static Instance, which other code reads.
 * The two TryUpdateUI methods run a UI change on the main thread. If the change throws, they
 * report the exception through TrackEvent as LoginPageUIError, together with the title of the
 * previous page on the navigation stack.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Helpers;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ServiceLocator;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication
{
    public class AuthenticationConfigApp
    {
        /// <summary>
        /// Every call builds a new object and replaces Instance, so references taken earlier keep
        /// the old settings; AppLaunchTime is stamped at this moment.
        /// </summary>
        public static AuthenticationConfigApp InitializeInstance(IDependencyLocator dependencyLocator, bool isEasyLoginFeatureEnabled, Action<string, Dictionary<string, object>, bool> trackEvent, bool isRecDevEnabled, bool isLoginV4Enabled, bool isStrongAuthCorrectiveActionV2Enabled,Action<Exception> logEmptyCatchException, Func<string, Task> goToLogin, Action<bool, string, bool> signOutUser, Action helpCenterLaunch, Func<string> getSensorData, Func<bool> getIsInCasinoGame, 
            Action goToSignup, Func<Task> goToSignupAsync, Func<Task<bool>> goToSecureDeposit)
        {
            // The factory is registered before Instance is assigned, so it can already be resolved
            // once other code can read Instance.
            dependencyLocator.RegisterSingle<MWebFTUEWebViewFactory, MWebFTUEWebViewFactory>();
            Instance = new AuthenticationConfigApp
            {
                DependencyLocator = dependencyLocator,
                IsEasyLoginFeatureEnabled = isEasyLoginFeatureEnabled,
                TrackEvent = trackEvent,
                LogEmptyCatchException = logEmptyCatchException,
                IsRecDevEnabled = isRecDevEnabled,
                IsLoginV4Enabled = isLoginV4Enabled,
                GoToLogin = goToLogin,
                SignOutUser = signOutUser,
                HelpCenterLaunch = helpCenterLaunch,
                GetSensorData = getSensorData,
                IsStrongAuthCorrectiveActionV2Enabled = isStrongAuthCorrectiveActionV2Enabled,
                GetIsInCasinoGame = getIsInCasinoGame,
                GoToSignup = goToSignup,
                GoToSignupAsync = goToSignupAsync,
                GoToSecureDeposit =  goToSecureDeposit,
            };
            return Instance;
        }

        /// <summary>
        /// Null until InitializeInstance has run.
        /// </summary>
        public static AuthenticationConfigApp Instance { get; private set; }

        public DateTime AppLaunchTime { get; set; } = DateTime.UtcNow;
        public IDependencyLocator DependencyLocator { get; private set; }

        public bool HasInitiatedLoginFlowThisAppSession { get; set; }

        public bool HasCompletedLoginFlowThisAppSession { get; set; }

        public bool HasInitiatedRegistrationFlowThisAppSession { get; set; }

        public bool IsEasyLoginFeatureEnabled { get; set; }

        public bool IsRecDevEnabled { get; set; }

        public bool IsLoginV4Enabled { get; set; }

        public bool IsStrongAuthCorrectiveActionV2Enabled { get; set; }

        public Func<string> GetSensorData { get; set; }

        public Func<bool> GetIsInCasinoGame { get; set; }

        public Action<string, Dictionary<string, object>, bool> TrackEvent { get; set; }

        public Func<string, Task> GoToLogin { get; set; }

        public Action GoToSignup { get; set; }

        public Func<Task> GoToSignupAsync { get; set; }

        public Action<bool, string, bool> SignOutUser { get; set; }

        /// <summary>
        /// These three callbacks can be set only through InitializeInstance, unlike the public
        /// setters above.
        /// </summary>
        public Action<Exception> LogEmptyCatchException { get; private set; }

        public Action HelpCenterLaunch { get; private set; }

        public Func<Task<bool>> GoToSecureDeposit { get; private set; }

        public void TryUpdateUI(Action update, string context, Dictionary<string, object> args = null)
        {
            // Returns to the caller at once and queues the update on the main thread, so neither
            // its outcome nor any exception reaches the caller.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Xamarin.Forms.Device.InvokeOnMainThreadAsync(() =>
                    {
                        // Wrapping the synchronous action in a task-returning delegate lets it be
                        // awaited, so an exception it throws lands in the catch below.
                        update.Invoke();
                        return Task.CompletedTask;
                    });
                }
                catch (Exception ex)
                {
                    // Relies on DependencyLocator and TrackEvent having been set by
                    // InitializeInstance. With pages [Home, Login, Code], LastPage is the title of
                    // Login; with fewer than two pages it is an empty string.
                    var navStack = DependencyLocator.Get<INavigationContext>().NavigationStack;
                    string farthestPageBack = navStack.Count > 1 ? navStack[navStack.Count - 2].Title : "";
                    Dictionary<string, object> errorProperties = new Dictionary<string, object>()
                    {
                        {"Context", context },
                        {"LastPage", farthestPageBack },
                        {"Message", ex.Message },
                        {"StackTrace", ex.StackTrace }
                    };
                    if (args != null)
                    {
                        foreach (KeyValuePair<string, object> entry in args)
                        {
                            // Indexer assignment lets a caller key such as Context overwrite the
                            // built-in value instead of throwing on a duplicate.
                            errorProperties[entry.Key] = entry.Value;
                        }
                    }
                    TrackEvent("LoginPageUIError", errorProperties, false);
                }
            });
        }

        /// <summary>
        /// Unlike TryUpdateUI, the caller can await the update's completion, but failures are still
        /// reported here rather than rethrown.
        /// </summary>
        public async Task TryUpdateUIAsync(Func<Task> update, string context, Dictionary<string, object> args = null)
        {
            try
            {
                await Xamarin.Forms.Device.InvokeOnMainThreadAsync(update);
            }
            catch (Exception ex)
            {
                var navStack = DependencyLocator.Get<INavigationContext>().NavigationStack;
                string farthestPageBack = navStack.Count > 1 ? navStack[navStack.Count - 2].Title : "";
                Dictionary<string, object> errorProperties = new Dictionary<string, object>()
                {
                    {"Context", context },
                    {"LastPage", farthestPageBack },
                    {"Message", ex.Message },
                    {"StackTrace", ex.StackTrace }
                };
                if (args != null)
                {
                    foreach (KeyValuePair<string, object> entry in args)
                    {
                        errorProperties[entry.Key] = entry.Value;
                    }
                }
                TrackEvent("LoginPageUIError", errorProperties, false);
            }
        }
    }
}
