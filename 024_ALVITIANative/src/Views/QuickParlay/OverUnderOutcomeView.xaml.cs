/*
 * Code-behind for a Grid-derived view whose layout comes entirely from compiled XAML markup.
 */
using ALVITIA.Native.ViewModels.QuickParlay;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.QuickParlay
{
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OverUnderOutcomeView : Grid
    {
        public OverUnderOutcomeView()
        {
            // Builds the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
