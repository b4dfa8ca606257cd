/*
 * Code-behind for a XAML page that loads its compiled layout and adds no behaviour of its own.
 */
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecentDatesModal : ContentPage
    {
        public RecentDatesModal() => InitializeComponent();
    }
}
