/*
 * Builds a storybook page that previews four progressive parlay bets on the My Bets screen, each
 * in a different settlement state. Page() creates a fresh MyBetsPageV2, fills one
 * StorybookBetViewModel per bet, gives each a header bet info carrying a pay table from one of the
 * four static builders, and attaches an array of leg view models. The four bets are collected into
 * a fixed array and wrapped by MyBetsStorybookBuilder.CreateWithContent, whose result becomes the
 * page's BindingContext. No state is shared between calls, so every call to Page() returns a new,
 * independent page.
 */
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
    /// <summary>
    /// Story registered under AllBetTypesChapter; it overrides Page and Title from the Story base
    /// class to supply the previewed content and its display name.
    /// </summary>
    public class ProgressiveParlayBetStories : Story<AllBetTypesChapter>
    {
        /// <summary>
        /// Each call builds the whole view model graph from scratch, so previews cannot affect each
        /// other through shared instances.
        /// </summary>
        public override Page Page()
        {
            var page = new MyBetsPageV2();

            // Fixed size of four matches the four bets built below; every slot from 0 to 3 is
            // assigned before the array is handed to CreateWithContent.
            StorybookBetViewModel[] bets = new StorybookBetViewModel[4];

            // First bet is fully settled as Won: the header has status Won and footer "3/3
            // SETTLED", and it pairs with the first pay table.
            StorybookBetViewModel betProgressive = new StorybookBetViewModel()
            {
                IsExpandable = true,
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, payout: "+2000", betName: "BET 1", title: "Wager: $500.00", hasPayTable: true, payTable: GetPayTableViewModel1(),
                    settingsInfo: "Status='Won' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | PayTable='On'", footerNotification: "3/3 SETTLED"),
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel()
            };

            // Legs are assigned after the object initializer on the same instance, so the header
            // BetInfo and its legs live on one view model. All three legs here are Won and share
            // identical team score data, so only the status varies between legs across this story.
            betProgressive.BetsInfo = new IBetInfoViewModel[]
            {
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false)
            };

            // Storing the reference means the BetsInfo set above stays visible through bets[0].
            bets[0] = betProgressive;
            // Second bet is still Open with the footer "2/3 SETTLED" and uses the second pay
            // table.
            StorybookBetViewModel betProgressive2 = new StorybookBetViewModel()
            {
                IsExpandable = true,
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, payout: "+2000", betName: "BET 2", title: "Wager: $500.00", hasPayTable: true, payTable: GetPayTableViewModel2(),
                    settingsInfo: "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | PayTable='On'", footerNotification: "2/3 SETTLED"),
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel()
            };

            // Leg statuses Won, Lost and Open put the three leg states side by side for the same
            // open parlay.
            betProgressive2.BetsInfo = new IBetInfoViewModel[]
            {
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false)
            };

            // Slot 1 keeps the display order BET 1, BET 2, BET 3, then the six-leg bet.
            bets[1] = betProgressive2;

            // Third bet has a Lost header status, the footer "3/4 SETTLED" and the third pay
            // table, which is built for four picks.
            StorybookBetViewModel betProgressive3 = new StorybookBetViewModel()
            {
                IsExpandable = true,
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, payout: "+2000", betName: "BET 3", title: "Wager: $500.00", hasPayTable: true, payTable: GetPayTableViewModel3(),
                    settingsInfo: "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='Off' | PayTable='On'", footerNotification: "3/4 SETTLED"),
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel()
            };

            // Four legs, three Won and one Lost, give this bet a longer leg list than the first
            // two.
            betProgressive3.BetsInfo = new IBetInfoViewModel[]
            {
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false)
            };

            // Slot 2 holds the four-leg bet.
            bets[2] = betProgressive3;

            // Fourth bet is the only one with Issue='On' in its settings text and an
            // issuingMessage, and it is paired with the only pay table that passes an extra count
            // and notice text. It also sets betTitle, which the other three bets leave out.
            StorybookBetViewModel betProgressive4 = new StorybookBetViewModel()
            {
                IsExpandable = true,
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Open, payout: "+2000", betName: "6", betTitle: "5 PICK PROGRESSIVE PARLAY", title: "Wager: $500.00", hasPayTable: true,
                    payTable: GetPayTableViewModel4(), settingsInfo: "Status='Open' | Blurb='Off' | Cashout='Off' | BetInfo='On' | Issue='On' | PayTable='On'", footerNotification: "2/6 SETTLED", issuingMessage: "Demar Derozan Under 19.5 (Feb 2, 2022, 1:30 pm) has been voided. Reason for voiding: Player DNP."),
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819",
                SharingViewModel = new StorybookSharingViewModel()
            };

            // Six legs, five Won and one Lost in the fourth position, make this the longest list
            // in the story.
            betProgressive4.BetsInfo = new IBetInfoViewModel[]
            {
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Lost, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false),
                MyBetsStorybookBuilder.CreateBetInfo(BetStatus.Won, outcome: "100", name1: "ATL Falcons", betType: "Spread", title: "Wager: $5.00",
                    teamScore: MyBetsStorybookBuilder.CreateTeamScore(BetScoreInfoStatus.Final, "2:16 Q3, 1st & 10 ATL 75", MyBetsStorybookBuilder.CreateTeamInfo(false, "30", "ATL Falcons"), MyBetsStorybookBuilder.CreateTeamInfo(true, "40", "ATL Falcons")), nameIsPrimary: false)
            };

            // After this assignment all four slots are filled, so the array passed on contains no
            // null entries.
            bets[3] = betProgressive4;

            // The view model returned by CreateWithContent, not the bets array itself, becomes the
            // binding context. BetTab.All and MainTab.MyBets choose the tabs it is built for; the
            // two false flags are passed through unchanged.
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(bets, BetTab.All, MainTab.MyBets, false, false);

            // The page is returned with its binding context already set.
            return page;
        }

        /// <summary>
        /// Display name shown for this story in the storybook.
        /// </summary>
        public override string Title => "Progressive Parlay bets";

        /// <summary>
        /// Pay table for the first bet. Each outcome row takes a status, two integer counts,
        /// display odds and a payout string; the final row is flagged isLosingOutcome and shows
        /// "bet losses" with a dash for odds.
        /// </summary>
        static IPayTableViewModel GetPayTableViewModel1()
        {
            // The leading integers are (3, 3, 3) here; the rows have the statuses Lost, WonPrimary
            // and WonSecondary.
            return new StorybookPayTableViewModel(
                3,
                3,
                3,
                new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.Lost, 3, 3, displayOdds: "+125", payout: "$11.15"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.WonPrimary, 3, 2, displayOdds: "-1000", payout: "$5.05"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.WonSecondary, 3, 2, displayOdds: "–", payout: "bet losses", isLosingOutcome: true)
                });
        }

        /// <summary>
        /// Pay table for the second bet, with the same row values as the first table but different
        /// statuses.
        /// </summary>
        static IPayTableViewModel GetPayTableViewModel2()
        {
            // Integers (3, 2, 3) differ from the first table only in the middle value. The rows
            // move to WonPrimary, WonSecondary and None, and the losing row stays last.
            return new StorybookPayTableViewModel(
                3,
                2,
                3,
                new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.WonPrimary, 3, 3, displayOdds: "+125", payout: "$11.15"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.WonSecondary, 3, 2, displayOdds: "-1000", payout: "$5.05"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.None, 3, 2, displayOdds: "–", payout: "bet losses", isLosingOutcome: true)
                });
        }

        /// <summary>
        /// Pay table for the third bet, built around a count of four.
        /// </summary>
        static IPayTableViewModel GetPayTableViewModel3()
        {
            // Integers (4, 4, 4). The first two rows are Lost, with "+400"/"$20.00" and
            // "-400"/"$6.25", and the losing row uses None.
            return new StorybookPayTableViewModel(
                4,
                4,
                4,
                new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.Lost, 4, 4, displayOdds: "+400", payout: "$20.00"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.Lost, 4, 3, displayOdds: "-400", payout: "$6.25"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.None, 4, 3, displayOdds: "–", payout: "bet losses", isLosingOutcome: true)
                });
        }

        /// <summary>
        /// Pay table for the fourth bet, and the only one built with the longer constructor form.
        /// </summary>
        static IPayTableViewModel GetPayTableViewModel4()
        {
            // Integers (5, 2, 6) lead four rows, all NotSettled except the trailing losing row.
            // The third row shows "Return Wager" in place of odds. The extra arguments, 6 and a
            // notice that a leg has voided and the odds have changed, go with the issuingMessage
            // set on the fourth bet's header.
            return new StorybookPayTableViewModel(
                5,
                2,
                6,
                new List<IPayTableOutcomeViewModel>
                {
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.NotSettled, 5, 5, displayOdds: "+600", payout: "$35.00"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.NotSettled, 5, 4, displayOdds: "-400", payout: "$6.25"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.NotSettled, 5, 3, displayOdds: "Return Wager", payout: "$5.05"),
                    new StorybookPayTableOutcomeViewModel(OutcomeStatus.None, 5, 3, displayOdds: "–", payout: "bet losses", isLosingOutcome: true)
                },
                6,
                "One or more of the legs has voided. Your new odds are reflected below");
        }
    }
}
