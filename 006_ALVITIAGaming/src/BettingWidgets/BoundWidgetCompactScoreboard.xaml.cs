/*
 * Compact scoreboard widget that extends WidgetCompactScoreboard with its own compiled XAML and a
 * fixed requested height.
 */
using ALVITIA.Native;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Views.Sportsbook;
using ALVITIA.SportingEvents.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.BettingWidgets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BoundWidgetCompactScoreboard : WidgetCompactScoreboard
    {
        public BoundWidgetCompactScoreboard()
        {
            InitializeComponent();
            // Set after InitializeComponent so it overrides any height the XAML sets.
            HeightRequest = 110;
        }
    }
}
