/*
 * Builds a sample My Bets page for the storybook that shows nine single-bet cards, each a
 * different mix of bet status, blurb, issue text, cash-out and scoreboard state. Page creates a
 * new MyBetsPageV2, passes a hand-written array of StorybookBetViewModel objects to
 * MyBetsStorybookBuilder.CreateWithContent, and binds the page to the result. Title supplies the
 * fixed label for the story. No state lives between calls: every call to Page allocates a new page
 * and new view models, so changes to the sample data show up the next time Page is called.
 */
using System;

using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// Derives from Story closed over AllBetTypesChapter and overrides only Page and Title. It
    /// declares no fields, so any two instances behave the same and keep no data between calls. The
    /// only contents are literal sample values and the calls that assemble them into view models.
    /// </summary>
    public class AllSingleBetStory : Story<AllBetTypesChapter>
    {
        /// <summary>
        /// Returns a page whose binding context already holds every sample bet, so the caller gets
        /// a ready page with no further setup. The cards differ only through BetInfo and
        /// CashOutViewModel. Description and ReceiptId repeat the same literals in each entry, and
        /// each entry gets its own StorybookSharingViewModel instance rather than a shared one.
        /// Cash-out view models are created for the four entries with BetStatus.Open and set to
        /// null for the voided, lost, cashed-out and won entries. This matches the Cashout='On' or
        /// 'Off' flags written into the statsName labels of the entries that carry such labels.
        /// </summary>
        public override Xamarin.Forms.Page Page()
        {
            // A fresh page is created on each call and starts with no view model. Because the
            // content is attached afterwards through the Xamarin.Forms BindingContext property,
            // the page's bindings resolve against the builder result only once the next statement
            // assigns it. The page object itself is never cached or reused.
            var page = new MyBetsPageV2();
            // CreateWithContent receives the bet array, BetTab.All, MainTab.MyBets, an unnamed
            // false and showSocial set to false. The array literal is inferred as
            // StorybookBetViewModel[] because every element is that type, so adding an entry of
            // another type would not compile. Each element gets its own new
            // DynamicStorybookCashOutViewModel and CashOutInProgressWorkFlow where it has one, so
            // no cash-out state is shared between cards. The scoreboard states cover
            // BetScoreInfoStatus.None for ended events, Watch alone, and Live combined with Watch
            // by bitwise OR, which treats the enum as a set of flags.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(
                new[]
                {
                    new StorybookBetViewModel    //Open state and BetInfo without issues
                    {
                        // The call passes BetStatus first, then named arguments. Three unnamed
                        // values (null, an empty string and an image address) sit between
                        // homeTeamOdds and statsName, so they bind by position. Named arguments
                        // placed before them must stay in their declared positions, or the call
                        // stops compiling. The betStatus text is a separate display string from
                        // the BetStatus enum, for example "Cashed Out" with BetStatus.CashedOut,
                        // so the two have to be changed together. The voided entry omits
                        // scoreboardViewModel, which shows that this parameter is optional.
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Open,
                            boostBanner: "",
                            awayTeamName: "Single with all information",
                            awayTeamOdds: "+3.5",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Spread",
                            betStatus: "Open",
                            issue: "",
                            scoreInfoViewModel: new StorybookInfoViewModel
                                {Title = "Current [statsName]:", Info = "29"},
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    To pay: $6.26"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                                "2:16 Q3, 1st & 10 ATL 75",
                                null,
                                null),
                            betBlurb: "Blurbs goes here and can span over multiple lines of text or just one line of text."
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1)),
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Voided,
                            boostBanner: "",
                            awayTeamName: "Voided with issue",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Voided' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='On' | Scoreboard='Off'",
                            betStatus: "Voided",
                            issue: "JAX Jaguars @ ATL Falcons (Feb 23, 2022, 1:30 pm) has been voided. Reason for voiding: Covid-19",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    Returned: $5.00"}
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = null,
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel    //Finished event/game and BetInfo with results
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Lost,
                            boostBanner: "",
                            awayTeamName: "Lost with results and ended scoreboard",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Lost' | Blurb='Off' | Cashout='Off' | BetInfo='On with results' | Issue='Off' | Scoreboard='On' | MatchStatus='Ended'",
                            betStatus: "Lost",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: new StorybookInfoViewModel {Title = "Result:", Info = "51:26"},
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.None,
                                "Event Ended • Feb 23, 2022, 1:12:14PM",
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = null,
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel    //Watch event/game and BetInfo without issues
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Open,
                            boostBanner: "",
                            awayTeamName: "Open with on-going scoreboard without live",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Open' | Blurb='Off' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'",
                            betStatus: "Open",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    To Pay: $6.26"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch,
                                "2:16 Q3, 1st & 10 ATL 75",
                                null,
                                null)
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
                            awayTeamName: "Open with on-going live scoreboard",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Open' | Blurb='Off' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                            betStatus: "Open",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    To Pay: $6.26"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                                "2:16 Q3, 1st & 10 ATL 75",
                                null,
                                null)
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
                            awayTeamName: "Open with blurb and on-going live scoreboard",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Open' | Blurb='On' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                            betStatus: "Open",
                            issue: "",
                            betBlurb: "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    To Pay: $6.26"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                                "2:16 Q3, 1st & 10 ATL 75",
                                null,
                                null)
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1)),
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.CashedOut,
                            boostBanner: "",
                            awayTeamName: "Cashed out with watch scoreboard",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Cashed Out' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'",
                            betStatus: "Cashed Out",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    Paid: $6.26"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.Watch,
                                "2:16 Q3, 1st & 10 ATL 75",
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = null,
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel    //Finished event/game, won, without cashout
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Won,
                            boostBanner: "",
                            awayTeamName: "Won with ended scoreboard and without cashout",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Won' | Blurb='Off' | Cashout='Off' | BetInfo='On with result' | Issue='Off' | Scoreboard='On' | MatchStatus='Ended'",
                            betStatus: "Won",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: new StorybookInfoViewModel {Title = "Result:", Info = "51:26"},
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    Paid: $6.26"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.None,
                                "Event Ended • Feb 23, 2022, 1:12:14PM",
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = null,
                        SharingViewModel = new StorybookSharingViewModel()
                    },
                    new StorybookBetViewModel    //Finished event/game, won, without cashout, deadheat
                    {
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Won,
                            boostBanner: "",
                            awayTeamName: "Won with ended scoreboard and without cashout",
                            awayTeamOdds: "",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            null,
                            "",
                            "https://picsum.photos/200",
                            statsName: "Status='Won' | Blurb='Off' | Cashout='Off' | BetInfo='On with result' | Issue='Off' | Scoreboard='On' | MatchStatus='Ended'",
                            betStatus: "Won",
                            issue: "Dead Heat has been applied to this bet. Dead Heat occurs when two or more participants finish with the same result.",
                            betBlurb: "",
                            scoreInfoViewModel: new StorybookInfoViewModel {Title = "Result:", Info = "51:26"},
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $5.00    Paid: $6.26 (Dead Heat)"},
                            scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                BetScoreInfoStatus.None,
                                "Event Ended • Feb 23, 2022, 1:12:14PM",
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))
                            ),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        CashOutViewModel = null,
                        SharingViewModel = new StorybookSharingViewModel()
                    }
                },
                BetTab.All,
                MainTab.MyBets,
                false,
                showSocial: false);
            // The page goes back to the caller with its binding context set. Nothing else, such as
            // navigation or title, is configured on it here.
            return page;
        }

        /// <summary>
        /// The expression-bodied override always returns the same literal, whatever Page has built.
        /// </summary>
        public override string Title => "Single bets";
    }
}
