/*
 * Builds a storybook page showing six copies of the same in-progress spread bet, each paired with
 * a scripted cash-out view model so the cash-out control can be watched changing state on its own.
 * Page creates a fresh MyBetsPageV2, wraps the six StorybookBetViewModel entries in a bets view
 * model from MyBetsStorybookBuilder.CreateWithContent, and assigns that as the page's
 * BindingContext. The entries differ only in their description text and in the
 * CashOutInProgressWorkFlow handed to each DynamicStorybookCashOutViewModel; every other field
 * holds the same fixed sample data.
 */
using ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using System;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.CashOutStories
{
    /// <summary>
    /// Story listed under the cash-out chapter given as the generic argument; the storybook shows
    /// it by Title and builds its screen through Page.
    /// </summary>
    public class CashOutDynamicStories : Story<CashOutChapter>
    {
        /// <summary>
        /// Getter-only property set once by its initializer, so the name shown in the story list
        /// never changes.
        /// </summary>
        public override string Title { get; } = "Dynamic";

        /// <summary>
        /// Builds the whole screen on each call: a new id, page and set of view models, so
        /// reopening the story starts every cash-out sequence again from new objects instead of
        /// reusing an earlier run.
        /// </summary>
        public override Page Page()
        {
            // One Guid string shared by all six entries, used both as each entry's BetId and as
            // the first argument of each workflow, so the id by itself does not tell the six cards
            // apart.
            var betId = Guid.NewGuid().ToString();
            // The constructor gets null for its only argument; what the page displays comes from
            // the BindingContext assigned below, not from anything passed here.
            var page = new MyBetsPageV2(null);

            // The positional arguments of CreateBetInfo are the same in every entry apart from the
            // third, the line of text naming the scripted sequence, so each card reads as the same
            // wager and game while its cash-out control behaves differently. The trailing
            // arguments to CreateWithContent select the All bet tab and the MyBets main tab for
            // the surrounding view model.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(new StorybookBetViewModel[]
            {
                //Story 1
                new() {
                    // In each workflow the second argument matches the delay in seconds quoted in
                    // that entry's text, and the following states match the order listed there
                    // after InProgress: entries one to three pass 5 with a single final state
                    // (Success, Error, Warning), entries four to six pass 3 with a three-state
                    // sequence such as Error, InProgress, Success. To add a case, copy an entry
                    // and change the text and these workflow arguments together.
                    BetId = betId,
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                        betStatus: BetStatus.InProgress,
                        "",
                        "Transition to InProgress and ends with Success (5s delay)",
                        "+3.5",
                        "",
                        "",
                        "",
                        null,
                        "",
                        "https://picsum.photos/200",
                        "Spread",
                        "Open",
                        "",
                        "",
                        null,
                        info: new StorybookInfoViewModel {Title = "Wager: $5.00    To pay: $6.26"},
                        teamScore: MyBetsStorybookBuilder.CreateTeamScore(tags: BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, description: "2:16 Q3, 1st & 10 ATL 75")
                    ),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow(betId,5,CashOutState.Success)),
                    SharingViewModel = new StorybookSharingViewModel()
                },
                //Story 2
                new() {
                    BetId = betId,
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                        betStatus: BetStatus.InProgress,
                        "",
                        "Transition to InProgress and ends with Error (5s delay)",
                        "+3.5",
                        "",
                        "",
                        "",
                        null,
                        "",
                        "https://picsum.photos/200",
                        "Spread",
                        "Open",
                        "",
                        "",
                        null,
                        info: new StorybookInfoViewModel {Title = "Wager: $5.00    To pay: $6.26"},
                        teamScore: MyBetsStorybookBuilder.CreateTeamScore(tags: BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, description: "2:16 Q3, 1st & 10 ATL 75")
                    ),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow(betId,5,CashOutState.Error)),
                    SharingViewModel = new StorybookSharingViewModel()
                },

                //Story 3
                new() {
                    BetId = betId,
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                        betStatus: BetStatus.InProgress,
                        "",
                        "Transition to InProgress and ends with Warning (5s delay)",
                        "+3.5",
                        "",
                        "",
                        "",
                        null,
                        "",
                        "https://picsum.photos/200",
                        "Spread",
                        "Open",
                        "",
                        "",
                        null,
                        info: new StorybookInfoViewModel {Title = "Wager: $5.00    To pay: $6.26"},
                        teamScore: MyBetsStorybookBuilder.CreateTeamScore(tags: BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, description: "2:16 Q3, 1st & 10 ATL 75")
                    ),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow(betId,5,CashOutState.Warning)),
                    SharingViewModel = new StorybookSharingViewModel()
                },

                //Story 4
                new() {
                    BetId = betId,
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                        betStatus: BetStatus.InProgress,
                        "",
                        "Transition to InProgress -> Error -> Success (3s delay)",
                        "+3.5",
                        "",
                        "",
                        "",
                        null,
                        "",
                        "https://picsum.photos/200",
                        "Spread",
                        "Open",
                        "",
                        "",
                        null,
                        info: new StorybookInfoViewModel {Title = "Wager: $5.00    To pay: $6.26"},
                        teamScore: MyBetsStorybookBuilder.CreateTeamScore(tags: BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, description: "2:16 Q3, 1st & 10 ATL 75")
                    ),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow(betId,3,CashOutState.Error, CashOutState.InProgress, CashOutState.Success)),
                    SharingViewModel = new StorybookSharingViewModel()
                },

                //Story 5
                new() {
                    BetId = betId,
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                        betStatus: BetStatus.InProgress,
                        "",
                        "Transition to InProgress -> Warning -> Success (3s delay)",
                        "+3.5",
                        "",
                        "",
                        "",
                        null,
                        "",
                        "https://picsum.photos/200",
                        "Spread",
                        "Open",
                        "",
                        "",
                        null,
                        info: new StorybookInfoViewModel {Title = "Wager: $5.00    To pay: $6.26"},
                        teamScore: MyBetsStorybookBuilder.CreateTeamScore(tags: BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, description: "2:16 Q3, 1st & 10 ATL 75")
                    ),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow(betId,3,CashOutState.Warning, CashOutState.InProgress, CashOutState.Success)),
                    SharingViewModel = new StorybookSharingViewModel()
                },

                //Story 6
                new() {
                    BetId = betId,
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                        betStatus: BetStatus.InProgress,
                        "",
                        "Transition to InProgress -> Error -> Error (3s delay)",
                        "+3.5",
                        "",
                        "",
                        "",
                        null,
                        "",
                        "https://picsum.photos/200",
                        "Spread",
                        "Open",
                        "",
                        "",
                        null,
                        info: new StorybookInfoViewModel {Title = "Wager: $5.00    To pay: $6.26"},
                        teamScore: MyBetsStorybookBuilder.CreateTeamScore(tags: BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch, description: "2:16 Q3, 1st & 10 ATL 75")
                    ),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow(betId,3,
                        CashOutState.Error, CashOutState.InProgress, CashOutState.Error
                        )),
                    SharingViewModel = new StorybookSharingViewModel()
                },
            }, BetTab.All, MainTab.MyBets, false, false);

            // The page goes back with its binding context already set, so nothing more is needed
            // before it is displayed.
            return page;
        }
    }
}
