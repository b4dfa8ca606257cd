/*
 * A Xamarin.Forms list cell whose layout comes entirely from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.FreeCredits.Hub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActiveOffersViewCell : ViewCell
    {
        public ActiveOffersViewCell()
        {
            // Builds the view declared in XAML; without this call the cell would have no content.
            InitializeComponent();
        }
    }
}
