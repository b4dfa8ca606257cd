using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms.Platform.Stub;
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
            app.Driver.Start();
            var home = (HomePageViewModel)app.Driver.CurrentPage.BindingContext;
            var widget = home.FavoritesWidgetViewModel;
            Assert.False(widget.ShouldShow);

            app.Credentials = ("demo", "Passw0rd1");
            app.Driver.Tap("Login button");
            Assert.True(await HeaderTests.Eventually(() => widget.ShouldShow));
            // The widget's dismiss button is drawn by the Android renderer, which calls this.
            StubPlatform.Invoke(() => widget.DismissWidget());
            Assert.False(widget.ShouldShow);

            app.Driver.Tap("My Account");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is AccountPage));
            Assert.True(StubPlatform.Invoke(() => ((AccountPage)app.Driver.CurrentPage).ShowFavorites));
            Assert.Contains("\"My Favorites\"", app.Driver.Show());
        }
    }
}
