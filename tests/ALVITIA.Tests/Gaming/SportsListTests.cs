using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class SportsListTests
    {
        /// <summary>
        /// The A-Z sports tab lists the sports and their leagues that the app's sports module reads
        /// from the backend.
        /// </summary>
        [Fact]
        public async Task TheSportsAndTheirLeaguesComeFromTheBackend()
        {
            using var app = new GamingAppOnBackend();
            app.Backend.DisplayGroups.RemoveAll(g => g.Name == "Golf");
            app.Driver.Start();
            var sports = app.Get<ISportsModule>();

            var all = await sports.GetAllSportsWithLeagues();

            Assert.Equal(new[] { "Football", "Basketball" }, all.Select(s => s.Name));
            Assert.Equal(new[] { "NBA", "NCAAB" }, all[1].EventGroupInfos.Select(e => e.EventGroupName));
            Assert.Equal(Color.FromHex("#17408B"), all[1].SecondaryColor);
            // A sport given one colour draws both slots with it.
            Assert.Equal(all[0].PrimaryColor, all[0].SecondaryColor);
            Assert.Equal("Basketball", await sports.GetName("88670846"));
            // An id the backend does not know gives the empty placeholder.
            Assert.Equal("0", (await sports.GetModel("404")).DisplayGroupId);
            Assert.Contains("GET /api/v2/displaygroupinfo", app.Backend.Received);
        }
    }
}
