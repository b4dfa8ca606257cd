/*
 * "Casino UI" story typed on Root itself; Page returns a new CasinoUI page on each call.
 */
using ALVITIA.Native.Storybook;
using Xamarin.Forms;

namespace ALVITIA.Storybook
{
  public class CasinoUIStory : Story<Root>
  {
    public override Page Page()
    {
      return new CasinoUI();
    }

    public override string Title { get { return "Casino UI"; } }
	}
}
