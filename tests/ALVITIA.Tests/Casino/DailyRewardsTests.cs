using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino.Coordinators;
using ALVITIA.Casino.Models.Ppw;
using ALVITIA.Casino.ViewModels.PPW;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Tests.Poker;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// The daily rewards card of the PPW widget as the casino registers it: claiming opens the
    /// promotion's daily rewards game on the casino server in a modal web page that the game
    /// closes through its native callback; the info button shows the offer's terms.
    /// </summary>
    public class DailyRewardsTests
    {
        [Fact]
        public async Task ClaimingDailyRewardsOpensThePromotionsGameUntilItClosesItselfAndInfoShowsTheTerms()
        {
            StubPlatform.Init();
            var locator = new DependencyLocator(false, true, Microsoft.Extensions.Logging.Abstractions.NullLogger.Instance) { AllowOverridingRegistrations = true };
            WebViewModule.InitializeInstance(locator, (name, props) => { }, () => "NJ", () => "casino", () => "nj", null, null);
            var navigation = DispatchProxy.Create<INavigationContext, Modals>();
            using var backend = new BackendServer().Start();
            var engine = PokerBackendEngine.Create(backend.BaseUri);
            AppCoordinator.Register(locator);
            locator.RegisterSingle(navigation);
            locator.RegisterSingle(engine);
            locator.RegisterSingle(DispatchProxy.Create<IAppInformation, CasinoStartTests.HostService>());
            locator.RegisterSingle(DispatchProxy.Create<IDeviceInfoProvider, CasinoStartTests.HostService>());
            locator.RegisterSingle<ALVITIA.Casino.ICasinoConfiguration>(DispatchProxy.Create<ALVITIA.Casino.ICasinoConfiguration, CasinoStartTests.SignedInPlayer>());
            var modals = ((Modals)(object)navigation).Pages;

            var widget = await locator.Get<IPpwCoordinator>().BuildPpwViewModel(new List<PpwCardModel>
            {
                new PpwDailyRewardsReadyToRedeemCardModel { PromotionId = 42, Terms = "One claim a day." }
            });
            var card = widget.CardViewModelsList.OfType<PpwDailyRewardsReadyToRedeemCardViewModel>().Single();

            StubPlatform.Invoke(() => card.CtaButtonTappedCommand.Execute(null));
            StubPlatform.WaitIdle();
            var game = Assert.IsType<GenericWebViewPage>(Assert.Single(modals));
            var url = ((UrlWebViewSource)((GenericWebViewViewModel)game.BindingContext).Source).Url;
            ((BaseWebView)game.FindByName<ContentView>("WebViewWrapper").Content).InvokeAction(new JsToNativeCall { Name = "CLOSE_NATIVE_DAILY_REWARDS_GAME", PayloadJson = "{}" });
            StubPlatform.WaitIdle();
            var closed = modals.Count == 0;
            StubPlatform.Invoke(() => card.InfoIconTappedCommand.Execute(null));
            StubPlatform.WaitIdle();

            Assert.Equal(backend.BaseUri + "dailyrewards/42", url);
            Assert.True(closed);
            var terms = (ContentPage)Assert.Single(modals);
            Assert.Contains("One claim a day.", ((StackLayout)((ScrollView)terms.Content).Content).Children.OfType<Label>().Select(l => l.Text));
        }

        /// <summary>The host's navigation: it keeps the modal pages the casino shows.</summary>
        public class Modals : DispatchProxy
        {
            public List<Page> Pages = new List<Page>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                if (targetMethod.Name == "PushModalWithCloseButtonAsync")
                    Pages.Add((Page)args[0]);
                if (targetMethod.Name == "PopModalAsync" && Pages.Count > 0)
                    Pages.RemoveAt(Pages.Count - 1);
                return targetMethod.ReturnType == typeof(Task<Page>) ? Task.FromResult<Page>(null)
                    : targetMethod.ReturnType == typeof(Task) ? Task.CompletedTask : null;
            }
        }
    }
}
