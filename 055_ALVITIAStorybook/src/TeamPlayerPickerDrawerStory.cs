/*
 * "Team Player Drawer" story typed on PlayerPageLibraryChapter; each Page call returns a new
 * TeamPickerDrawerPage.
 */
using ALVITIA.Storybook.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class TeamPlayerPickerDrawerStory : ALVITIA.Native.Storybook.Story<PlayerPageLibraryChapter>
  {
    public override Page Page()
    {
      return new TeamPickerDrawerPage();
    }

		public override string Title {get {return "Team Player Drawer";}}
  }
}
