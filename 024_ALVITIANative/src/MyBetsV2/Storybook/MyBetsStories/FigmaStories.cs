/*
 * Builds a storybook page that shows the My Bets screen filled with seven hand-built bets. Each
 * bet comes from a private static factory that fills a StorybookBetViewModel with fixed display
 * strings. Page creates a MyBetsPageV2, passes the bet array to
 * MyBetsStorybookBuilder.CreateWithContent and binds the result. Three selection helpers at the
 * bottom build single legs and score blocks. Multi-leg bets reuse those helpers twice: once for
 * their BetsInfo legs, and once through the TeamScore property for the parent bet's own score
 * block. Nothing is cached, so every call builds new view models with new.
 */
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// Page rebuilds every view model on each call, so nothing from an earlier render carries over
    /// into the next one.
    /// </summary>
    public class FigmaStories : Story<MyBetsChapters>
    {
        public override Page Page()
        {
            // The page is built with a null argument and gets all of its bet data only through the
            // BindingContext assigned on the next statement.
            var page = new MyBetsPageV2(null);
            // CreateWithContent receives the seven bets in this array order, together with
            // BetTab.All and MainTab.MyBets, and the two trailing booleans are both false.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(
                new IBetViewModel[]
                {
                    OpenSingleBetFromFigma(),
                    OpenSingleBetWithLongTextFromFigma(),
                    OutrightDeadHeatWonFromFigma(),
                    OpenTwoPickParlayFromFigma(),
                    OpenTwentyPickParlayFromFigma(),
                    OpenTwoPickSgpFromFigma(),
                    OpenTwentyPickSgpFromFigma()
                }, BetTab.All, MainTab.MyBets, false, false);
            return page;
        }

        /// <summary>
        /// Single open bet with a live score block; combining BetScoreInfoStatus.Live and Watch
        /// with | sets both flags in one value. It fills ResultInfo and sets
        /// CashOutButtonStatus.CashOut, so the result row and the cash-out button appear in the
        /// same bet. Its first CreateTeamInfo call passes true, where every other team in this file
        /// passes false.
        /// </summary>
        private static IBetViewModel OpenSingleBetFromFigma()
        {
            return new StorybookBetViewModel
            {
                BetInfo = new StorybookBetInfoViewModel
                {
                    Title = "ATL Falcons +3.5",
                    Odds = "+110",
                    TopDescription = "Spread",
                    StatusTitle = "Open",
                    Status = BetStatus.Open,
                    ResultInfo = new StorybookInfoViewModel
                    {
                        Title = "Current result:",
                        Info = "51:26"
                    },
                    WagerInfo = new StorybookInfoViewModel
                    {
                        Title = "Wager: $5.00  To Pay: $6.26"
                    },
                    TeamScore =
                        MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                            "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(true, "", "JAX Jaguars"),
                            MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))
                },
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel(),
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus = CashOutButtonStatus.CashOut
                }
            };
        }

        /// <summary>
        /// Same shape as the single bet, but with a multi-line title and market name, a six-digit
        /// wager and no ResultInfo. Its TeamScore is taken from a default GetVeryLongSelection
        /// call, and withTeamScore defaults to true there, so this property is never null.
        /// </summary>
        private static IBetViewModel OpenSingleBetWithLongTextFromFigma()
        {
            return new StorybookBetViewModel
            {
                BetInfo = new StorybookBetInfoViewModel
                {
                    Title = "Very long pickname name goes here and can span over multiple lines +3.5",
                    Odds = "+110",
                    TopDescription = "Very long marketname goes here and can span over multiple lines",
                    StatusTitle = "Open",
                    Status = BetStatus.Open,
                    WagerInfo = new StorybookInfoViewModel
                    {
                        Title = "Wager: $100000.00  To Pay: $200000.00"
                    },
                    TeamScore = GetVeryLongSelection().TeamScore
                },
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel(),
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus = CashOutButtonStatus.CashOut
                }
            };
        }

        /// <summary>
        /// Settled outright bet marked Won, with a dead-heat note in Issue and a long, repeated
        /// winner list in ResultInfo. The score block uses BetScoreInfoStatus.None and passes null
        /// as its second team, giving a single-participant event. CashOutViewModel is left unset,
        /// while every other bet in this file sets it.
        /// </summary>
        private static IBetViewModel OutrightDeadHeatWonFromFigma()
        {
            return new StorybookBetViewModel
            {
                BetInfo = new StorybookBetInfoViewModel
                {
                    Title = "Lewis Hamilton",
                    Odds = "+110",
                    TopDescription = "Winner",
                    StatusTitle = "Won",
                    Status = BetStatus.Won,
                    ResultInfo = new StorybookInfoViewModel
                    {
                        Title = "Winner:",
                        Info =
                            "Lewis Hamilton, Max Verstappen, Lewis Hamilton, Max Verstappen, Lewis Hamilton, Max Max Verstappen "
                    },
                    WagerInfo = new StorybookInfoViewModel
                    {
                        Title = "Wager: $8000000.00  Paid: $88000000.00 (Dead Heat)"
                    },
                    Issue =
                        "Dead Heat has been applied to this bet. Dead Heat occurs when two or more participants finish with the same result.",
                    TeamScore =
                        MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.None, "Event Ended • Feb 23, 2022, 1:30 PM",
                            MyBetsStorybookBuilder.CreateTeamInfo(false, "", "Formula 1 World Championship 2022"), null)
                },
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel(),
            };
        }

        /// <summary>
        /// Two-leg parlay: BetsInfo holds the legs and IsExpandable is set, but the parent BetInfo
        /// has no TeamScore, so score blocks exist only on the legs.
        /// GetFalconsVsJaguarsSelection(true) keeps odds +110 and a score block and, by default,
        /// passes isConnected true. The second leg always passes isConnected false.
        /// </summary>
        private static IBetViewModel OpenTwoPickParlayFromFigma()
        {
            return new StorybookBetViewModel
            {
                BetInfo = new StorybookBetInfoViewModel
                {
                    Title = "2 picks parlay",
                    Odds = "+2000",
                    TopDescription = "ATL Falcons, LA Charges",
                    StatusTitle = "Open",
                    Status = BetStatus.Open,
                    WagerInfo = new StorybookInfoViewModel
                    {
                        Title = "Wager: $5.00  To Pay: $250.26"
                    },
                },
                BetsInfo = new IBetInfoViewModel[]
                {
                    GetFalconsVsJaguarsSelection(true), GetChargersVsJTitansSelection()
                },
                IsExpandable = true,
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel(),
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus = CashOutButtonStatus.CashOut
                }
            };
        }

        /// <summary>
        /// Parlay with a very long odds string and a six-digit wager. Its BetsInfo array holds two
        /// legs: the default long-text selection first, then the second-game selection. That gives
        /// the same isConnected order, true then false, as the two-pick parlay.
        /// </summary>
        private static IBetViewModel OpenTwentyPickParlayFromFigma()
        {
            return new StorybookBetViewModel
            {
                BetInfo = new StorybookBetInfoViewModel
                {
                    Title = "20 picks parlay",
                    Odds = "+200000000000",
                    TopDescription = "pickName, pickName, pickName, pickName, pickName, pickName, pickName",
                    StatusTitle = "Open",
                    Status = BetStatus.Open,
                    WagerInfo = new StorybookInfoViewModel
                    {
                        Title = "Wager: $100000.00  To Pay: $200000.00"
                    },
                },
                BetsInfo = new IBetInfoViewModel[]
                {
                    GetVeryLongSelection(), GetChargersVsJTitansSelection()
                },
                IsExpandable = true,
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel(),
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus = CashOutButtonStatus.CashOut
                }
            };
        }

        /// <summary>
        /// Same-game parlay: IsSGP is true, and the parent BetInfo carries the one shared score
        /// block, taken from a default GetFalconsVsJaguarsSelection call. Both legs pass
        /// withTeamScore false, which also nulls their odds. Traced through: (false, true) gives
        /// odds null, teamScore null and isConnected true; (false, false) differs only in
        /// isConnected false.
        /// </summary>
        private static IBetViewModel OpenTwoPickSgpFromFigma()
        {
            return new StorybookBetViewModel
            {
                BetInfo = new StorybookBetInfoViewModel
                {
                    Title = "2 picks parlay",
                    Odds = "+900",
                    TopDescription = "pickName, pickName",
                    StatusTitle = "Open",
                    Status = BetStatus.Open,
                    IsSGP = true,
                    WagerInfo = new StorybookInfoViewModel
                    {
                        Title = "Wager: $5.00  To Pay: $50.26"
                    },
                    TeamScore = GetFalconsVsJaguarsSelection().TeamScore
                },
                BetsInfo = new IBetInfoViewModel[]
                {
                    GetFalconsVsJaguarsSelection(false, true),
                    GetFalconsVsJaguarsSelection(false, false),
                },
                IsExpandable = true,
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel(),
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus = CashOutButtonStatus.CashOut
                }
            };
        }

        /// <summary>
        /// Large same-game parlay built like the two-pick version but from GetVeryLongSelection, so
        /// the parent gets the long-name score block. Both legs pass withTeamScore false, so each
        /// has null odds and no score. The first leg keeps isConnected true by default and the
        /// second passes false.
        /// </summary>
        private static IBetViewModel OpenTwentyPickSgpFromFigma()
        {
            return new StorybookBetViewModel
            {
                BetInfo = new StorybookBetInfoViewModel
                {
                    Title = "20 picks",
                    Odds = "+900000000",
                    TopDescription = "pickName, pickName, pickName, pickName, pickName, pickName, pickName",
                    StatusTitle = "Open",
                    Status = BetStatus.Open,
                    IsSGP = true,
                    WagerInfo = new StorybookInfoViewModel
                    {
                        Title = "Wager: $100000.00  To Pay: $200000.00"
                    },
                    TeamScore = GetVeryLongSelection().TeamScore
                },
                BetsInfo = new IBetInfoViewModel[]
                {
                    GetVeryLongSelection(false),
                    GetVeryLongSelection(false, false),
                },
                IsExpandable = true,
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel(),
                CashOutViewModel = new StorybookCashOutViewModel
                {
                    CashOutButtonStatus = CashOutButtonStatus.CashOut
                }
            };
        }

        /// <summary>
        /// Builds one open leg for the first game. withTeamScore drives two arguments at once: when
        /// false, odds becomes null and teamScore becomes null, so a leg gets either both or
        /// neither. isConnected is passed through unchanged. Apart from title and resultInfo, every
        /// other text argument is an empty string, boostInfo and owner are null, and both icon
        /// flags are false.
        /// </summary>
        private static IBetInfoViewModel GetFalconsVsJaguarsSelection(bool withTeamScore = true, bool isConnected = true)
        {
            return MyBetsStorybookBuilder.CreateBetInfo(
                selectionStatus: BetStatus.Open, 
                topDescription: "", 
                title: "ATL Falcons", 
                odds: withTeamScore ? "+110" : null, 
                description: "", 
                statusTitle: "", 
                wagerInfo: "", 
                resultInfo: "Next Touchdown", 
                issue: "", 
                marketName: "", 
                marketCategory: "", 
                boostInfo: null, 
                teamScore: withTeamScore 
                                ? MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch, 
                                    "Feb 23, 2022, 1:30 PM", 
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "JAX JAGUARS"),
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))
                                : null, 
                owner: null, 
                showCheckIcon: false, 
                showXIcon: false, 
                isConnected: isConnected);
        }

        /// <summary>
        /// Fixed second-game leg with no parameters: it always has odds +110, a score block and
        /// isConnected false. Both callers place it last in their BetsInfo arrays.
        /// </summary>
        private static IBetInfoViewModel GetChargersVsJTitansSelection()
        {
            return MyBetsStorybookBuilder.CreateBetInfo(
                selectionStatus: BetStatus.Open,
                topDescription: "",
                title: "LA Charges",
                odds: "+110",
                description: "",
                statusTitle: "",
                wagerInfo: "",
                resultInfo: "Next Touchdown",
                issue: "",
                marketName: "",
                marketCategory: "",
                boostInfo: null,
                teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                        "Feb 23, 2022, 1:30 PM",
                                        MyBetsStorybookBuilder.CreateTeamInfo(false, "", "LA Charges"),
                                        MyBetsStorybookBuilder.CreateTeamInfo(false, "", "TEN TITANS")),
                owner: null,
                showCheckIcon: false,
                showXIcon: false,
                isConnected: false);
        }

        /// <summary>
        /// Long-text counterpart of GetFalconsVsJaguarsSelection, with the same withTeamScore and
        /// isConnected handling; withTeamScore still switches odds and teamScore between values and
        /// null together. When present, its odds string is +9000000, and one team name string
        /// itself ends in an ellipsis.
        /// </summary>
        private static IBetInfoViewModel GetVeryLongSelection(bool withTeamScore = true, bool isConnected = true)
        {
            return MyBetsStorybookBuilder.CreateBetInfo(
                selectionStatus: BetStatus.Open, 
                topDescription: "", 
                title: "Very long pickname name goes here and can span over lines",
                odds: withTeamScore ? "+9000000" : null, 
                description: "", 
                statusTitle: "", 
                wagerInfo: "", 
                resultInfo: "Very long marketname goes here and can span over multiple lines", 
                issue: "", 
                marketName: "", 
                marketCategory: "", 
                boostInfo: null, 
                teamScore: withTeamScore
                                ? MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch, 
                                    "Feb 23, 2022, 1:30 PM", 
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "Very long team name goes here and keep on one..."),
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "Very long team name goes here"))
                                : null, 
                owner: null, 
                showCheckIcon: false, 
                showXIcon: false, 
                isConnected: isConnected);
        }

        /// <summary>
        /// Name under which this story is listed.
        /// </summary>
        public override string Title => "Figma stories";
    }
}
