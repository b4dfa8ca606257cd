/*
 * "League Player Picker Page" story typed on PlayerPageLibraryChapter; Page builds a new
 * LeaguePickerPage on each call.
 */
using ALVITIA.Storybook.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class LeaguePlayerPickerStory : ALVITIA.Native.Storybook.Story<PlayerPageLibraryChapter>
  {
    public override Page Page()
    {
      return new LeaguePickerPage();
    }

		public override string Title {get {return "League Player Picker Page";}}
  }
}
