/*
 * "Event Page UI" story typed on FlashBetChapter; Page returns a new FlashBetUIEventPage on each
 * call.
 */
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class FleshBetEventPageUIStory : ALVITIA.Native.Storybook.Story<FlashBetChapter>
  {
    public override Page Page()
    {
      return new FlashBetUIEventPage();
    }

    public override string Title { get { return "Event Page UI"; } }
  }
}
