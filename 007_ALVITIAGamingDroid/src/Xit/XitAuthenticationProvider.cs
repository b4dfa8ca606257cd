/*
 * Forwards login and logout events from the authentication module to one registered callback as
 * true or false, and exposes the module's current login state.
 */
using System;

namespace ALVITIA.Gaming.Droid.Xit
{
    public class XitAuthenticationProvider : Java.Lang.Object, Com.Mirilor.Xit.Gaming.Core.Init.IAuthenticationProvider
    {
        private readonly ALVITIA.Ident.Native.Authentication.IAuthenticationModule _authenticationModule;
        /// <summary>
        /// Holds only the latest registered callback; while it is null, login and logout events do
        /// nothing.
        /// </summary>
        private Kotlin.Jvm.Functions.IFunction1 _loggedInCallback;

        public XitAuthenticationProvider(ALVITIA.Ident.Native.Authentication.IAuthenticationModule authenticationModule)
        {
            _authenticationModule = authenticationModule;
            _authenticationModule.LoggedIn += AuthenticationModuleOnLoggedIn;
            _authenticationModule.LoggedOut += AuthenticationModuleOnLoggedOut;
        }

        public void RegisterLoggedInCallback(Kotlin.Jvm.Functions.IFunction1 loggedIn)
        {
            _loggedInCallback = loggedIn;
            // Removing before adding leaves exactly one subscription per event, whether the
            // handlers are still attached from the constructor or were detached by
            // UnregisterLoggedInCallback.
            _authenticationModule.LoggedIn -= AuthenticationModuleOnLoggedIn;
            _authenticationModule.LoggedOut -= AuthenticationModuleOnLoggedOut;
            _authenticationModule.LoggedIn += AuthenticationModuleOnLoggedIn;
            _authenticationModule.LoggedOut += AuthenticationModuleOnLoggedOut;
        }

        public void UnregisterLoggedInCallback()
        {
            // Only detaches the handlers; the stored callback stays set but is not called until
            // RegisterLoggedInCallback attaches them again.
            _authenticationModule.LoggedIn -= AuthenticationModuleOnLoggedIn;
            _authenticationModule.LoggedOut -= AuthenticationModuleOnLoggedOut;
        }

        public bool IsLoggedIn => _authenticationModule.IsLoggedIn;

        private void AuthenticationModuleOnLoggedIn(object sender, EventArgs e)
        {
            _loggedInCallback?.Invoke(true);
        }

        private void AuthenticationModuleOnLoggedOut(object sender, EventArgs e)
        {
            _loggedInCallback?.Invoke(false);
        }
    }
}
