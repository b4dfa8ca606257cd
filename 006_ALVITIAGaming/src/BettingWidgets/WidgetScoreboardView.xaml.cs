/*
 * Code-behind for a compiled XAML scoreboard view, inheriting WidgetScoreboardSelector and loading
 * its markup on construction.
 */
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.BettingWidgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WidgetScoreboardView : WidgetScoreboardSelector
    {
        public WidgetScoreboardView()
        {
            // Builds the XAML-declared elements; without this call the view has no content.
            InitializeComponent();
        }
    }
}
