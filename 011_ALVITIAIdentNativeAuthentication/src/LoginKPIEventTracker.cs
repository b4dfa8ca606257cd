/*
 * Sends login KPI analytics events through AuthenticationConfigApp.Instance.TrackEvent, all under
 * the name "LoginKPIEvent", each tagged under the "LoginKPIEventKey" key with a kind from the
 * LoginKPIEventKey enum. Timing events report seconds measured from app launch or from the start
 * of login. Once the default-to-login event has been sent, later calls on the same instance send
 * nothing.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Ident.Native.Authentication
{
    public class LoginKPIEventTracker : ILoginKPIEventTracker
    {
        private readonly string _loginKPIEventKey = "LoginKPIEventKey";
        private readonly string _eventName = "LoginKPIEvent";
        private bool _hasTrackedDefaultToLogin;

        public LoginKPIEventTracker()
        {

        }

        enum LoginKPIEventKey
        {
            LogOut,
            FirstAppSessionLogin,
            DefaultToLogin,
            DefaultToLoginToggle,
            TimeSpentInLoginFlow
        }

        enum LoginTimingMetric
        {
            TimeToInitiateLogin,
            TimeToCompleteLogin
        }

        public void TrackLogOut(Dictionary<string, object> properties)
        {
            // The caller's dictionary is changed in place, and Dictionary.Add throws if it already
            // holds a "LoginKPIEventKey" entry.
            properties.Add(_loginKPIEventKey, LoginKPIEventKey.LogOut.ToString());
            AuthenticationConfigApp.Instance.TrackEvent(_eventName, properties, true);
        }

        public void TrackFirstAppSessionLogin(DateTime loginStartTime)
        {
            var dataBag = new Dictionary<string, object>()
            {
                { _loginKPIEventKey, LoginKPIEventKey.FirstAppSessionLogin.ToString() }
            };

            var appLaunchTime = AuthenticationConfigApp.Instance.AppLaunchTime;
            // Both metrics count from app launch: launch at 10:00:00, login start at 10:00:05 and
            // completion at 10:00:20 give 5 and 20 seconds. DateTime.Subtract ignores Kind, so the
            // inputs must be UTC like DateTime.UtcNow.
            dataBag.Add(LoginTimingMetric.TimeToInitiateLogin.ToString(), loginStartTime.Subtract(appLaunchTime).TotalSeconds);
            dataBag.Add(LoginTimingMetric.TimeToCompleteLogin.ToString(), DateTime.UtcNow.Subtract(appLaunchTime).TotalSeconds);

            AuthenticationConfigApp.Instance.TrackEvent(_eventName, dataBag, true);
        }

        public void TrackDefaultToLoginToggle(Dictionary<string, object> properties)
        {
            properties.Add(_loginKPIEventKey, LoginKPIEventKey.DefaultToLoginToggle.ToString());
            AuthenticationConfigApp.Instance.TrackEvent(_eventName, properties, true);
        }

        public void TrackDefaultToLogin(bool isDefaultToLoginSettingsEnabled, bool isDefaultToLoginEnabled)
        {
            // Guards on the instance field, so a new tracker instance would send the event again.
            if (_hasTrackedDefaultToLogin)
            {
                return;
            }

            var dataBag = new Dictionary<string, object>()
            {
                { _loginKPIEventKey, LoginKPIEventKey.DefaultToLogin.ToString() },
                { "IsDefaultToLoginSettingsEnabled", isDefaultToLoginSettingsEnabled },
                { "IsDefaultToLogin", isDefaultToLoginEnabled }
            };
            AuthenticationConfigApp.Instance.TrackEvent(_eventName, dataBag, true);
            // Set only after TrackEvent returns, so a throwing call leaves the event unsent and
            // allows a retry.
            _hasTrackedDefaultToLogin = true;
        }

        public void TrackTimeSpentLoginFlow(DateTime loginStartTime)
        {
            var dataBag = new Dictionary<string, object>()
            {
                { _loginKPIEventKey, LoginKPIEventKey.TimeSpentInLoginFlow.ToString() },
                { LoginTimingMetric.TimeToCompleteLogin.ToString(), DateTime.UtcNow.Subtract(loginStartTime).TotalSeconds }
            };

            AuthenticationConfigApp.Instance.TrackEvent(_eventName, dataBag, true);
        }
    }
}
