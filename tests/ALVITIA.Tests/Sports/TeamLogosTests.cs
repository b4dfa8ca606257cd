using System.Threading.Tasks;
using ALVITIA.Native.Repositories;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    public class TeamLogosTests
    {
        /// <summary>
        /// Once the started app gives its site experience, its logo repository answers a team's
        /// logo by league or in any league, and the league's middle term.
        /// </summary>
        [Fact]
        public async Task TheAppsLogosAnswerByLeagueAndTeamOnceItsSiteExperienceIsGiven()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var repository = app.Get<ITeamLogosRepository>();
            Assert.True(await Eventually.True(() => repository.GetLogoUrl("88808", "Kansas City Chiefs") != null));

            var prefix = app.Backend.BaseUri + "static";
            Assert.Equal(prefix + "/logos/provider/2/88808/kc.png", repository.GetLogoUrl("88808", "Kansas City Chiefs"));
            Assert.Equal(prefix + "/logos/provider/2/42648/bos.png", repository.GetLogoUrl("Boston Celtics"));
            Assert.Equal("@", repository.GetMiddleTerm("88808"));
            Assert.Null(repository.GetLogoUrl("88808", "Boston Celtics"));
        }
    }
}
