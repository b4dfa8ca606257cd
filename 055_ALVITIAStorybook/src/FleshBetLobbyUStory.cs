/*
 * "Lobby UI" story on FlashBetChapter; every Page call builds a new FlashBetLobbyUIPage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class FleshBetLobbyUStory : ALVITIA.Native.Storybook.Story<FlashBetChapter>
  {
    public override Page Page()
    {
      return new FlashBetLobbyUIPage();
    }

    public override string Title { get { return "Lobby UI"; } }
  }
}
