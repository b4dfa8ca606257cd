/*
 * Builds a storybook My Bets page with one expandable multi-leg bet. Its summary card lists three
 * leg BetInfo objects, each with a Watch scoreboard, and the second and third legs carry a blurb.
 * Page creates a new MyBetsPageV2 and passes the single-entry array to
 * MyBetsStorybookBuilder.CreateWithContent. Unlike the other stories, it passes true as the
 * unnamed third argument after the tabs. Title supplies the label.
 */
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// Derives from Story closed over OldBetsChapter and overrides only Page and Title; it has no
    /// fields.
    /// </summary>
    public class ViewOldBetsStories : Story<OldBetsChapter>
    {
        /// <summary>
        /// Each call allocates a new page and new view models, so no state is kept from one call to
        /// the next.
        /// </summary>
        public override Xamarin.Forms.Page Page()
        {
            // A new page starts without content until BindingContext is assigned below.
            var page = new MyBetsPageV2();
            // The array holds one StorybookBetViewModel. The tab arguments are the same as in the
            // other stories, but the unnamed boolean after MainTab.MyBets is true here and false
            // in both other stories. Any difference in how the page is built comes from that
            // argument and from the bet data.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(
                new[]
                {
                    new StorybookBetViewModel
                    {
                        // IsExpandable is set but IsConnected is not, unlike the multi-leg entry
                        // in the error story. BetsInfo holds three legs that differ in name and
                        // blurb only. BetCombinationsContainerViewModel is built from
                        // CreateBetCombinations(1, 3), and no CashOutViewModel is assigned.
                        IsExpandable = true,
                        BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                            BetStatus.Open,
                            boostBanner: "",
                            awayTeamName: "BET 1",
                            awayTeamOdds: "+2000",
                            awayTeamAlternateInfo:
                            "",
                            homeTeamName: "",
                            homeTeamOdds:
                            "",
                            statsName: "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'",
                            betStatus: "0/3 SETTLED",
                            issue: "",
                            betBlurb: "",
                            scoreInfoViewModel: null,
                            betInfoViewModel: new StorybookInfoViewModel {Title = "Wager: $500.00"}
                            ),
                        BetsInfo = new[]
                        {
                            MyBetsStorybookBuilder.CreateBetInfo(
                                BetStatus.Open,
                                boostBanner: "",
                                awayTeamName: "ATL Falcons 1",
                                awayTeamOdds: "+400",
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
                                awayTeamName: "ATL Falcons 2",
                                awayTeamOdds: "+400",
                                awayTeamAlternateInfo:
                                "",
                                homeTeamName: "",
                                homeTeamOdds:
                                "",
                                statsName: "Spread",
                                betStatus: "",
                                issue: "",
                                betBlurb: "Blurbs goes here and can span over multiple lines of text or just one line of text.",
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
                                awayTeamName: "ATL Falcons 3",
                                awayTeamOdds: "+400",
                                awayTeamAlternateInfo:
                                "",
                                homeTeamName: "",
                                homeTeamOdds:
                                "",
                                statsName: "Spread",
                                betStatus: "",
                                issue: "",
                                betBlurb: "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                scoreInfoViewModel: null,
                                betInfoViewModel: null,
                                scoreboardViewModel: MyBetsStorybookBuilder.CreateTeamScore(
                                    BetScoreInfoStatus.Watch,
                                    "2:16 Q3, 1st & 10 ATL 75",
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"),
                                    MyBetsStorybookBuilder.CreateTeamInfo(false, "", "ATL Falcons"))),
                        },
                        BetCombinationsContainerViewModel = new StorybookBetCombinationsContainerViewModel(
                            MyBetsStorybookBuilder.CreateBetCombinations(1, 3)),
                        Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                        ReceiptId = "DK637622991434113819",
                        SharingViewModel = new StorybookSharingViewModel()
                    }
                },
                BetTab.All,
                MainTab.MyBets,
                true,
                showSocial: false);
            // The page is returned with its content already bound.
            return page;
        }

        /// <summary>
        /// Returns the same fixed label on every access.
        /// </summary>
        public override string Title => "Old bets";
    }
}
