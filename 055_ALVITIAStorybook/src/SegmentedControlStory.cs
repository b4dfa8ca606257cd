/*
 * "Segmented Control" story on ComponentLibraryChapter; Page builds a new SegmentedControlPage
 * each time it runs.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class SegmentedControlStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new SegmentedControlPage();
    }

		public override string Title {get {return "Segmented Control";}}
  }
}
