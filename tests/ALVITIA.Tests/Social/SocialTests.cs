using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming;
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
            await app.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>().LoginAsync("demo", "Passw0rd1");
            var links = app.Get<GamingNavigationContext>();

            StubPlatform.Invoke(() => links.HandleDeeplink("dksb://sb/social/#activeTab=bettinggroups"));
            Assert.True(await Eventually(() => app.Driver.CurrentPage is SocialPage), app.Driver.Show());
            Assert.Equal(app.Backend.BaseUri + "?fromApp=1#activeTab=bettinggroups", StubPlatform.Invoke(() => ((SocialPage)app.Driver.CurrentPage).GetSocialView().Location));

            StubPlatform.Invoke(() => links.HandleDeeplink("exampleapp://sb/instanttennis/88/e-101"));
            Assert.True(await Eventually(() => app.Driver.CurrentPage is InstantTennisPage), app.Driver.Show());
            Assert.Equal(app.Backend.BaseUri + "/88/e-101?closeNav=true", StubPlatform.Invoke(() => ((InstantTennisPage)app.Driver.CurrentPage).GetInstantTennisView().Location));
        }

        /// <summary>
        /// The app's social client posts a placed bet's shares to the feed, one event each.
        /// </summary>
        [Fact]
        public async Task APlacedBetIsPostedToTheSocialFeed()
        {
            using var app = new GamingAppOnBackend();
            var posted = await app.Get<ISocialApiClient>().PlacedBetEvent(new SocialPlacedBetModel
            {
                SocialSharedBets = new List<SocialSharedBet>
                {
                    new SocialSharedBet { SocialShareId = "share-7", ShareOrigin = "feed", Context = "ctx" },
                    new SocialSharedBet { SocialShareId = "share-8", ShareOrigin = "profile", TrackBet = true },
                }
            });

            Assert.True(posted);
            Assert.Equal(new[] { "share-7 placed_bet feed", "share-8 track_bet profile" },
                app.Backend.SocialFeed.Select(e => $"{e.ObjectKey} {e.Event} {e.Origin}"));
        }
    }
}
