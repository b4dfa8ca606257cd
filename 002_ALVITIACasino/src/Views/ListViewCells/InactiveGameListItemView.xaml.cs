/*
 * Code-behind for a list cell whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.ListViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InactiveGameListItemV2View : ViewCell
    {
        public InactiveGameListItemV2View()
        {
            // Builds the child views declared in XAML.
            InitializeComponent();
        }
    }
}
