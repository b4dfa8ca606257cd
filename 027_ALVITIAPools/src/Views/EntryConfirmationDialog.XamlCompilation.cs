using ALVITIA.Pools.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using WebViewView = Xamarin.Forms.WebView;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation( XamlCompilationOptions.Compile )]
    public partial class EntryConfirmationDialog : PopupPage
    {
    }
}
