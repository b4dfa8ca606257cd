/*
 * "Loading Animations" story typed on ComponentLibraryChapter; every Page call creates a new
 * LoadingAnimationsPage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class LoadingAnimationsStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new LoadingAnimationsPage();
    }

		public override string Title {get {return "Loading Animations";}}
  }
}
