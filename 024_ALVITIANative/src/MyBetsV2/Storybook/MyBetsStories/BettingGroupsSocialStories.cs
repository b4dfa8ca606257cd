/*
 * Storybook story that shows the my-bets page on the BettingGroups tab with no bets: Page binds a
 * new MyBetsPageV2 to builder content built from an empty array, BetTab.All and the flags false,
 * true.
 */
using System;
using Xamarin.Forms;

using ALVITIA.Native.Storybook;
using ALVITIA.Native.MyBetsV2.Views;
using ALVITIA.Native.MyBetsV2.ViewModels;

namespace ALVITIA.Native.MyBetsV2.Storybook.MyBetsStories
{
	public class BettingGroupsSocialStories : Story<SocialChapter>
    {
        public override Page Page()
        {
            return new MyBetsPageV2(null)
			{
                BindingContext = MyBetsStorybookBuilder.CreateWithContent(
					Array.Empty<ViewModels.Bets.IBetViewModel>(),
					BetTab.All,
					MainTab.BettingGroups,
					false,
					true)
			};
        }

		public override string Title => "BettingGroups story";
	}
}
