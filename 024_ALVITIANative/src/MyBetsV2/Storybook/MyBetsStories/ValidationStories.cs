/*
 * Builds a storybook My Bets page with four bet cards whose data is incomplete or unusual. The
 * cards cover a bet shown as a load error, a bet without team details, a bet with zero wager and
 * payout, and a multi-leg bet whose legs lack odds. As in the other stories, Page creates a new
 * MyBetsPageV2, passes an array of StorybookBetViewModel objects to
 * MyBetsStorybookBuilder.CreateWithContent, and binds the page to the result. Title gives the
 * label. Nothing is stored between calls.
 */
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// Derives from Story closed over MyBetsChapters, not the chapter type used by the single-bet
    /// story. It overrides only Page and Title and holds no fields.
    /// </summary>
    public class ValidationStories : Story<MyBetsChapters>
    {
        /// <summary>
        /// Every call builds a new page and new sample view models. Unlike the other stories, these
        /// CreateBetInfo calls never pass the three unnamed values between homeTeamOdds and
        /// statsName, so those parameters take their defaults here.
        /// </summary>
        public override Xamarin.Forms.Page Page()
        {
            // A new, empty page is created; its content arrives through BindingContext in the next
            // statement.
            var page = new MyBetsPageV2();
            // The arguments after the array repeat those of the single-bet story, including the
            // unnamed false and showSocial set to false. The four entries are therefore shown
            // under the same tabs as that story and differ only in their bet data.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(
                new[]
                {
                    new StorybookBetViewModel    //Bet load error
                    {
                        // The load-error card reuses an ordinary bet shape: BetStatus.Lost as the
                        // enum value, "Error" as the status text, and the error message placed in
                        // awayTeamName and statsName. Its info, score and scoreboard models are
                        // all null. CashOutViewModel and SharingViewModel are left unassigned
                        // here, unlike every other entry in this story. The third entry is the
                        // only call in this story that passes eventDate, with an empty string. The
                        // fourth sets IsExpandable and IsConnected and lists two legs in BetsInfo,
                        // each built by a separate CreateBetInfo call with an empty betStatus.
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Lost,
                            boostBanner: "",
                            awayTeamName: "There was an error loading this bet.",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            statsName: "Please check back later. If the problem persists contact customer support.",
                            betStatus: "Error",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: null,
                            scoreboardViewModel: null
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819"
                    },
                    new StorybookBetViewModel    //Only Team Names Failed to Retrieve
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Open,
                            boostBanner: "",
                            awayTeamName: "Can not retrieve team info like team names",
                            awayTeamOdds: "+158",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            statsName: "Spread",
                            betStatus: "Open",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    To Pay: $6.26"}
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1)),
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Open,
                            boostBanner: "",
                            awayTeamName: "Wager is 0, Payout is 0",
                            awayTeamOdds: "+158",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            statsName: "Spread",
                            betStatus: "Open",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $0.00    To Pay: $0.00"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch,
                                "2:16 Q3, 1st & 10 ATL 75",
                                null,
                                null),
                            eventDate: ""
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1)),
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel    //Failed to Retrieve Information from Parlay Bets
                    {
                        IsExpandable = true,
                        IsConnected = true,
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Open,
                            boostBanner: "",
                            awayTeamName: "2 PICKS PARLAY WITHOUT ODDS",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            statsName: "ATL Falcons, LA Charges",
                            betStatus: "Open",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: null,
                            scoreboardViewModel: null
                            ),
                        BetsInfo = new[]
                        {
                            MyBetsStorybookBuilder.CreateBetInfo(
                                BetStatus.Open,
                                boostBanner: "",
                                awayTeamName: "ATL Falcons",
                                awayTeamOdds: "",
                                awayTeamAlternateInfo:
                                "",
                                homeTeamName: "",
                                homeTeamOdds:
                                "",
                                statsName: "Spread",
                                betStatus: "",
                                issue: "",
                                betBlurb: "",
                                scoreInfoViewModel: null,
                                betInfoViewModel: null,
                                scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                    BetScoreInfoStatus.Watch,
                                    "2:16 Q3, 1st & 10 ATL 75",
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))),
                            MyBetsStorybookBuilder.CreateBetInfo(
                                BetStatus.Open,
                                boostBanner: "",
                                awayTeamName: "LA Charges",
                                awayTeamOdds: "",
                                awayTeamAlternateInfo:
                                "",
                                homeTeamName: "",
                                homeTeamOdds:
                                "",
                                statsName: "Spread",
                                betStatus: "",
                                issue: "",
                                betBlurb: "",
                                scoreInfoViewModel: null,
                                betInfoViewModel: null,
                                scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                    BetScoreInfoStatus.Watch,
                                    "2:16 Q3, 1st & 10 ATL 75",
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons")))
                        },
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1)),
                        SharingViewModel = new StorybookSharingViewModel()
                    }
                },
                BetTab.All,
                MainTab.MyBets,
                false,
                showSocial: false);
            // The page is returned with its binding context set and no further setup.
            return page;
        }

        /// <summary>
        /// Fixed label returned on every access.
        /// </summary>
        public override string Title => "Bets with errors";
    }
}
