/*
 * "Mock Quick Parlay" story typed on QuickParlayChapter; each Page call returns a new
 * QuickParlayPage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class QuickParlayTwoTeamOutcomeViewStory : ALVITIA.Native.Storybook.Story<QuickParlayChapter>
  {
    public override Page Page()
    {
      return new QuickParlayPage();
    }

    public override string Title { get { return "Mock Quick Parlay"; } }
  }
}
