/*
 * Keeps a Session in step with the casino configuration's login state and re-raises login and
 * logout as its own events. A login builds a new Session from the configuration's user key before
 * LoggedIn fires, so handlers can read it, and a logout clears it to null before LoggedOut fires.
 * An already-logged-in notice only fills a missing session and raises no event.
 */
using System;
using ALVITIA.Casino.Interfaces;
using ALVITIA.Casino.Models;
using Xamarin.Forms;

namespace ALVITIA.Casino.Services
{
    public class SessionService : ISessionService
    {
        private readonly ICasinoConfiguration _casinoConfiguration;

        public Session Session { get; private set; }

        /// <inheritdoc />
        public event EventHandler LoggedIn;

        /// <inheritdoc />
        public event EventHandler LoggedOut;

        public SessionService(ICasinoConfiguration casinoConfiguration)
        {
            _casinoConfiguration = casinoConfiguration;

            _casinoConfiguration.LoggedIn += OnLogIn;
            _casinoConfiguration.LoggedOut += OnLogOut;
            _casinoConfiguration.AlreadyLoggedIn += OnAlreadyLoggedIn;
        }

        private void OnLogIn(object sender, System.EventArgs eventArgs)
        {
            SetSession();
            LoggedIn?.Invoke(this, eventArgs);
        }

        private void OnLogOut(object sender, System.EventArgs eventArgs)
        {
            Session = null;
            LoggedOut?.Invoke(this, eventArgs);
        }

        private void OnAlreadyLoggedIn(object sender, System.EventArgs eventArgs)
        {
            // Keeps an existing session rather than rebuilding it, for example when the notice
            // repeats.
            if (Session == null)
            {
                SetSession();
            }
        }

        private void SetSession()
        {
            Session = new Session
            {
                UserKey = _casinoConfiguration.UserKey
            };
        }
    }
}
