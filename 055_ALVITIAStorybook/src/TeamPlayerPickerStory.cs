/*
 * "Team Player Picker Page" story on PlayerPageLibraryChapter; Page builds a new TeamPickerPage on
 * every call.
 */
using ALVITIA.Storybook.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class TeamPlayerPickerStory : ALVITIA.Native.Storybook.Story<PlayerPageLibraryChapter>
  {
    public override Page Page()
    {
      return new TeamPickerPage();
    }

		public override string Title {get {return "Team Player Picker Page";}}
  }
}
