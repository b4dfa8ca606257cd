/*
 * Page whose constructor builds its compiled XAML layout, clears the back-button title and
 * attaches a footer view to its list.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.Views;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LimitYourPlayPage : ContentPage
	{
        public LimitYourPlayPage()
        {
            InitializeComponent();
            // An empty title leaves the back button with no text on pages pushed from this one.
            NavigationPage.SetBackButtonTitle(this, "");
            list.Footer = new MainTabbedPageListFooter();
        }
    }
}
