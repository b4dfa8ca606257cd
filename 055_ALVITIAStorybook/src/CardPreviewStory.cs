/*
 * "Card Preview" story on ComponentLibraryChapter whose Page method constructs a new
 * CardPreviewPage on each call.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class CardPreviewStory : ALVITIA.Native.Storybook.Story<ComponentLibraryChapter>
  {
    public override Page Page()
    {
      return new CardPreviewPage();
    }

		public override string Title {get {return "Card Preview";}}
  }
}
