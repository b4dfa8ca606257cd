/*
 * Android casino configuration that adds no behaviour of its own. Its constructor receives nine
 * services and passes every one of them to the CasinoConfiguration base constructor, so all setup
 * and use of those services happens in the base class.
 */
using ALVITIA.Casino.Configurations;
using ALVITIA.Casino.Services;
using IGeolocationService = ALVITIA.Casino.Services.IGeolocationService;
using ALVITIA.Gaming.Networking;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Ident.Native.Authentication;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.MinApp;

namespace ALVITIA.Casino.Android.Configurations
{
    public class AndroidCasinoConfiguration : CasinoConfiguration
    {
        /// <summary>
        /// The arguments go to the base constructor in the order they are received. Adding or
        /// removing a service means changing both this signature and the base call together.
        /// </summary>
        public AndroidCasinoConfiguration(IEventTrackingService eventTrackingService,
                                          IPlaySpanModule playSpanModule,
                                          IGamingNetworkEngine gamingNetworkEngine,
                                          IAuthenticationModule authenticationModule,
                                          IGeolocationService geolocationService,
                                          IGamingNavigationContext gamingNavigationContext,
                                          IBrazeService brazeService,
                                          IMinAppModule minAppModule,
                                          IGatedActionUtility gatedActionUtility) : base(eventTrackingService,
            playSpanModule,
            gamingNetworkEngine,
            authenticationModule,
            geolocationService,
            gamingNavigationContext,
            brazeService,
            minAppModule,
            gatedActionUtility)
        {
        }
    }
}
