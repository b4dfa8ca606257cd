/*
 * "Firebase Jackpot" story typed on ComponentLibraryChapter; each call to Page constructs a new
 * FireBaseJackpotPage.
 */
using Xamarin.Forms;
using Sharpnado.MaterialFrame;

namespace ALVITIA.Storybook
{
  public class FireBaseJackpotStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new FireBaseJackpotPage();
    }

		public override string Title {get {return "Firebase Jackpot";}}
  }
}
