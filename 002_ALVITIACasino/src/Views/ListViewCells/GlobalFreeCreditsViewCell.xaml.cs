/*
 * A list view cell whose layout is defined in XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.ListViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlobalFreeCreditsViewCell : ViewCell
    {
        public GlobalFreeCreditsViewCell()
        {
            // Loads the XAML-defined layout into this cell; the cell does no other setup.
            InitializeComponent();
        }
    }
}
