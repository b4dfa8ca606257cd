/*
 * Chapter titled "Quick Parlay", a Chapter<Root>, used as the Quick Parlay story's type argument.
 */
using ALVITIA.Native.Storybook;

namespace ALVITIA.Storybook
{
  public class QuickParlayChapter : Chapter<Root>
  {
    public override string Title { get { return "Quick Parlay"; } }
  }
}
