using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Navigators;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.ViewModels.MinimizedBetSlip;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.Utilities;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// Picks added to the app's bet slip raise the minimized bet slip with the parlay's odds; once
    /// hidden under the slip, closing the action required cards with picks left brings it back.
    /// </summary>
    [Collection("BetSlip")]
    public class MinimizedBetSlipTests
    {
        [Fact]
        public async Task TwoPicksRaiseTheBarWithTheParlayOddsAndClosingTheActionRequiredCardsBringsItBack()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var betting = BettingApp.Instance;
            // The slip's settings read the bookie, which waits on the bet placement module.
            betting.UserSettingsModule = new UserSettingsModule(null, betting.AppStorage);
            var slip = new BetSlipState(app.Get<IBetSlipNavigator>(), new BetslipTrackingHelper(), new OutcomesModule(betting.AppStorage),
                betting.FeatureManagerHelper, betting.AppStorage, null, null, null, null, null, null, app.Get<IEventPusherClient>(),
                new BetSlipStateHandlers(() => null));
            var property = typeof(App).GetProperty(nameof(App.SelectedOutcomesRepository));
            var before = property.GetValue(null);
            betting.BetSlipState = slip;
            property.SetValue(null, slip);
            var bar = new MinimizedBetslipViewModel(app.Get<IAppStorage>(), null, app.Get<IGamingNavigationContext>(), app.Get<IXamarinTracker>(),
                app.Get<ISliderGamesButtonViewModel>(), app.Get<ISliderGamesButtonV2ViewModel>());
            App.SelectedOutcomesChanged += bar.NewBetSlipOnSelectedOutcomesChangedAsync;
            try
            {
                slip.ProposeAddition(Pick("o1", "e1", 2.50m));
                Assert.False(bar.IsVisible);
                slip.ProposeAddition(Pick("o2", "e2", 3.00m));

                Assert.True(bar.IsVisible);
                Assert.Equal("+650", bar.OddsString);
                Assert.EndsWith(" +650", bar.DescriptionText);

                bar.IsVisible = false;
                var cards = StubPlatform.Invoke(() => new ALVITIA.Betting.Pages.ActionRequiredPage
                    { BindingContext = new ActionRequiredViewModel(new ObservableCollection<ActionRequiredCardViewModel>(), betting.AppStorage) });
                await StubPlatform.Invoke(() => cards.Dismiss()).WaitAsync(System.TimeSpan.FromSeconds(5));
                Assert.True(await HeaderTests.Eventually(() => bar.IsVisible));
            }
            finally
            {
                App.SelectedOutcomesChanged -= bar.NewBetSlipOnSelectedOutcomesChangedAsync;
                bar.MinimizedBetslipBadgeViewModel.Dispose();
                betting.BetSlipState = null;
                betting.UserSettingsModule = null;
                property.SetValue(null, before);
            }
        }

        private static SelectedOutcomeModel Pick(string outcomeId, string eventId, decimal odds)
        {
            var outcome = new Outcome { ProviderOutcomeId = outcomeId, ProviderOfferId = "m" + outcomeId, Label = "Home", OddsDecimal = odds };
            return new SelectedOutcomeModel(new Offer { ProviderOfferId = "m" + outcomeId, Label = "Moneyline", IsOpen = true },
                new Event { EventId = eventId, Name = "Home @ Away" }, new OutcomeModel(outcome, false, true, 0), "Home");
        }
    }
}
