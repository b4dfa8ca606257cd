/*
 * Popup page that, on disappearing, forwards the event by reflection to its binding context's
 * identically named method.
 */
using System.Reflection;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.FreeCredits.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FreeCreditsDepletedPage : PopupPage
    {
        public FreeCreditsDepletedPage()
        {
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            // The looked-up name is "OnDisappearing", so the binding context needs a public,
            // parameterless method with that name.
            BindingContext.GetType().GetMethod(MethodBase.GetCurrentMethod().Name).Invoke(BindingContext, new object[0]);
        }
    }
}
