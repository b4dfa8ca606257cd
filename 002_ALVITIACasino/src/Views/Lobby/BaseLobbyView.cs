/*
 * Relays an appearing signal to the view model: SendOnAppearing runs the private OnAppearing,
 * which uses reflection to find a public method named OnAppearing on the BindingContext's runtime
 * type, calls it with this view, then stops load-time tracking under the view's type name.
 */
using ALVITIA.Native.Utilities;
using System.ComponentModel;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Lobby
{
  public class BaseLobbyView : ContentView
  {
    public BaseLobbyView()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public void SendOnAppearing()
    {
      OnAppearing();
    }

    private void OnAppearing()
    {
      // BindingContext must be set, and its type must declare a public OnAppearing that takes one
      // parameter, or this lookup or the call fails.
      MethodInfo onAppearing = BindingContext.GetType() // Class where the OnAppearing method lives
          .GetMethod(MethodBase.GetCurrentMethod().Name); // Current Method Being Called
      Invoke(onAppearing, this);
      PageLoadTimeTracker.StopTrackingLoadTime(GetType().Name);
    }

    private void Invoke(MethodInfo methodInfo, params object[] args)
    {
      methodInfo.Invoke(this.BindingContext, args);
    }
  }
}
