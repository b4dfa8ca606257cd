/*
 * Builds a preview page for the bet list from nine bet view models. Together they cover open,
 * voided, lost, cashed-out and won bets, each with its own mix of blurb, notice text, result row,
 * cash-out and scoreboard. Page creates a new MyBetsPageV2 and fills an array of
 * StorybookBetViewModel objects, whose BetInfo and scoreboard come from
 * MyBetsStorybookBuilder.CreateBetInfo and CreateTeamScore. It then passes the array to
 * CreateWithContent and sets the result as the page's BindingContext. Nothing is kept between
 * calls: each call builds a new page and new view model instances.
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
    /// Only Title and Page are overridden here. The type argument SocialChapter is what sets this
    /// story apart from OutrightBetStory, which uses AllBetTypesChapter.
    /// </summary>
    public class MyBetsSocialStories : Story<SocialChapter>
    {
        /// <summary>
        /// Expression-bodied, so every read returns the same constant text.
        /// </summary>
        public override string Title => "MyBets Social";

        /// <summary>
        /// Returns a new page on each call instead of caching one, so every view model built below
        /// belongs to just this page. The steps run in a fixed order: first the page is created,
        /// then the items are built, and only then is the binding context assigned, because
        /// CreateWithContent needs the finished array.
        /// </summary>
        public override Page Page()
        {
            // The page gets no BindingContext here, so its bindings have no data from this story
            // until the assignment near the end of the method runs.
            var myBetsPage = new MyBetsPageV2();

            // Every entry pairs one BetInfo with the same placement text, the same receipt id and
            // its own StorybookSharingViewModel. CashOutViewModel is a
            // DynamicStorybookCashOutViewModel wrapping a CashOutInProgressWorkFlow for the four
            // Open bets. It is null for the voided, lost, cashed-out and won bets, so those cards
            // get no cash-out model. Scoreboard flags are combined with bitwise OR, so Live |
            // Watch sets both flags. The lost and won bets pass BetScoreInfoStatus.None and supply
            // two team infos instead of null.
            var items = new StorybookBetViewModel[]
            {
                new StorybookBetViewModel
                {
                    // CreateBetInfo takes its arguments by position. Comparing the calls shows the
                    // pattern. The third argument is a short case name and the fourth a signed
                    // line, +3.5 here and empty elsewhere. The eleventh is Spread here and a text
                    // summary of the shown sections in the other calls. The twelfth is the status
                    // label, and the thirteenth holds notice text such as the voiding reason or
                    // the dead-heat note. The fourteenth is the blurb. After that come up to two
                    // StorybookInfoViewModel rows and a team score. The voided call passes fifteen
                    // arguments, two fewer than this one, so the trailing parameters must be
                    // optional or a params list.
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open,
                        "", "Single with all information", "+3.5", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Spread", "Open", "", "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                        new StorybookInfoViewModel
                        {
                            Title = "Current [statsName]:", Info = "29"
                        }, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    To pay: $6.26"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live | BetScoreInfoStatus.Watch,
                            "2:16 Q3, 1st & 10 ATL 75", null, null)),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1, null)),
                    SharingViewModel = new StorybookSharingViewModel()
                },
               new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Voided,
                        "", "Voided with issue", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Voided' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='On' | Scoreboard='Off'",
                        "Voided","JAX Jaguars @ ATL Falcons (Feb 23, 2022, 1:30 pm) has been voided. Reason for voiding: Covid-19",
                        "", new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    Returned: $5.00"
                        }),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = null,
                    SharingViewModel = new StorybookSharingViewModel()
                },
               new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost,
                        "", "Lost with results and ended scoreboard", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Lost' | Blurb='Off' | Cashout='Off' | BetInfo='On with results' | Issue='Off' | Scoreboard='On' | MatchStatus='Ended'",
                        "Lost","","", new StorybookInfoViewModel
                        {
                            Title = "Result:", Info = "51:26"
                        }, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.None,
                            "Event Ended • Feb 23, 2022, 1:12:14PM", MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"))),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = null,
                    SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open,
                        "", "Open with on-going scoreboard without live", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Open' | Blurb='Off' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Watch'",
                        "Open","","", null, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    To Pay: $6.26"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                             "2:16 Q3, 1st & 10 ATL 75", null, null)),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1, null)),
                    SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open,
                        "", "Open with on-going live scoreboard", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Open' | Blurb='Off' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                        "Open","","", null, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    To Pay: $6.26"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live|BetScoreInfoStatus.Watch,
                            "2:16 Q3, 1st & 10 ATL 75", null, null)),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1, null)),
                    SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open,
                        "", "Open with blurb and on-going live scoreboard", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Open' | Blurb='On' | Cashout='On' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                        "Open","","Blurbs goes here and can span over multiple lines of text or just one line of text.", null, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    To Pay: $6.26"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Live|BetScoreInfoStatus.Watch,
                            "2:16 Q3, 1st & 10 ATL 75", null, null)),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = new DynamicStorybookCashOutViewModel(new CashOutInProgressWorkFlow("", 1, null)),
                    SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.CashedOut,
                        "", "Cashed out with watch scoreboard", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Cashed Out' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='On' | MatchStatus='Live|Watch'",
                        "Cashed Out","","", null, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    Paid: $6.26"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                            "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"))),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = null,
                    SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won,
                        "", "Won with ended scoreboard and without cashout", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Won' | Blurb='Off' | Cashout='Off' | BetInfo='On with result' | Issue='Off' | Scoreboard='On' | MatchStatus='Ended'",
                        "Won","","", new StorybookInfoViewModel
                        {
                            Title = "Result:", Info = "51:26"
                        }, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    Paid: $6.26"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.None,
                            "Event Ended • Feb 23, 2022, 1:12:14PM", MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"))),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = null,
                    SharingViewModel = new StorybookSharingViewModel()
                },
                new StorybookBetViewModel
                {
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won,
                        "", "Won with ended scoreboard and without cashout", "", "", "",
                        "", null, "", "https://picsum.photos/200",
                        "Status='Won' | Blurb='Off' | Cashout='Off' | BetInfo='On with result' | Issue='Off' | Scoreboard='On' | MatchStatus='Ended'",
                        "Won","Dead Heat has been applied to this bet. Dead Heat occurs when two or more participants finish with the same result.","", new StorybookInfoViewModel
                        {
                            Title = "Result:", Info = "51:26"
                        }, new StorybookInfoViewModel
                        {
                            Title = "Wager: $5.00    Paid: $6.26 (Dead Heat)"
                        }, MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.None,
                            "Event Ended • Feb 23, 2022, 1:12:14PM", MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(false,"","ATL Falcons"))),
                    Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                    ReceiptId = "DK637622991434113819",
                    CashOutViewModel = null,
                    SharingViewModel = new StorybookSharingViewModel()
                }
            };

            // CreateWithContent receives the items in array order, together with BetTab.All and
            // MainTab.MyBets. The last two arguments here are false and true. OutrightBetStory
            // passes only false, so its call falls back to the fifth parameter's default value.
            myBetsPage.BindingContext =
                MyBetsStorybookBuilder.CreateWithContent(items, BetTab.All, MainTab.MyBets, false, true);
            // The page is returned with its binding context already set, so the caller gets it
            // fully populated.
            return myBetsPage;
        }
    }
}
