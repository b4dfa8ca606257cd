using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// The host's page driver shows and taps what a user of the started app sees.
    /// </summary>
    public class PageDriverTests
    {
        /// <summary>
        /// The header (the home page's title view) shows its log-in button, which signs in; the
        /// All Sports list's fast cells are prepared, so the sports are named; a link opens the
        /// event page, where a price's label is tapped through its bet button, and the bar shows
        /// the pick.
        /// </summary>
        [Fact]
        public async Task TheDriverShowsTheHeaderAndPreparedCellsAndTapsThroughCoveringButtons()
        {
            using var app = new GamingAppOnBackend();
            Assert.Contains("button \"Login button\"", app.Driver.Start());
            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually.True(() => app.Get<IAuthenticationModule>().IsLoggedIn));

            app.Driver.Tap("All Sports");
            Assert.Contains("label \"Football\"", app.Driver.Show());

            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.Contains("== NY Jets @ BUF Bills ==", app.Driver.Show());
            app.Driver.Tap("−105");
            Assert.Contains("label \"Minimized betslip odds title −105\"", app.Driver.Show());
        }
    }
}
