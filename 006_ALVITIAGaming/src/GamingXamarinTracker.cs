using System.Collections.Generic;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using FendeFen.EventTracker;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;
using Environment = FendeFen.EventTracker.Models.Environment;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The gaming app's tracker: the shared tracker, plus the root page (bottom tab or home
    /// product) the user is on, how often each was shown, and the play span and session, which go
    /// with every event that asks for the shared properties and into crash reports.
    /// </summary>
    public class GamingXamarinTracker : XamarinTracker, IGamingXamarinTracker, IXamarinTracker
    {
        public enum RootPage
        {
            unknown,
            home,
            home_casino,
            home_poker,
            in_game,
            myBets,
            sports,
            promotions,
            bottom_nav_casino
        }

        private readonly Dictionary<RootPage, int> _rootPageScreenCounts = new Dictionary<RootPage, int>();
        private RootPage _currentRootPage = RootPage.unknown;
        private string _currentRootPageContext;

        public GamingXamarinTracker(ITrackingClient trackingClient, Environment environment, string anonymousId,
            IApiClient omnomApiClient = null, IBrazeService brazeService = null)
            : base(trackingClient, environment, anonymousId, omnomApiClient, brazeService)
        {
        }

        public string PlayspanId
        {
            get => SharedProperties.TryGetValue("playspan_id", out var value) ? value as string : null;
            set => SharedProperties["playspan_id"] = value;
        }

        public long SessionNumber
        {
            get => SharedProperties.TryGetValue("session_number", out var value) && value is long number ? number : 0;
            set => SharedProperties["session_number"] = value;
        }

        public Dictionary<string, object> CrashReportingTrackingInfo => new Dictionary<string, object>
        {
            { "root_page", _currentRootPage.ToString() },
            { "root_page_context", _currentRootPageContext },
            { "root_page_screen_count", _rootPageScreenCounts.TryGetValue(_currentRootPage, out var count) ? count : 0 },
            { "playspan_id", PlayspanId },
            { "session_number", SessionNumber }
        };

        /// <summary>
        /// The root page of the bottom tab at index, in the order MainTabbedPage lays the tabs out:
        /// Home, then Casino (second) or A-Z Sports or In Game, My Bets, Casino (fourth) or A-Z
        /// Sports, Promotions. On the home tab, selectedTabId tells the home product.
        /// </summary>
        public static RootPage GetRootPage(int index, string selectedTabId, bool casinoInBottomNavInitialized)
        {
            var casinoInBottomNav = FeatureManager.IsCasinoInBottomNavEnabled() && casinoInBottomNavInitialized;
            switch (index)
            {
                case 0:
                    return selectedTabId == Native.Misc.MultiProdTab.Casino.TabId ? RootPage.home_casino : selectedTabId == Native.Misc.MultiProdTab.Poker.TabId ? RootPage.home_poker : RootPage.home;
                case 1:
                    if (!casinoInBottomNav)
                        return RootPage.in_game;
                    return FeatureManager.IsCasinoInBottomNavSecond() ? RootPage.bottom_nav_casino : RootPage.sports;
                case 2:
                    return RootPage.myBets;
                case 3:
                    return FeatureManager.IsCasinoInBottomNavFourth() && casinoInBottomNavInitialized ? RootPage.bottom_nav_casino : RootPage.sports;
                case 4:
                    return RootPage.promotions;
                default:
                    return RootPage.unknown;
            }
        }

        public void IncrementRootPageScreenCount(RootPage rootPage, string rootPageContext = null)
        {
            _rootPageScreenCounts[rootPage] = (_rootPageScreenCounts.TryGetValue(rootPage, out var count) ? count : 0) + 1;
            SetCurrentRootPage(rootPage, rootPageContext);
        }

        public void SetCurrentRootPage(RootPage rootPage, string rootPageContext = null)
        {
            _currentRootPage = rootPage;
            _currentRootPageContext = rootPageContext;
            SharedProperties["root_page"] = rootPage.ToString();
            SharedProperties["root_page_context"] = rootPageContext;
        }

        public void HandleRootPageChange(Page page, int index)
        {
            IncrementRootPageScreenCount(GetRootPage(index, null, FeatureManager.IsCasinoInBottomNavEnabled()));
        }

        public void ForceTrackNavigation(Page page)
        {
            if (page != null)
            {
                TrackPage(page);
            }
        }
    }
}
