/*
 * Code-behind for a Xamarin.Forms page whose content is declared in XAML.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Views
{
    public partial class MiriLorJackpotWinPage : ContentPage
    {
        public MiriLorJackpotWinPage()
        {
            // Builds the XAML-declared elements; they don't exist before this call.
            InitializeComponent();
        }
    }
}
