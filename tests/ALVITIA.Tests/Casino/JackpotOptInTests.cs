using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.ViewModels;
using ALVITIA.Casino.ViewModels.Lobby;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using Xunit;
using OptIn = ALVITIA.Casino.Models.Games.MiriLorJackpot.UserOptInStatus;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// A jackpot the player pays into, from its game's information modal: opt in and play opts the
    /// player in and launches the game through the jackpot launch; opting out from the modal again
    /// takes the player out. It sets the feature flags, so it runs alone.
    /// </summary>
    [Collection("Blackjack")]
    public class JackpotOptInTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly List<Page> _pages = new List<Page>();

        public void Dispose() => _backend.Dispose();

        private async Task<T> Top<T>() where T : class
        {
            for (var i = 0; i < 250 && !(_pages.LastOrDefault()?.BindingContext is T); i++)
                await Task.Delay(20);
            return (T)_pages.Last().BindingContext;
        }

        [Fact]
        public async Task OptInAndPlayOpensTheJackpotGameAndOptOutTakesThePlayerOut()
        {
            var flags = FeatureSwitchManager.FeatureFlagLookupDict;
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag> { new FeatureFlag { Feature = "CasinoPlayerContributionJackpots_Enabled", State = 1 } };
            try
            {
                FreeCreditsTests.LoadProductConfigs(_backend);
                _backend.CasinoJackpots[0].PlayerContributionPct = 1m;
                _backend.CasinoJackpots[0].ContributionValue = 0.1m;
                var locator = CasinoStartTests.Start(_backend, _pages);
                var lobby = (LobbyViewModel)(await locator.Get<ICasinoModule>().GetLobbyContentViewAsync()).BindingContext;
                var gold = lobby.Games.Single(g => g.Name == "Gold Rush");
                var details = locator.Get<ICasinoGameDetailsCoordinator>();

                await details.PresentGameInformationModalAsync(gold, "Lobby");
                (await Top<GameInformationModalViewModel>()).PlayerContributionOptInAndPlayCommand.Execute(null);
                var (game, token) = await CasinoStartTests.ShownGame(_pages);
                var optedIn = _backend.CasinoJackpotOptIns.Contains(gold.Guid);
                game.OnBackButtonPressed();
                await details.PresentGameInformationModalAsync(gold, "Lobby");
                (await Top<GameInformationModalViewModel>()).PlayerContributionOptOutCommand.Execute(null);
                for (var i = 0; i < 250 && gold.MiriLorJackpot.UserOptIn != OptIn.NotOptedIn; i++)
                    await Task.Delay(20);

                Assert.True(optedIn);
                Assert.Equal((gold.Guid, "real"), _backend.CasinoLaunchTokens[token]);
                Assert.Empty(_backend.CasinoJackpotOptIns);
                Assert.Equal(OptIn.NotOptedIn, gold.MiriLorJackpot.UserOptIn);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = flags;
            }
        }
    }
}
