/*
 * Builds a Xamarin.Forms page from the networking engine, the authentication module, a login
 * handler and query items.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using Xamarin.Forms;

namespace ALVITIA.Betting.Api.Social
{
    public interface IInstantTennisService
    {
        ContentPage GetInstantTennisPage(IGamingNetworkEngine gamingNetworkEngine, IAuthenticationModule authenticationModule, EventHandler loginHandler, List<string> queryItems);
    }
}
