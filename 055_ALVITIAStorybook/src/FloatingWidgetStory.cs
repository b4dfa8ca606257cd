/*
 * "Floating Widget" story on ComponentLibraryChapter; Page constructs a new FloatingWidgetPage
 * every time it is called.
 */
using Xamarin.Forms;
using ALVITIA.Storybook.Dependencies;
using ALVITIA.Native.Views;

namespace ALVITIA.Storybook
{
  public class FloatingWidgetStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new FloatingWidgetPage();
    }

		public override string Title { get { return "Floating Widget"; } }
  }
}
