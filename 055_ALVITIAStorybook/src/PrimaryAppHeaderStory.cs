/*
 * "Primary AppHeader" story typed on ComponentLibraryChapter; each Page call returns a new
 * PrimaryAppHeaderPage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class PrimaryAppHeaderStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new PrimaryAppHeaderPage();
    }

		public override string Title {get {return "Primary AppHeader";}}
  }
}
