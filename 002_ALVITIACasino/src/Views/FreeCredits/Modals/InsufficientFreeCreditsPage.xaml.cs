/*
 * A popup page that, on disappearing, passes that event to its binding context by calling the
 * context's public method of the same name through reflection.
 */
using System.Reflection;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.FreeCredits.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InsufficientFreeCreditsPage : PopupPage
    {
        public InsufficientFreeCreditsPage()
        {
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            // The current method's name is OnDisappearing, so the binding context needs a public
            // parameterless method by that name; a null context or a missing method throws here.
            BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name).Invoke(BindingContext, null);
        }

    }
}
