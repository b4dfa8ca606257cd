/*
 * Registers a story under the bet slip chapter; each call to Page builds a fresh
 * ProgressiveParlayPage, so the story keeps no page instance between calls.
 */
using Xamarin.Forms;
using ALVITIA.Native.Storybook;
using ALVITIA.Betting.Storybook.Pages;

namespace ALVITIA.Betting.Storybook
{
    [StoryAttribute]
    public class ProgressiveParlayStory : Story<BetSlipChapter>
    {
        #region Public Types

        public override string Title { get; } = "Progressive Parlay Page";
        #endregion

        #region Public Methods

        public override Page Page()
        {
            return new ProgressiveParlayPage();
        }

        #endregion
    }
}
