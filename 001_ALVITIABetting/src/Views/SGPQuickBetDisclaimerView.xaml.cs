/*
 * Code-behind for a Grid view whose layout is declared in build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ALVITIA.Betting.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SGPQuickBetDisclaimerView : Grid
    {
        public SGPQuickBetDisclaimerView()
        {
            // Loads the paired XAML markup; its child elements exist only after this call.
            InitializeComponent();
        }        
    }
}
