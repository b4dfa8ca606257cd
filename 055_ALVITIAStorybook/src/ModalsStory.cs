/*
 * "Modals" story typed on ComponentLibraryChapter; each Page call returns a new ModalsPage
 * instance.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class ModalsStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new ModalsPage();
    }

		public override string Title {get {return "Modals";}}
  }
}
