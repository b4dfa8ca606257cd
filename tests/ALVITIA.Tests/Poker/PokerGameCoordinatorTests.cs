using System.Threading.Tasks;
using ALVITIA.GeoLocation.StandIn;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Views;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using ALVITIA.Poker.Pages;
using ALVITIA.Tests.Gaming;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Poker
{
    /// <summary>
    /// The home page's poker product in the gaming app the host starts: its lobby page asks the
    /// app (OPEN_POKER_GAME_VIEW) to open a table, and the game client opens for the active site on
    /// the poker host until the device's back closes it.
    /// </summary>
    [Collection("Poker")]
    public class PokerGameCoordinatorTests
    {
        [Fact]
        public async Task ThePokerLobbysOpenGameCallOpensTheTableInTheGameClientUntilItIsClosed()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            try
            {
                app.Driver.Start();
                PermissionsImplementation.Statuses[Permission.LocationWhenInUse] = PermissionStatus.Granted;
                ((StandInGeoLocationClient)app.Get<IGeoLocationClient>()).Location = "US-NJ";
                app.Driver.Tap("My Bets");
                app.Driver.Tap("Bet not logged in button");
                app.Driver.Execute("open exampleapp://sb/multi_prod/poker");
                PokerView lobby = null;
                for (var i = 0; i < 100 && lobby?.WebView == null; i++)
                {
                    await Task.Delay(50);
                    lobby = StubPlatform.Invoke(() => (app.Driver.CurrentPage as SportsbookHomePage)?.HomepageContent as PokerView);
                }

                StubPlatform.Invoke(() => lobby.WebView.InvokeAction(new JsToNativeCall { Name = "OPEN_POKER_GAME_VIEW", PayloadJson = "{\"gameVariant\":\"Electric\",\"launchQueryParams\":\"tableId=7\"}" }));
                for (var i = 0; i < 100 && !(app.Driver.CurrentPage is PokerGameWebViewPage); i++)
                    await Task.Delay(50);
                var page = Assert.IsType<PokerGameWebViewPage>(app.Driver.CurrentPage);
                var table = app.Driver.Show();
                // The page draws no close button of its own: the device's back closes it.
                app.Driver.Execute("back");
                for (var i = 0; i < 100 && app.Driver.CurrentPage is PokerGameWebViewPage; i++)
                    await Task.Delay(50);

                Assert.Contains("Poker maintenance tonight", app.Driver.Show());
                // The table's page shows the game client (its web view, with the poker bridge registered).
                Assert.Contains("web \"" + app.Backend.BaseUri + "tables/NJ-POK?gameVariant=Electric&tableId=7\" [GameView]", table);
            }
            finally
            {
                PermissionsImplementation.Statuses.TryRemove(Permission.LocationWhenInUse, out _);
            }
        }
    }
}
