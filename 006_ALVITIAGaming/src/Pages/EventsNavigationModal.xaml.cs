/*
 * Code-behind for a XAML page that builds its controls, then gives its list a footer view with the
 * divider shown.
 */
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventsNavigationModal : ContentPage
    {
        public EventsNavigationModal()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which assigns the named list field; before that
            // call it is still null.
            this.list.Footer = new MainTabbedPageListFooter()
            {
                ShouldShowDivider = true
            };
        }
    }
}
