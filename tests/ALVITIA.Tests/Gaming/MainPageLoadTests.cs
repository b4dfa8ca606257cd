using System.Threading;
using ALVITIA.Betting;
using ALVITIA.Gaming;
using ALVITIA.Gaming.ViewModels;
using Xunit;

namespace ALVITIA.Tests.Gaming
{
    public class MainPageLoadTests
    {
        [Fact]
        public void TheStartedAppLoadsItsMainPageViewModelFromTheBackendOnTheBetSlip()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var main = app.Get<MainPageViewModel>();
            for (var i = 0; i < 200 && main.NotificationBellVM == null; i++)
                Thread.Sleep(50);

            // The home feed, then the balance and the bell, are built; the screens read the slip.
            Assert.NotNull(main.NotificationBellVM);
            Assert.NotNull(main.AccountBalanceVM);
            Assert.Contains("GET /api/v4/quicklinks", app.Backend.Received);
            Assert.Same(BettingApp.Instance.BetSlipState, App.SelectedOutcomesRepository);
        }
    }
}
