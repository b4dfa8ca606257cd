using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The rewards page's missions tab (the product config turns it on) lists the signed-in user's
    /// missions from the backend, each under the state the user has it, with its progress; signed
    /// out there are none.
    /// </summary>
    public class MissionsTests
    {
        [Fact]
        public async Task TheMissionsTabListsTheUsersMissionsByStateOnceSignedIn()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Tap("Promotions");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"MISSION TAB TITLE\"")), app.Driver.Show());
            app.Driver.Tap("MISSION TAB TITLE");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("Empty active missions logged out")), app.Driver.Show());
            Assert.DoesNotContain("label \"Three bets\"", app.Driver.Show());

            // Signing in reloads the tab by itself; the expired mission is left out.
            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Welcome bet\"")), app.Driver.Show());
            var shown = app.Driver.Show();
            Assert.Matches(new Regex("label \"Active missions header\"\\s+tap-area\\s+label \"2/3\"\\s+label \"Three bets\"[^=]*"
                + "label \"Available missions header\"\\s+tap-area\\s+label \"First casino play\"[^=]*button \"Opt in button\"[^=]*"
                + "label \"Completed missions header\"\\s+tap-area\\s+label \"1/1\"\\s+label \"Welcome bet\""), shown);
            Assert.DoesNotContain("label \"Expired\"", shown);
        }
    }
}
