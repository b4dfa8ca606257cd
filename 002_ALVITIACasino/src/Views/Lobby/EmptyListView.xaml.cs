/*
 * A hidden box with near-zero height that serves as an invisible list entry.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.Lobby
{
  public class EmptyListItem : BoxView
  {
    public EmptyListItem()
    {
      IsVisible = false;
      HeightRequest = 0.0000001;
    }
  }
}
