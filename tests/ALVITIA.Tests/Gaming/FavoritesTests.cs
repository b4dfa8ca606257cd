using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class FavoritesTests
    {
        /// <summary>
        /// The home page's favorites widget shows once the player signs in, until dismissed; the
        /// account page's widget, which can't be dismissed, still shows.
        /// </summary>
        [Fact]
        public async Task TheHomeFavoritesWidgetShowsWhenSignedInUntilDismissedAndTheAccountPagesStays()
        {
            using var app = new GamingAppOnBackend();
            Assert.DoesNotContain("widget \"Favorites\"", app.Driver.Start());

            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("widget \"Favorites\"")), app.Driver.Show());
            app.Driver.Tap("Dismiss");
            Assert.DoesNotContain("widget \"Favorites\"", app.Driver.Show());

            app.Driver.Tap("My Account");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is AccountPage));
            Assert.Contains("\"My Favorites\"", app.Driver.Show());
        }
    }
}
