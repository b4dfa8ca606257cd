using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Pools;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The picks screen's view model on a pool of the backend replacement: its rows, the submit
    /// gate and quick picks.
    /// </summary>
    public class PoolsPicksPageTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public PoolsPicksPageTests()
        {
            StubPlatform.Init();
            StubPlatform.Invoke(() =>
            {
                var app = new Application();
                foreach (var key in new[] { "CTA_BUTTON_BACKGROUND", "FB_LOST_TEXT", "FB_MONEY_TEXT", "FB_PRIMARY_BG", "FB_PRIMARY_BG_OPPOSITE", "FB_PRIMARY_TEXT", "FB_PRIMARY_TEXT_OPPOSITE", "FB_WON_TEXT", "GRAY_4", "ORANGE_F", "POOL_SURVIVOR_ALREADY_PICKED", "TOP_BAR" })
                    app.Resources[key] = Color.Gray;
                Application.Current = app;
            });
            PoolsApp.InitializeInstance(PoolsPusherTests.HostLocator(_backend.BaseUri));
            // The currency the product configuration would make active; the picks header shows the prize in it.
            if (ProductConfigurationModule.ActiveCurrencyCode.Value == null)
                ProductConfigurationModule.ActiveCurrencyCode = new KeyValuePair<string, CurrencyConfiguration>("USD", new CurrencyConfiguration { DisplayCurrencyTemplate = "${0}" });
        }

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task AnIncompletePickSetCannotBeSubmittedUntilQuickPicksFillIt()
        {
            var locator = PoolsApp.Instance.DependencyLocator;
            var pool = (await locator.Get<ILobbyApiClient>().GetPoolDetails("nba-free-night")).PoolDetails;
            var picks = StubPlatform.Invoke(() => new PicksPageViewModel(null, null, null, locator.Get<ISportCustomizer>(), locator.Get<IPickSetRendering>(), pool, PickPageCommonViewModel.WhereToGoWhenDone.BackOne));
            for (var i = 0; i < 100 && picks.OutcomeTeamPicks.Count == 0; i++)
                await Task.Delay(50);

            StubPlatform.Invoke(() =>
            {
                var rows = picks.OutcomeTeamPicks;
                Assert.Equal(3, rows.Count);
                Assert.Equal(2, picks.ItemsSourceCount);
                Assert.True(picks.SubmitDisabled);

                rows[0].SelectLeft();
                Assert.True(picks.SubmitDisabled);
                Assert.Equal("1/3 Picks", picks.PickText);

                picks.ApplyQuickPicks(QuickPicksViewModel.QuickPickType.HomeTeam, false);
                Assert.False(picks.SubmitDisabled);
                Assert.Equal(new[] { rows[0].LeftOutcomeViewModel.Outcome.pickItemOutcomeId, rows[1].MatchPickItem.Outcomes[1].pickItemOutcomeId, rows[2].MatchPickItem.Outcomes[1].pickItemOutcomeId },
                    rows.Select(row => Assert.Single(row.GetSelectedOutcomeIds())));

                picks.ClearPicks();
                Assert.True(picks.SubmitDisabled);
            });
        }
    }
}
