/*
 * Chapter titled "Flash Bet", a Chapter<Root>, used as the Flash Bet stories' type argument.
 */
using ALVITIA.Native.Storybook;
namespace ALVITIA.Storybook
{
  public class FlashBetChapter : Chapter<Root>
  {
    public override string Title { get { return "Flash Bet"; } }
  }
}
