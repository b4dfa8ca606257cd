/*
 * Builds the page from its XAML markup, then binds it to a new TabsPageViewModel.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Tabs;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
    public partial class TabsPage : ContentPage
    {
        public TabsPage()
        {
            InitializeComponent();
            // Each page instance gets its own view model.
            BindingContext = new TabsPageViewModel();
        }
    }
}
