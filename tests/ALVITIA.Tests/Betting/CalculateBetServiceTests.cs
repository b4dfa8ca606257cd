using System;
using System.Threading.Tasks;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>The merchandising widgets' cards price their picks through the gaming app's wager service.</summary>
    [Collection("BetSlip")]
    public class CalculateBetServiceTests
    {
        [Fact]
        public async Task ACardPickIsPricedAsASingleAClosedOneIsNoBetAndSameGameGroupsArePricedAsOneComboThroughSgpx()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var service = app.Get<ICalculateBetService>();
            var none = Array.Empty<ContentCardSelection>();

            var single = await service.CalculateBet(new[] { new ContentCardSelection { SelectionId = "1001" } }, none);
            Assert.True(single.IsValidBet);
            Assert.Equal("-110", single.DisplayOdds);

            Assert.False((await service.CalculateBet(new[] { new ContentCardSelection { SelectionId = "no-such-pick" } }, none)).IsValidBet);

            var sameGame = await service.CalculateBet(none, new[]
            {
                new ContentCardSelection { SelectionId = "1001", EventId = "E1", IsSgp = true },
                new ContentCardSelection { SelectionId = "1002", EventId = "E1", IsSgp = true },
                new ContentCardSelection { SelectionId = "1003", EventId = "E2", IsSgp = true },
            });
            Assert.True(sameGame.IsValidBet);
            Assert.Equal("+1333", sameGame.DisplayOdds);
            Assert.Contains("POST /api/wager/v1/calculatebets/sgpx", app.Backend.Received);
        }
    }
}
