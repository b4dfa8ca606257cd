/*
 * Exposes the current Session with logged in and logged out events.
 */
using ALVITIA.Casino.Models;
using System;

namespace ALVITIA.Casino.Services
{
    public interface ISessionService
    {
        Session Session { get; }

        event EventHandler LoggedIn;
        event EventHandler LoggedOut;
    }
}
