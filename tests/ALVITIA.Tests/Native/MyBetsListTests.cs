using System.Collections.ObjectModel;
using System.Linq;
using ALVITIA.Native.MyBetsV2.Storybook;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetsWrapper;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>The My Bets V2 list: each bet as a card of rows that opens to show its legs.</summary>
    public class MyBetsListTests
    {
        private static StorybookBetViewModel Bet(string id, BetStatus status, int legs) => new StorybookBetViewModel
        {
            BetId = id,
            IsExpandable = true,
            BetInfo = new StorybookBetInfoViewModel { Status = status, Title = id },
            BetsInfo = Enumerable.Range(1, legs).Select(leg => (IBetInfoViewModel)new StorybookBetInfoViewModel { Status = status, Title = $"{id} leg {leg}" }).ToList(),
        };

        [Fact]
        public void BetsShowCollapsedOpenToTheirLegsAndNewBetsJoinTheList()
        {
            // The list's styles and converters are the started app's.
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            StubPlatform.Invoke(() =>
            {
                var bets = new ObservableCollection<IBetViewModel> { Bet("open-parlay", BetStatus.Open, 2) };
                var view = new MyBetsViewV2
                {
                    BindingContext = new StorybookMyBetsViewModel
                    {
                        Content = new StorybookMyBetsContentViewModel { Bets = bets },
                        SocialViewModel = new StorybookMyBetsSocialViewModel(),
                    }
                };
                BetWrapper[] Rows() => view.List.ItemsSource.Cast<BetWrapper>().ToArray();

                Assert.Equal(new[] { typeof(BetHeaderViewModel), typeof(BetFooterViewModel) }, Rows().Select(row => row.GetType()));

                Rows()[0].ExpandCommand.Execute("open-parlay");
                Assert.Equal(new[] { "open-parlay leg 1", "open-parlay leg 2" }, Rows().OfType<BetCenterViewModel>().Select(row => row.BetInfo.Title));
                Assert.IsType<BetFooterViewModel>(Rows().Last());
                Assert.True(Rows()[0].IsExpanded);

                bets.Add(Bet("settled-single", BetStatus.Won, 1));
                Assert.Equal(6, Rows().Length);
                Assert.Equal("settled-single", Rows()[4].ViewModel.BetId);

                Rows()[0].ExpandCommand.Execute("open-parlay");
                Assert.Equal(new[] { "open-parlay", "open-parlay", "settled-single", "settled-single" }, Rows().Select(row => row.ViewModel.BetId));
            });
        }
    }
}
