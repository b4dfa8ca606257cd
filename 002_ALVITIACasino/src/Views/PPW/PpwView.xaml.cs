/*
 * Shows a DkWidgetView inset 16 units from the left and bottom.
 */
using ALVITIA.Native.Views.DkWidget;
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.PPW
{
  public class PpwView : ContentView
  {
    public PpwView()
    {
      Content = new DkWidgetView { Margin = new Thickness(16, 0, 0, 16) };
    }
  }
}
