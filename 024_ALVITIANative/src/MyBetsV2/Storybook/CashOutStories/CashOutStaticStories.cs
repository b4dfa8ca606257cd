/*
 * Renders a fixed My Bets page with seven live spread bets that differ only in their title and
 * cash-out view model, so each cash-out state can be compared side by side. Page creates a
 * MyBetsPageV2 with a null argument, then sets its binding context to content built by
 * MyBetsStorybookBuilder.CreateWithContent. That content comes from the bet array, the All bet
 * tab, the MyBets main tab and two false flags. Each bet's BetInfo is produced by CreateBetInfo
 * with the same positional arguments except the title, and all values are literals written in this
 * class.
 */
using ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.CashOutStories
{
    /// <summary>
    /// The story is tied to CashOutChapter through its generic base class, and it overrides the two
    /// members Title and Page to provide its label and its content.
    /// </summary>
    public class CashOutStaticStories : Story<CashOutChapter>
    {
        /// <summary>
        /// Returns the constant text Static as this story's title.
        /// </summary>
        public override string Title => "Static";

        /// <summary>
        /// A new page and new view models are built on every call and nothing is cached, so changes
        /// made to one returned page never carry over to the next.
        /// </summary>
        public override Page Page()
        {
            // The constructor receives null, so everything this page displays comes from the
            // BindingContext assigned on the next statement rather than from that argument.
            var page = new MyBetsPageV2(null);

            // The seven entries set CashOutButtonStatus in this order: CashOut; Confirm;
            // Suspended; InProgress with InProgress true; CashOut with an ErrorMessage; CashOut
            // with a Message; and a null CashOutViewModel for the completed case. ReceiptId,
            // Description and the sharing view model are the same in every entry, and Description
            // is an interpolated string with no placeholders, so it is plain fixed text. To add or
            // change a state, edit only that entry's CashOutViewModel and title so it stays
            // comparable with the rest. The trailing arguments select BetTab.All and
            // MainTab.MyBets and pass false for two flags.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(new[] {
            new StorybookBetViewModel {
                // CreateBetInfo takes twenty-four positional arguments, and the third, the title,
                // is the only one that changes between entries. Shared across all entries are the
                // Live bet status, the text +3.5, an image URL, the texts Spread and Open, an info
                // view model with wager and payout text, and a team score. That team score
                // combines the Live and Watch statuses with a bitwise OR and carries a clock
                // string. The remaining arguments are empty strings, nulls or false, so reordering
                // any of them would shift values into different parameters without a compile error
                // wherever the types match.
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Live,
                    "",
                    "Cash out default state",//Title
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
                    new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    MyBetsStorybookBuilder.CreateTeamScore(
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Live |
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Watch,
                        "2:16 Q3, 1st & 10 ATL 75",
                        null,
                        null
                        ),
                    null,
                    false,
                    false,
                    false,
                    null,
                    null,
                    false
                ),
                ReceiptId = "DK637622991434113819",
                Description = $"Placed: 2 Dec 2021, 8:36:38 pm",
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus  = ALVITIA.Native.MyBetsV2.ViewModels.Bets.CashOutButtonStatus.CashOut
                },
                SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel {
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Live,
                    "",
                    "Cash out confirm state",//Title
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
                    new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    MyBetsStorybookBuilder.CreateTeamScore(
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Live |
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Watch,
                        "2:16 Q3, 1st & 10 ATL 75",
                        null,
                        null
                        ),
                    null,
                    false,
                    false,
                    false,
                    null,
                    null,
                    false
                ),
                ReceiptId = "DK637622991434113819",
                Description = $"Placed: 2 Dec 2021, 8:36:38 pm",
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus  = ALVITIA.Native.MyBetsV2.ViewModels.Bets.CashOutButtonStatus.Confirm
                },
                SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel {
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Live,
                    "",
                    "Cash out suspended state",//Title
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
                    new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    MyBetsStorybookBuilder.CreateTeamScore(
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Live |
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Watch,
                        "2:16 Q3, 1st & 10 ATL 75",
                        null,
                        null
                        ),
                    null,
                    false,
                    false,
                    false,
                    null,
                    null,
                    false
                ),
                ReceiptId = "DK637622991434113819",
                Description = $"Placed: 2 Dec 2021, 8:36:38 pm",
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus  = ALVITIA.Native.MyBetsV2.ViewModels.Bets.CashOutButtonStatus.Suspended
                },
                SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel {
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Live,
                    "",
                    "Cash out suspended state",//Title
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
                    new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    MyBetsStorybookBuilder.CreateTeamScore(
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Live |
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Watch,
                        "2:16 Q3, 1st & 10 ATL 75",
                        null,
                        null
                        ),
                    null,
                    false,
                    false,
                    false,
                    null,
                    null,
                    false
                ),
                ReceiptId = "DK637622991434113819",
                Description = $"Placed: 2 Dec 2021, 8:36:38 pm",
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus  = ALVITIA.Native.MyBetsV2.ViewModels.Bets.CashOutButtonStatus.InProgress,
                    InProgress = true
                },
                SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel {
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Live,
                    "",
                    "Cash out error state",//Title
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
                    new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    MyBetsStorybookBuilder.CreateTeamScore(
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Live |
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Watch,
                        "2:16 Q3, 1st & 10 ATL 75",
                        null,
                        null
                        ),
                    null,
                    false,
                    false,
                    false,
                    null,
                    null,
                    false
                ),
                ReceiptId = "DK637622991434113819",
                Description = $"Placed: 2 Dec 2021, 8:36:38 pm",
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus  = ALVITIA.Native.MyBetsV2.ViewModels.Bets.CashOutButtonStatus.CashOut,
                    ErrorMessage = "Your Cashout request was not successful. If you continue to receive this message please refresh the My Bets page and try again."
                },
                SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel {
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Live,
                    "",
                    "Cash out warning state",//Title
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
                    new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    MyBetsStorybookBuilder.CreateTeamScore(
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Live |
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Watch,
                        "2:16 Q3, 1st & 10 ATL 75",
                        null,
                        null
                        ),
                    null,
                    false,
                    false,
                    false,
                    null,
                    null,
                    false
                ),
                ReceiptId = "DK637622991434113819",
                Description = $"Placed: 2 Dec 2021, 8:36:38 pm",
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus  = ALVITIA.Native.MyBetsV2.ViewModels.Bets.CashOutButtonStatus.CashOut,
                    Message = "The odds changed during cash out, please try again."
                },
                SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel {
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.BetStatus.Live,
                    "",
                    "Cash out completed state",//Title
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
                    new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    MyBetsStorybookBuilder.CreateTeamScore(
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Live |
                        ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo.BetScoreInfoStatus.Watch,
                        "2:16 Q3, 1st & 10 ATL 75",
                        null,
                        null
                        ),
                    null,
                    false,
                    false,
                    false,
                    null,
                    null,
                    false
                ),
                ReceiptId = "DK637622991434113819",
                Description = $"Placed: 2 Dec 2021, 8:36:38 pm",
                CashOutViewModel = null,
                SharingViewModel = new StorybookSharingViewModel()
                } },
                ALVITIA.Native.MyBetsV2.ViewModels.BetTab.All,
                ALVITIA.Native.MyBetsV2.ViewModels.MainTab.MyBets,
                false,
                false);

                // The page goes back with its binding context already assigned, so the caller
                // needs no further setup before showing it.
                return page;
            }
        }
}
