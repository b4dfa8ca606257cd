/*
 * "Player Navigation" story typed on PlayerPageLibraryChapter; each call to Page returns a new
 * PlayerNavigationPage.
 */
using ALVITIA.Storybook.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class PlayerNavigationStory : ALVITIA.Native.Storybook.Story<PlayerPageLibraryChapter>
  {
    public override Page Page()
    {
      return new PlayerNavigationPage();
    }

    public override string Title { get { return "Player Navigation"; } }
  }
}
