/*
 * Builds a storybook preview of the My Bets page that shows four expandable round robin bets with
 * hard-coded data. Each time Page is called, it creates a new MyBetsPageV2 and sets its
 * BindingContext to a view model from MyBetsStorybookBuilder.CreateWithContent. That view model
 * wraps four StorybookBetViewModel entries and selects the All bet tab under the My Bets main tab.
 * Each entry has a summary row made by CreateBetInfo, three leg rows made the same way, a receipt,
 * a sharing view model and a combinations container. The entries differ mainly in the statuses of
 * their legs and in the arguments passed to CreateBetCombinations.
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
    /// A story in the AllBetTypesChapter group of the storybook. It keeps no fields or state, so
    /// every value it shows is built inside Page.
    /// </summary>
    public class AllRoundRobinBetStory : Story<AllBetTypesChapter>
    {
        #region Overrides

        /// <summary>
        /// The fixed label for this story within its chapter.
        /// </summary>
        public override string Title => "Round Robin bets";

        /// <summary>
        /// Because this is an expression-bodied member, each call builds a new page and a new set
        /// of view models, so nothing is shared between two previews. The four bets appear in array
        /// order. The first has three Pending legs that each carry an in-play scoreboard text. The
        /// second has three Win legs that each carry a "Result:" info. The third has legs Lost,
        /// Lost and Win. The fourth has legs Lost, Lost and Voided.
        /// </summary>
        public override Page Page() =>
            new MyBetsPageV2
            {
                BindingContext = MyBetsStorybookBuilder.CreateWithContent(new StorybookBetViewModel[]
                                                                          {
                                                                              new StorybookBetViewModel
                                                                              {
                                                                                  // Every entry sets IsExpandable to true so its three
                                                                                  // BetsInfo legs can be opened beneath the summary
                                                                                  // row. All four summary rows pass BetStatus.Pending
                                                                                  // and show their state only through the status text.
                                                                                  // The second summary call leaves out the final
                                                                                  // boolean argument that the other three set to true,
                                                                                  // so that parameter takes whatever value the shorter
                                                                                  // form of CreateBetInfo gives it. The voided leg of
                                                                                  // the fourth bet passes null for the result and the
                                                                                  // score. It puts its voiding message in the argument
                                                                                  // slot where the other legs pass string.Empty.
                                                                                  IsExpandable = true,
                                                                                  BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Pending,
                                                                                                                                 string.Empty,
                                                                                                                                 "BET 1",
                                                                                                                                 "+2000",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'",
                                                                                                                                 "0/3 SETTLED",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 new StorybookInfoViewModel
                                                                                                                                 {
                                                                                                                                     Title = "Wager: $500.00"
                                                                                                                                 },
                                                                                                                                 null,
                                                                                                                                 null,
                                                                                                                                 false,
                                                                                                                                 false,
                                                                                                                                 false,
                                                                                                                                 true),
                                                                                  BetsInfo = new IBetInfoViewModel[]
                                                                                             {
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Pending,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 1",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "2:16 Q3, 1st & 10 ATL 75",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Pending,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 2",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                                                                                                                      null,
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "2:16 Q3, 1st & 10 ATL 75",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Pending,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 3",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                                                                                                                      null,
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "2:16 Q3, 1st & 10 ATL 75",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false)
                                                                                             },
                                                                                  Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                                                                                  ReceiptId = "DK637622991434113819",
                                                                                  SharingViewModel = new StorybookSharingViewModel(),
                                                                                  BetCombinationsContainerViewModel = new StorybookBetCombinationsContainerViewModel(MyBetsStorybookBuilder.CreateBetCombinations(1, 3))
                                                                              },
                                                                              new StorybookBetViewModel
                                                                              {
                                                                                  IsExpandable = true,
                                                                                  BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Pending,
                                                                                                                                 string.Empty,
                                                                                                                                 "BET 2",
                                                                                                                                 "+2000",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'",
                                                                                                                                 "3/3 SETTLED",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 new StorybookInfoViewModel
                                                                                                                                 {
                                                                                                                                     Title = "Wager: $500.00"
                                                                                                                                 },
                                                                                                                                 null,
                                                                                                                                 null,
                                                                                                                                 false,
                                                                                                                                 false,
                                                                                                                                 false),
                                                                                  BetsInfo = new IBetInfoViewModel[]
                                                                                             {
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Win,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 1",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Win,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 2",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Blurbs goes here and can span over multiple lines of text or just one line of text.",
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Win,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 3",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false)
                                                                                             },
                                                                                  Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                                                                                  ReceiptId = "DK637622991434113819",
                                                                                  SharingViewModel = new StorybookSharingViewModel(),
                                                                                  BetCombinationsContainerViewModel = new StorybookBetCombinationsContainerViewModel(MyBetsStorybookBuilder.CreateBetCombinations(2, 10))
                                                                              },
                                                                              new StorybookBetViewModel
                                                                              {
                                                                                  IsExpandable = true,
                                                                                  BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Pending,
                                                                                                                                 string.Empty,
                                                                                                                                 "BET 3",
                                                                                                                                 "+2000",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 "Status='Lost' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'",
                                                                                                                                 "3/3 SETTLED",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 new StorybookInfoViewModel
                                                                                                                                 {
                                                                                                                                     Title = "Wager: $500.00"
                                                                                                                                 },
                                                                                                                                 null,
                                                                                                                                 null,
                                                                                                                                 false,
                                                                                                                                 false,
                                                                                                                                 false,
                                                                                                                                 true),
                                                                                  BetsInfo = new IBetInfoViewModel[]
                                                                                             {
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 1",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 2",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Win,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 3",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false)
                                                                                             },
                                                                                  Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                                                                                  ReceiptId = "DK637622991434113819",
                                                                                  SharingViewModel = new StorybookSharingViewModel(),
                                                                                  BetCombinationsContainerViewModel = new StorybookBetCombinationsContainerViewModel(MyBetsStorybookBuilder.CreateBetCombinations(3, 10))
                                                                              },
                                                                              new StorybookBetViewModel
                                                                              {
                                                                                  IsExpandable = true,
                                                                                  BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Pending,
                                                                                                                                 string.Empty,
                                                                                                                                 "BET 4",
                                                                                                                                 "+2000",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 "Status='Voided' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | Scoreboard='Off'",
                                                                                                                                 "3/3 SETTLED",
                                                                                                                                 string.Empty,
                                                                                                                                 string.Empty,
                                                                                                                                 null,
                                                                                                                                 new StorybookInfoViewModel
                                                                                                                                 {
                                                                                                                                     Title = "Wager: $500.00"
                                                                                                                                 },
                                                                                                                                 null,
                                                                                                                                 null,
                                                                                                                                 false,
                                                                                                                                 false,
                                                                                                                                 false,
                                                                                                                                 true),
                                                                                  BetsInfo = new IBetInfoViewModel[]
                                                                                             {
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 1",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 2",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      new StorybookInfoViewModel
                                                                                                                                      {
                                                                                                                                          Title = "Result:",
                                                                                                                                          Info = "29"
                                                                                                                                      },
                                                                                                                                      null,
                                                                                                                                      MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Watch,
                                                                                                                                                                             "Event Ended • Feb 23, 2022, 1:12:14PM",
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons"),
                                                                                                                                                                             MyBetsStorybookBuilder.CreateTeamInfo(false, string.Empty, "ATL Falcons")),
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false),
                                                                                                 MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Voided,
                                                                                                                                      string.Empty,
                                                                                                                                      "ATL Falcons 3",
                                                                                                                                      "+400",
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      string.Empty,
                                                                                                                                      string.Empty,
                                                                                                                                      "Spread",
                                                                                                                                      string.Empty,
                                                                                                                                      "JAX Jaguars @ ATL Falcons (Feb 23, 2022, 1:30 pm) has been voided. Reason for voiding: Covid-19",
                                                                                                                                      string.Empty,
                                                                                                                                      null,
                                                                                                                                      null,
                                                                                                                                      null,
                                                                                                                                      null,
                                                                                                                                      false,
                                                                                                                                      false,
                                                                                                                                      false)
                                                                                             },
                                                                                  Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                                                                                  ReceiptId = "DK637622991434113819",
                                                                                  SharingViewModel = new StorybookSharingViewModel(),
                                                                                  BetCombinationsContainerViewModel = new StorybookBetCombinationsContainerViewModel(MyBetsStorybookBuilder.CreateBetCombinations(4, 10))
                                                                              }
                                                                          },
                                                        BetTab.All,
                                                        MainTab.MyBets)
            };

        #endregion
    }
}
