/*
 * Story typed on ComponentLibraryChapter and titled "App Header"; each Page call builds a new
 * AppHeaderPage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class AppHeaderStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new AppHeaderPage();
    }

		public override string Title {get {return "App Header";}}
  }
}
