/*
 * "Pay Table" story typed on ComponentLibraryChapter; each Page call builds a new PayTablePage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class PayTableStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new PayTablePage();
    }

		public override string Title {get {return "Pay Table";}}
  }
}
