/*
 * Runs an action only when the session module's AttemptLogin, called with the current App and a
 * flow type, returns true; if it returns false, nothing runs.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    public class GatedActionUtility :IGatedActionUtility
    {
        /// <summary>
        /// Resolved from the locator on every access rather than cached in a field.
        /// </summary>
        private static IUserSessionModule _userSessionModule => App.DependencyLocator.Get<IUserSessionModule>();
        public async Task PerformGatedAction(Action action, string flowType)
        {
            var isLoggedIn = await _userSessionModule.AttemptLogin(Application.Current as App, flowType);

            if (isLoggedIn)
            {
                action?.Invoke();
            }
        }

        /// <summary>
        /// Unlike PerformGatedAction, a null action returns before any login attempt, and the
        /// action is awaited, so its exceptions reach the caller.
        /// </summary>
        public async Task PerformGatedActionAsync(Func<Task> action, string flowType)
        {
            if (action == null)
            {
                return;
            }
            
            var isLoggedIn = await _userSessionModule.AttemptLogin(Application.Current as App, flowType);
            if (isLoggedIn)
            {
                await action();

            }
        }
    }
}
