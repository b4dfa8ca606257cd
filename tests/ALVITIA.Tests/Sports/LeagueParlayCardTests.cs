using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// A league's game lines on the league page the app's league link opens (named from the sports list), laid out by the
    /// component its subcategory names (10, the parlay card): each event's header with its teams,
    /// then its away and home rows with their spread, total and moneyline; an offer update pushed on the league's channel
    /// reprices that column in the rows already shown.
    /// </summary>
    public class LeagueParlayCardTests
    {
        [Fact]
        public async Task TheLeaguesGameLinesBecomeAParlayCardAndAnOfferUpdateRepricesItsColumn()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            app.Driver.Execute("open dksb://sb/league/88670561/88808");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is LeaguePage page && page.BindingContext is LeaguePageViewModel league
                && league.MasterList.Count > 0 && app.Driver.ShowNow().Contains("label \"PHI Eagles\"")), app.Driver.Show());
            // The page is named from the sports list.
            var named = (LeaguePageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.Equal(("NFL", "88808", "Football"), (named.PageTitle, named.EventGroupId, named.SportName));
            var rows = "label \"NY JETS\"\\s+label \"BUF BILLS\"[^=]*label \"NY Jets\"[^=]*label \"−110\"[^=]*label \"−105\"[^=]*label \"\\+150\""
                + "[^=]*label \"BUF Bills\"[^=]*label \"−110\"[^=]*label \"−115\"[^=]*label \"−175\"[^=]*label \"DAL Cowboys\"";
            Assert.Matches(rows, app.Driver.Show());
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("eventgroupv2-88808")));

            // The moneyline moves: the update reprices the column in the rows already listed.
            var update = "{\"eventGroupId\":88808,\"publishedAt\":1,\"data\":[{\"providerOfferId\":\"e-101-moneyline\",\"eventId\":\"e-101\",\"isOpen\":true,\"isSuspended\":false,"
                + "\"outcomes\":[{\"providerOutcomeId\":\"e-101-moneyline-0\",\"oddsAmerican\":\"+165\",\"oddsDecimal\":2.65},{\"providerOutcomeId\":\"e-101-moneyline-1\",\"oddsAmerican\":\"-190\",\"oddsDecimal\":1.53}]}]}";
            Assert.Equal(1, await app.Backend.PublishAsync("eventgroupv2-88808", "offer-updated", update));

            Assert.True(await Eventually.True(() => Regex.IsMatch(app.Driver.ShowNow(), "label \"NY Jets\"[^=]*label \"−110\"[^=]*label \"\\+165\"[^=]*label \"BUF Bills\"[^=]*label \"−190\"")), app.Driver.Show());
        }
    }
}
