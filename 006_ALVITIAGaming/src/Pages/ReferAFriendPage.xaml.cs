/*
 * Code-behind for a XAML content page whose constructor only loads its compiled markup.
 */
using CarouselView.FormsPlugin.Abstractions;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReferAFriendPage : ContentPage
    {
        public ReferAFriendPage()
        {
            // Builds the page's controls from the XAML, so they exist before anything else touches
            // them.
            InitializeComponent();
        }
    }
}
