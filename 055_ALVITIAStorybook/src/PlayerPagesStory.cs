/*
 * "Player Page" story typed on PlayerPageLibraryChapter; every call to Page returns a new
 * PlayerPage.
 */
using ALVITIA.Storybook.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class PlayerPagesStory : ALVITIA.Native.Storybook.Story<PlayerPageLibraryChapter>
  {
    public override Page Page()
    {
      return new PlayerPage();
    }

    public override string Title { get { return "Player Page"; } }
  }
}
