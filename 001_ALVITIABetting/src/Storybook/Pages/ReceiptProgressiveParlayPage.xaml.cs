/*
 * Storybook page that binds a new ReceiptProgressiveParlayPageViewModel before loading its XAML,
 * so bindings resolve on first load.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Storybook.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReceiptProgressiveParlayPage : ContentPage
    {
        public ReceiptProgressiveParlayPage()
        {
            BindingContext = new ViewModels.ReceiptProgressiveParlayPageViewModel();
            InitializeComponent();
        }
    }
}
