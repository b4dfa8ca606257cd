/*
 * Popup page whose content and layout come entirely from its compiled XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class NetworkPopupPage : PopupPage
  {
    /// <summary>
    /// Builds the XAML-defined content before the popup is shown.
    /// </summary>
    public NetworkPopupPage() { InitializeComponent(); }
  }
}
