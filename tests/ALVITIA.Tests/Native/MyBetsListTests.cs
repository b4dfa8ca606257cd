using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The My Bets V2 list of the started app: each bet as a card of rows, and a parlay's View Legs
    /// opens it to show its legs between its header and its footer, Hide Legs closes it.
    /// </summary>
    public class MyBetsListTests
    {
        [Fact]
        public async Task AParlayShowsCollapsedAndItsViewLegsOpensItToItsLegs()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Backend.SeedBetting();
            using (var http = new HttpClient { BaseAddress = app.Backend.BaseUri })
                await http.PostAsync("api/wager/v1/placebets", new StringContent(
                    "{\"selections\":[{\"id\":\"e-101-spread-0\"},{\"id\":\"e-102-spread-0\"}],\"bets\":[{\"type\":\"Combo\",\"stake\":4}]}"));
            app.Driver.Start();
            app.Driver.Tap("Login button");
            app.Driver.Tap("My Bets");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"View Legs\"")), app.Driver.Show());
            Assert.DoesNotContain("label \"NY Jets NY JETS\"", app.Driver.Show());

            app.Driver.Tap("View Legs");
            var legs = "label \"BET PICKS PARLAY 2   \\+268\"[^=]*label \"NY Jets NY JETS\"[^=]*label \"DAL Cowboys DAL COWBOYS\"[^=]*label \"Hide Legs\"";
            Assert.True(await Eventually.True(() => Regex.IsMatch(app.Driver.ShowNow(), legs)), app.Driver.Show());

            app.Driver.Tap("Hide Legs");
            Assert.True(await Eventually.True(() => !app.Driver.ShowNow().Contains("label \"NY Jets NY JETS\"")), app.Driver.Show());
            Assert.Contains("label \"View Legs\"", app.Driver.Show());
        }
    }
}
