/*
 * A popup page that, when it closes, calls its binding context's method of the same name by
 * reflection.
 */
using Rg.Plugins.Popup.Pages;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.FreeCredits.Modals
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FreeCreditsConversionPage : PopupPage
    {
        public FreeCreditsConversionPage()
        {
            InitializeComponent();
        }
        protected override void OnDisappearing()
        {
            // The looked-up name is "OnDisappearing", so the binding context needs a public method
            // with that name and no parameters; a null context skips the call.
            this.BindingContext?.GetType().GetMethod(MethodBase.GetCurrentMethod().Name).Invoke(this.BindingContext, null);
        }
    }
}
