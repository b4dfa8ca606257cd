using System.Threading.Tasks;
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
            Assert.Equal(app.Backend.BaseUri + "?fromApp=1#activeTab=bettinggroups", StubPlatform.Invoke(() => ((SocialPage)app.Driver.CurrentPage).GetSocialView().Location));

            app.Driver.Execute("open exampleapp://sb/instanttennis/88/e-101");
            Assert.True(await Eventually(() => app.Driver.CurrentPage is InstantTennisPage), app.Driver.Show());
            Assert.Equal(app.Backend.BaseUri + "instanttennis/88/e-101?closeNav=true", StubPlatform.Invoke(() => ((InstantTennisPage)app.Driver.CurrentPage).GetInstantTennisView().Location));
        }
    }
}
