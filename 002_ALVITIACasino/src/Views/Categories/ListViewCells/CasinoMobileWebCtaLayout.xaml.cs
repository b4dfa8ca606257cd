/*
 * Backs a XAML-defined StackLayout, compiled ahead of time, whose constructor only loads the
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Categories.ListViewCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CasinoMobileWebCtaLayout : StackLayout
    {
        public CasinoMobileWebCtaLayout()
        {
            // Builds the child views declared in the paired XAML; without this call the layout
            // stays empty.
            InitializeComponent();
        }
    }
}
