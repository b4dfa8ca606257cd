using System.Threading.Tasks;
using ALVITIA.Betting.Pages;
using ALVITIA.Betting.Utilities;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// The odds format chosen on the slip's settings: a pick already in the slip is priced again
    /// and shown in it, on the event's price and on the minimized bar, as are the odds the app
    /// converts itself (American by default).
    /// </summary>
    [Collection("BetSlip")]
    public class OddsFormatTests
    {
        [Fact]
        public async Task APickInTheSlipFollowsTheFormatChosenOnTheSlipsSettings()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides(MinimizedBetSlipTests.LonePickRaisesTheBar));
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.ShowNow().Contains("label \"−105\"")), app.Driver.Show());
            app.Driver.Tap("−105");
            app.Driver.Tap("Minimized betslip title text");
            Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipPage && app.Driver.ShowNow().Contains("label \"-105\"")), app.Driver.Show());
            Assert.Equal(("+150", "-200", "american"), (OddsConverter.GetOddsLabel(2.5m), OddsConverter.GetOddsLabel(1.5m), OddsConverter.GetEnterpriseDisplayOddsFormat()));

            foreach (var (format, shown) in new[] { ("Fractional", "19/20"), ("Decimal", "1.95") })
            {
                app.Driver.Tap("button_betslip-settings");
                Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipSettingsPage), app.Driver.Show());
                app.Driver.Execute("type picker_odds-format " + format);
                app.Driver.Tap("button_close");
                Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is BetSlipPage && app.Driver.ShowNow().Contains("label \"" + shown + "\"")), app.Driver.Show());
                // Behind the slip, the event's price and the minimized bar show the format too.
                app.Driver.Execute("back");
                Assert.True(await HeaderTests.Eventually(() => app.Driver.CurrentPage is not BetSlipPage && app.Driver.ShowNow().Contains("label \"" + shown + "\"")
                    && app.Driver.ShowNow().Contains("odds title " + shown)), app.Driver.Show());
                app.Driver.Tap("Minimized betslip title text");
                if (format == "Fractional")
                {
                    Assert.Equal(("6/4", "2/1", "13/10"), (OddsConverter.GetOddsLabel(2.5m), OddsConverter.GetOddsLabel(3m), OddsConverter.GetOddsLabel(2.3m)));
                    // Whole odds off the ladder, as a server's 13.0 reads, are a whole profit to one.
                    Assert.Equal("12/1", OddsConverter.GetOddsLabel(13.0m));
                }
            }
            Assert.Equal(("1.99", "decimal"), (OddsConverter.GetOddsLabel(1.999m), OddsConverter.GetEnterpriseDisplayOddsFormat()));
        }
    }
}
