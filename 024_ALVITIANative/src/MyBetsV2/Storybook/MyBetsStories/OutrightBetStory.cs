/*
 * Builds a preview page of three open outright bets whose scoreboard states are live and watched,
 * watched only, and ended. Only the watched-only bet has a cash-out model. The flow matches
 * MyBetsSocialStories: a new MyBetsPageV2 is created, then an array of StorybookBetViewModel
 * objects is built through MyBetsStorybookBuilder, and the result of CreateWithContent is assigned
 * as the page's BindingContext.
 */
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// The type argument is AllBetTypesChapter, while MyBetsSocialStories uses SocialChapter.
    /// </summary>
    public class OutrightBetStory : Story<AllBetTypesChapter>
    {
        public override string Title => "Outright bets";

        /// <summary>
        /// Builds a new page and new view models on every call; nothing is cached between calls.
        /// </summary>
        public override Page Page()
        {
            var myBetsPage = new MyBetsPageV2();

            // Each outright entry passes one StorybookTeamInfoViewModel, with only Name set, as
            // the first team and null as the second. Only the watch-only entry sets
            // CashOutViewModel. The other two leave it unset, so they keep whatever default value
            // the property has.
            var items = new StorybookBetViewModel[]
            {
                new StorybookBetViewModel
                {
                    // Uses the same positional layout as the CreateBetInfo calls in
                    // MyBetsSocialStories, with +1000 as the fourth argument. The first info row
                    // is null, so only the wager row is passed.
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open,
                        "", "Outright Bet with Live And Watch match", "+1000", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                        "Open","","", null, new StorybookInfoViewModel
                        {
                            Title = "Wager: $500.00    To pay: $550.00"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                            "Feb 23, 2022, 1:12:14PM", new StorybookTeamInfoViewModel(){Name = "Formula 1 World Championship 2022"}, null)),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open,
                        "", "Outright Bet with Watch match", "+1000", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Open' | Blurb='Off' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'",
                        "Open","","", null, new StorybookInfoViewModel
                        {
                            Title = "Wager: $500.00    To pay: $550.00"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                            "Feb 23, 2022, 1:12:14PM", new StorybookTeamInfoViewModel(){Name = "Formula 1 World Championship 2022"}, null)),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = new StorybookSharingViewModel(), 
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("",1,null))
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open,
                        "", "Outright Bet with Live And ended match", "+1000", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Ended'",
                        "Open","","", null, new StorybookInfoViewModel
                        {
                            Title = "Wager: $500.00    To pay: $550.00"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.None,
                            "Event Ended • Feb 23, 2022, 1:12:14PM", new StorybookTeamInfoViewModel(){Name = "Formula 1 World Championship 2022"}, null)),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    SharingViewModel = new StorybookSharingViewModel()
                }
            };

            // Unlike MyBetsSocialStories, this call leaves out the fifth argument, so
            // CreateWithContent uses that parameter's default.
            myBetsPage.BindingContext =
                MyBetsStorybookBuilder.CreateWithContent(items, BetTab.All, MainTab.MyBets, false);
            // The page is returned already bound to the three outright items.
            return myBetsPage;
        }
    }
}
