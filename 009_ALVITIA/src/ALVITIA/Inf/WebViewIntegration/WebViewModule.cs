/*
 * Holds the process-wide instance created by InitializeInstance, which stores the host app's
 * callbacks and registers the web view services in the dependency locator. Pages and the
 * navigation extension read Instance for the locator, sign-out and tracking hooks, so
 * InitializeInstance has to run before either is used. Pages subscribe to LoggedOut to dismiss
 * themselves.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Inf.Native.DataStructures;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Inf.WebViewIntegration
{
    public class WebViewModule
    {
        public static WebViewModule InitializeInstance(
            IDependencyLocator dependencyLocator,
            Action<string, Dictionary<string, object>> trackEvent,
            Func<string> getLocation,
            Func<string> getAppIdentifier,
            Func<string> getSiteExperience,
            Action signOutAction,
            Action openPlayerLimits
        )
        {
            // getAppIdentifier and getSiteExperience are not stored on the instance; only the
            // context provider factory below captures them.
            Instance = new WebViewModule
            {
                DependencyLocator = dependencyLocator,
                TrackEvent = trackEvent,
                GetLocation = getLocation,
                SignOutAction = signOutAction,
                OpenPlayerLimits = openPlayerLimits,
            };
            dependencyLocator.RegisterSingle<DKWebViewFactory, DKWebViewFactory>();

            // When this factory runs, it evaluates getAppIdentifier() and
            // appInformation.AppVersion once. getSiteExperience and getLocation are passed on as
            // delegates to be called later.
            dependencyLocator.RegisterSingle<IWebViewAppContextProvider>(() =>
            {
                var appInformation = dependencyLocator.Get<IAppInformation>();
                return new WebViewAppContextProvider(getAppIdentifier(), appInformation.AppVersion, getSiteExperience, getLocation);
            });

            dependencyLocator.RegisterSingle<IDKAppHostProvider, DKAppHostProvider>();
            dependencyLocator.RegisterSingle<IConfigureBaseWebView, WebViewConfigurator>();
            
            return Instance;
        }



        public static WebViewModule Instance { get; private set; }
        public IDependencyLocator DependencyLocator { get; private set; }

        public Action<string, Dictionary<string, object>> TrackEvent { get; set; }
        public Func<string> GetLocation { get; set; }
        public Action SignOutAction { get; set; }
        public Action OpenPlayerLimits { get; set; }
        
        /// <summary>
        /// This is a settable static delegate property, not an event, so assigning it replaces
        /// every subscriber; pages use only += and -=.
        /// </summary>
        public static EventHandler LoggedOut { get; set; }
    }
}
