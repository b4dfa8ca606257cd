using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.Interfaces;
using ALVITIA.Pools.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The private pools wizard of the gaming app's pools part on the backend replacement: from
    /// the private pools home's Create Pool button through sport, pool type, date, entry fee,
    /// prizing and name to the finished pool.
    /// </summary>
    public class PoolsPrivateWizardTests
    {
        [Fact]
        public async Task TheWizardCreatesAPrivatePoolOnTheChosenPickSet()
        {
            using var app = await PoolsOnApp.Start();
            var home = StubPlatform.Invoke(() => new PrivatePoolsHomePageViewModel(app.Get<IGamingNavigationContext>(), app.Get<ILobbyApiClient>(), app.Get<ISportCustomizer>(),
                app.Get<IPickSetRendering>(), null, app.Get<IGamingNetworkEngine>(), app.Get<IAppStorage>()));
            NavigationPage wizard = null;
            home.NextPage = new Command<Page>(page => wizard = new NavigationPage(page));
            Assert.True(await Eventually.True(() => home.GroupSource != null));
            StubPlatform.Invoke(() => home.GroupSource.SelectMany(g => g).OfType<OneColumnButtonViewModel>().Single(b => b.ButtonText == "Create Pool").ButtonTapped.Execute(null));
            Assert.True(await Eventually.True(() => wizard != null));

            async Task<PrivatePoolsStepsPageViewModel> Step(int depth)
            {
                Assert.True(await Eventually.True(() => wizard.Navigation.NavigationStack.Count == depth
                    && (wizard.CurrentPage.BindingContext as PrivatePoolsStepsPageViewModel)?.GroupSource?.Count > 0));
                return (PrivatePoolsStepsPageViewModel)wizard.CurrentPage.BindingContext;
            }
            async Task Choose(int depth, string row)
            {
                var step = await Step(depth);
                StubPlatform.Invoke(() => step.SelectorSelected(step.GroupSource.SelectMany(g => g).OfType<PrivatePoolsStepsSelectorViewModel>().First(s => s.DescriptionText == row)));
            }

            await Choose(1, "Football");
            await Choose(2, "Pick'em");
            await Choose(3, "NFL Week 1 Pick'em");
            await Choose(4, "Free");
            await Choose(5, "Winner takes all");
            var name = await Step(6);
            StubPlatform.Invoke(() =>
            {
                name.GroupSource.SelectMany(g => g).OfType<PrivatePoolsStepsDataEntryViewModel>().Single().EntryChanged.Execute("Office pool");
                name.SubmitPool.ButtonTapped.Execute(null);
            });
            var confirm = await Step(7);
            StubPlatform.Invoke(() => confirm.SubmitPool.ButtonTapped.Execute(null));

            Assert.True(await Eventually.True(() => wizard.CurrentPage is PrivatePoolsFinishPage));
            var created = app.Backend.Pools.Values.Single(p => p.Private);
            Assert.Equal(("Office pool", 0m, 100L), ((string)created.Details["name"], (decimal)created.Details["entryFee"], (long)created.PickSet["pickSetId"]));
            Assert.Contains((string)created.Details["poolKey"], app.Backend.PoolsPrivateJoins);
        }
    }
}
