/*
 * Bet Slip story typed directly on Root rather than on a chapter; Page builds a new
 * BettingStoriesPage.
 */
using ALVITIA.Native.Storybook;
using ALVITIA.Storybook.Betting;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class BettingStory : Story<Root>
  {
    public override Page Page()
    {
      return new BettingStoriesPage();
    }

    public override string Title { get { return "Bet Slip"; } }
  }
}
