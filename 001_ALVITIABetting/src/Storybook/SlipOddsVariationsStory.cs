/*
 * Registers a story in the bet slip chapter; Page constructs a new SlipOddsVariationsPage each
 * time it is called, and the story itself holds no state.
 */
using Xamarin.Forms;
using ALVITIA.Native.Storybook;
using ALVITIA.Betting.Storybook.Pages;

namespace ALVITIA.Betting.Storybook
{
    [StoryAttribute]
    public class SlipOddsVariationsStory : Story<BetSlipChapter>
    {
        #region Public Types

        public override string Title { get; } = "Slip Odds Variations Page";
        #endregion

        #region Public Methods

        public override Page Page()
        {
            return new SlipOddsVariationsPage();
        }

        #endregion
    }
}
