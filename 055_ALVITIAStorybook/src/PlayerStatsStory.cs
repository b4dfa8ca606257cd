/*
 * "Player Stats Page" story on PlayerPageLibraryChapter; Page builds a new PlayerStatsPage on
 * every call.
 */
using ALVITIA.Storybook.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class PlayerStatsStory : ALVITIA.Native.Storybook.Story<PlayerPageLibraryChapter>
  {
    public override Page Page()
    {
      return new PlayerStatsPage();
    }

		public override string Title {get {return "Player Stats Page";}}
  }
}
