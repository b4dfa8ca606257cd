using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Pages;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Social.Pages;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;
using static ALVITIA.Tests.Gaming.HeaderTests;

namespace ALVITIA.Tests.Social
{
    /// <summary>
    /// The social part in the gaming app as the host starts it.
    /// </summary>
    public class SocialTests
    {
        /// <summary>
        /// The app's links to the social home (the betting groups tab) and to Instant Tennis open
        /// their pages on their addresses (a signed-in player's: a signed-out one's social view waits).
        /// </summary>
        [Fact]
        public async Task TheSocialAndInstantTennisLinksOpenTheirPages()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("\"$5.00\"")), app.Driver.Show());

            app.Driver.Execute("open dksb://sb/social/#activeTab=bettinggroups");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is SocialPage), app.Driver.Show());
            Assert.Equal(app.Backend.BaseUri + "social?fromApp=1#activeTab=bettinggroups", StubPlatform.Invoke(() => ((SocialPage)app.Driver.CurrentPage).GetSocialView().Location));

            app.Driver.Execute("open exampleapp://sb/instanttennis/88/e-101");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is InstantTennisPage), app.Driver.Show());
            Assert.Equal(app.Backend.BaseUri + "instanttennis/88/e-101?closeNav=true", StubPlatform.Invoke(() => ((InstantTennisPage)app.Driver.CurrentPage).GetInstantTennisView().Location));
        }

        /// <summary>
        /// My Bets' Betting Groups tab, built while the player is signed out, holds its page back
        /// and loads it once the player signs in.
        /// </summary>
        [Fact]
        public async Task TheBettingGroupsTabLoadsItsPageOnceThePlayerSignsIn()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Driver.Start();
            app.Driver.Tap("My Bets");
            app.Driver.Tap("Betting Groups");
            Assert.Contains("web [SocialWebView]", app.Driver.Show());

            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("web \"" + app.Backend.BaseUri + "social/widget/betting-groups/")), app.Driver.Show());
        }

        /// <summary>
        /// With bet sharing on, the receipt offers the player's groups while the social site streams
        /// live (the receipt asks its isStreaming status), and its Share Bet opens the social site's
        /// create-post page, handed the placed bet as its initial data, and its Close closes it.
        /// </summary>
        [Fact]
        public async Task TheReceiptsShareOpensTheCreatePostPageWithTheBet()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SocialBetsharing_Enabled", MinimizedBetSlipTests.LonePickRaisesTheBar)) { Credentials = ("demo", "Passw0rd1") };
            ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
            app.Backend.SocialLiveStreaming = true;
            app.Driver.Start();
            app.Driver.Tap("Login button");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("\"$5.00\"")), app.Driver.Show());
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("label \"+150\"")), app.Driver.Show());
            app.Driver.Tap("+150");
            Assert.True(await Eventually(() => app.Driver.ShowNow().Contains("Minimized betslip title text")), app.Driver.Show());
            app.Driver.Tap("Minimized betslip title text");
            app.Driver.Tap("Wager");
            app.Driver.Tap("2");
            app.Driver.Tap("betslip-place-bet");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is ReceiptPage && app.Driver.ShowNow().Contains("label \"My Groups\"")), app.Driver.Show());
            Assert.Contains("GET /comments/livestream/isStreaming.json", app.Backend.Received);

            app.Driver.Tap("Share Bet");
            Assert.Contains("web \"" + app.Backend.BaseUri + "social/widget/create-post?fromApp=1&theme=light\" [social-modal-web]", app.Driver.Show());
            var web = StubPlatform.Invoke(() => app.Driver.ShownElements().OfType<BaseWebView>().Single());
            Assert.Matches("^\\{\"type\":1,\"obj\":\\[.*\"ReceiptIds\":\\[\"[^\"]+\"\\]", (string)web.PageParams["initialData"]);

            app.Driver.Tap("social-modal-close");
            Assert.DoesNotContain("social-modal-web", app.Driver.Show());
            Assert.True(app.Driver.CurrentPage is ReceiptPage);
        }
    }
}
