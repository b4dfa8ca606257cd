/*
 * "Mock Event Page" story on FlashBetChapter; Page returns a new CarouselPage on every call.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class FleshBetMockEventStory : ALVITIA.Native.Storybook.Story<FlashBetChapter>
  {
		public override Page Page()
    {
      return new CarouselPage();
    }

    public override string Title { get { return "Mock Event Page"; } }
  }
}
