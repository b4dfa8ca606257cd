/*
 * Content page whose whole content is a web view that the DKWebViewFactory from the wallet
 * dependency locator creates from an empty string. The page has a grey background and an optional
 * title, and the web view is exposed through a public field.
 */
using ALVITIA.Wallets.WalletSDK.Styles;
using Xamarin.Forms;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Wallets.WalletSDK.Pages
{
  public class WalletsWebViewPage :
    ContentPage
  {
    // Properties
    public WebView _webView;
    QuickDepositColors _colors = new QuickDepositColors();

    // Constructor
    public WalletsWebViewPage(string title = "")
    {
      // Initialize Fields
      BackgroundColor = Color.FromHex(_colors.GREY_4);
      Title = title;

      // Initialize Properties
      var provider = WalletModule.DependencyLocator;

      _webView = provider.Get<DKWebViewFactory>().CreateInstance("");
      Content = _webView;
    }
  }
}
