/*
 * Builds a storybook page that shows a My Bets page filled with three mocked bets, differing only
 * in their title and score view model. Page creates MyBetsPageV2 with a null argument and binds it
 * to content that MyBetsStorybookBuilder makes from the bet list. GetMockedBet wraps each score
 * view model in a bet with a fixed wager line, placed text and receipt id.
 */
using ALVITIA.Native.MyBetsV2.Storybook.DynamicMyBetsStories.Scoreboard;
using ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories;
using ALVITIA.Native.MyBetsV2.ViewModels;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Native.MyBetsV2.Storybook.ScoreboardStories
{
    public class DynamicScoreboardStories : Story<ScoreboardChapter>
    {
        public override Page Page()
        {
            return new MyBetsPageV2(null)
            {
                BindingContext = MyBetsStorybookBuilder.CreateWithContent(new[] {
                    GetMockedBet("Score updates", new DynamicScoreUpdatesViewModel()),
                    GetMockedBet("Fixture event status update", new DynamicEventStatusUpdatesViewModel(false)),
                    GetMockedBet("Outright event status update", new DynamicEventStatusUpdatesViewModel(true)) })
            };
        }

        /// <summary>
        /// Only title and score vary between calls. The wager text, description and receipt id are
        /// literals, and issue is passed as an empty string.
        /// </summary>
        private static StorybookBetViewModel GetMockedBet(string title, ITeamScoreInfoViewModel score)
        {
            return new StorybookBetViewModel
            {
                BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                    issue: "",
                    title: title,
                    wagerInfo: new StorybookInfoViewModel { Title = "Wager: $5.00    To pay: $6.26" },
                    teamScore: score),
                SharingViewModel = new StorybookSharingViewModel(),
                Description = "Placed: 2 Dec 2021, 8:36:38 pm",
                ReceiptId = "DK637622991434113819"
            };
        }
        
        /// <summary>
        /// The story's name is a constant string.
        /// </summary>
        public override string Title => "Dynamic scores";
    }
}
