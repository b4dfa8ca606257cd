/*
 * "TintedImage" story typed on ComponentLibraryChapter; each call to Page returns a new
 * TintedImagePage.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class TintedImageStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new TintedImagePage();
    }

		public override string Title {get {return "TintedImage";}}
  }
}
