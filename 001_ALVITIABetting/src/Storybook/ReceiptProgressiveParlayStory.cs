/*
 * Registers a story in the receipt chapter whose Page method returns a new
 * ReceiptProgressiveParlayPage on every call, so no page state carries over between openings.
 */
using Xamarin.Forms;
using ALVITIA.Native.Storybook;
using ALVITIA.Betting.Storybook.Pages;

namespace ALVITIA.Betting.Storybook
{
    [StoryAttribute]
    public class ReceiptProgressiveParlayStory : Story<ReceiptChapter>
    {
        #region Public Types

        public override string Title { get; } = "Receipt Progressive Parlay Page";
        #endregion

        #region Public Methods

        public override Page Page()
        {
            return new ReceiptProgressiveParlayPage();
        }

        #endregion
    }
}
