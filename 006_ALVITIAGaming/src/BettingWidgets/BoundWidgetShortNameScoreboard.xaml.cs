/*
 * Loads this scoreboard widget's compiled XAML markup, then fixes its requested height.
 */
using ALVITIA.Native.Views.Sportsbook;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.BettingWidgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoundWidgetShortNameScoreboard : WidgetShortNameScoreboard
    {
        public BoundWidgetShortNameScoreboard()
        {
            InitializeComponent();

            // Set after InitializeComponent, so this value replaces any HeightRequest the markup
            // assigns.
            HeightRequest = 76;
        }
    }
}
