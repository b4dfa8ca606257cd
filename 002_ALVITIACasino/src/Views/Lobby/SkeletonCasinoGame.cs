/*
 * A loading placeholder shaped as one 92-high game tile with 16-radius corners.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.Lobby
{
  public class SkeletonCasinoGame : LoadingBox
  {
    public SkeletonCasinoGame()
    {
      HeightRequest = 92;
      CornerRadius = 16;
    }
  }
}
