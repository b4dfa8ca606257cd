/*
 * Holds process-wide poker dependencies supplied by the host. InitializeInstance builds a new
 * PokerApp, stores the dependency locator and the cookie, default-domain and web-view callback
 * delegates, and publishes the object through the static Instance. Instance stays null until that
 * call, and each later call replaces the earlier object.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Casino;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native;

namespace ALVITIA.Poker
{
    public class PokerApp
    {
        public IDependencyLocator DependencyLocator;
        public static PokerApp Instance { get; private set; }
        public Func<string, string, string, Task> SetCookie { get; private set; }
        public Func<string> DefaultDomain { get; private set; }
        public Action<BaseWebView> RegisterPokerCallbacks { get; private set; }

        public static PokerApp InitializeInstance(IDependencyLocator dependencyLocator, Func<string, string, string, Task> setCookie, Func<string> defaultDomain, Action<BaseWebView> registerPokerCallbacks)
        {
            Instance = new PokerApp();

            Instance.DependencyLocator = dependencyLocator;
            Instance.SetCookie = setCookie;
            Instance.DefaultDomain = defaultDomain;
            Instance.RegisterPokerCallbacks = registerPokerCallbacks;

            return Instance;
        }
    }
}
