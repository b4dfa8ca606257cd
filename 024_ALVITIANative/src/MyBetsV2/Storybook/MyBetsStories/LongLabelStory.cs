/*
 * Shows the My Bets screen with a single voided bet in which nearly every visible text field holds
 * a long string. Page builds a MyBetsPageV2 and passes a one-element StorybookBetViewModel array
 * to MyBetsStorybookBuilder.CreateWithContent with the All bet tab and My Bets main tab. It then
 * binds the result as the page's context, and Title names the story.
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
    public class LongLabelStory : Story<MyBetsChapters>
    {
        public override Page Page()
        {
            // Unlike the bets in FigmaStories, this one fills the imageUrl and boostOwner
            // arguments of CreateBetInfo, and it sets no CashOutViewModel.
            var page = new MyBetsPageV2(null);
            page.BindingContext = MyBetsStorybookBuilder.CreateWithContent(new StorybookBetViewModel[]
            {
                new StorybookBetViewModel
                {
                    // selectionStatus is Void, and owner and boostOwner both receive long text.
                    // The first team info passes "20" as its second argument, while the second
                    // team passes an empty string. The team score status is None.
                    BetInfo = MyBetsStorybookBuilder.CreateBetInfo(
                        selectionStatus: BetStatus.Void,
                        topDescription: "",
                        title: "Very very very very very very very very very long title",
                        odds: "+2000",
                        description: "",
                        statusTitle: "",
                        wagerInfo: "$5.00 FREE BET",
                        boostInfo: null,
                        resultInfo: "",
                        imageUrl: "https://picsum.photos/200",
                        issue: "Very very very very very very very very very very long description",
                        marketName: "Open",
                        marketCategory: "",
                        owner: new StorybookInfoViewModel
                        {
                            Title = "Very very very very very very very very very very long title",
                        },
                        boostOwner: new StorybookInfoViewModel
                        {
                            Title = "Title:",
                            Info = "Very very very very very very very very very very long info"
                        },
                        teamScore: MyBetsStorybookBuilder.CreateTeamScore(
                            BetScoreInfoStatus.None,
                            "Not sure that we can have long message here, but hope that the user will see this message fully",
                            MyBetsStorybookBuilder.CreateTeamInfo(false, "20", "Long long long long long long long long long long long long name1"),
                            MyBetsStorybookBuilder.CreateTeamInfo(false, "", "Long long long long long long long long long long long long name2"))),
                    ReceiptId = "DK637622991434113819",
                    Description = "Not sure that we can have long message here, but hope that the user will see this message fully",
                    SharingViewModel = new StorybookSharingViewModel(),
                }
            }, MyBetsV2.ViewModels.BetTab.All, MainTab.MyBets, false, false);
            return page;
        }

        /// <summary>
        /// Name under which this story is listed.
        /// </summary>
        public override string Title => "Long labels";
    }
}
