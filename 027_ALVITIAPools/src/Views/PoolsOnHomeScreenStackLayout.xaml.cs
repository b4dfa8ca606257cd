/*
 * Stack layout built from compiled XAML, whose GetViewAllButton gives callers the ViewAllButton
 * declared in its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PoolsOnHomeScreenStackLayout : StackLayout
    {
        public PoolsOnHomeScreenStackLayout()
        {
            // Loads the markup and assigns ViewAllButton, which GetViewAllButton returns.
            InitializeComponent();
        }

        public Button GetViewAllButton()
        {
            return ViewAllButton;
        }
    }
}
