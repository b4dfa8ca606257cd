/*
 * A popup page that cannot be dismissed while shown: it handles the back button itself and
 * returning false on background taps keeps it open.
 */
using Rg.Plugins.Popup.Extensions;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.GameWebViewPage;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GameLoadingPage : Rg.Plugins.Popup.Pages.PopupPage
{
    public GameLoadingPage()
    {
        InitializeComponent();

        // XAML bindings in the content resolve against this page.
        Content.BindingContext = this;
    }

    protected override bool OnBackButtonPressed() => true;

    protected override bool OnBackgroundClicked()
    {
        return false;
    }

}
