/*
 * "Special Labels" story on ComponentLibraryChapter; each call to Page returns a new
 * SpecialLabelsPage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class SpecialLabelsStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new SpecialLabelsPage();
    }

    public override string Title { get { return "Special Labels"; } }
  }
}
