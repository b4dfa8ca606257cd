using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    /// <summary>
    /// A bet button adds its pick to the slip the app holds, follows the slip's changes, and takes
    /// the outcome's pushed odds and suspension.
    /// </summary>
    [Collection("BetSlip")]
    public class BetButtonTests
    {
        [Fact]
        public async Task TapProposesThePickAndTheButtonFollowsTheSlipAndThePushes()
        {
            StubPlatform.Init();
            var slip = DispatchProxy.Create<ISelectedOutcomesRepository, Slip>();
            var picks = ((Slip)(object)slip).Picks;
            var property = typeof(App).GetProperty(nameof(App.SelectedOutcomesRepository));
            var before = property.GetValue(null);
            property.SetValue(null, slip);
            try
            {
                var outcome = new Outcome { ProviderOutcomeId = "o1", ProviderOfferId = "of1", Label = "Over", Line = 2.5m, OddsAmerican = "+105", OddsDecimal = 2.05m };
                var offer = new Offer { ProviderOfferId = "of1", Label = "Total", IsOpen = true, Outcomes = new List<Outcome> { outcome } };
                var button = new BetButtonViewModel(new Event { EventId = "e1", Name = "A @ B" }, offer, outcome,
                    new OutcomeModel(outcome, false, true, 0), OddsType.AmericanOdds, BetButtonHostPage.EventPage);
                Assert.Equal("+105", button.HighlightedText);
                Assert.False(button.IsSelected);

                button.OnClick.Execute(null);
                Assert.True(button.IsSelected);
                for (var i = 0; i < 100 && picks.Count == 0; i++)
                    await Task.Delay(50);
                var pick = Assert.Single(picks);
                Assert.Equal("o1", pick.OutcomeModel.providerOutcomeId);
                Assert.Equal("e1", pick.OfferEvent.EventId);
                Assert.Equal(BetButtonHostPage.EventPage, pick.HostPage);

                // The slip drops the pick: the button follows it.
                picks.Clear();
                App.SelectedOutcomesChanged?.Invoke(slip, new PropertyChangedEventArgs("Updated"));
                Assert.False(button.IsSelected);

                // A push for the outcome, as the bet-offers pusher sends it, reprices and suspends it;
                // a suspended button takes no tap.
                SafeMessagingCenter.Send((object)this, "outcome-o1",
                    new OutcomeModel(new Outcome { ProviderOutcomeId = "o1", OddsAmerican = "+120", OddsDecimal = 2.2m }, true, true, 0));
                Assert.Equal("+120", button.HighlightedText);
                Assert.True(button.IsOfferSuspended);
                button.OnClick.Execute(null);
                await Task.Delay(200);
                Assert.Empty(picks);
                button.Dispose();
            }
            finally
            {
                property.SetValue(null, before);
            }
        }

        /// <summary>The slip the app holds, keeping the picks proposed to it.</summary>
        public class Slip : DispatchProxy
        {
            public readonly List<BaseSelectedOutcomeModel> Picks = new List<BaseSelectedOutcomeModel>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                switch (targetMethod.Name)
                {
                    case nameof(ISelectedOutcomesRepository.ProposeAddition):
                        Picks.Add((BaseSelectedOutcomeModel)args[0]);
                        return null;
                    case "get_" + nameof(ISelectedOutcomesRepository.SelectedOutcomes):
                        return Picks;
                    case nameof(ISelectedOutcomesRepository.IsOutcomeSelected):
                        return Picks.Any(p => p.OutcomeModel?.providerOutcomeId == (string)args[0]);
                    default:
                        return targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void) ? System.Activator.CreateInstance(targetMethod.ReturnType) : null;
                }
            }
        }
    }

    /// <summary>The app's slip is a static: tests that set it run alone.</summary>
    [CollectionDefinition("BetSlip", DisableParallelization = true)]
    public class BetSlipCollection
    {
    }
}
