/*
 * Tappable grid view for a league navigation item; its constructor builds the XAML-defined
 * content, and it can set a fixed automation id on its label.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LeagueNavigationItemView : TapGrid
    {
        public LeagueNavigationItemView()
        {
            InitializeComponent();
        }

        void SetAutomationIdsForTesting()
        {
            // Tagging is skipped while the label reference is null, so no null dereference occurs.
            if (NavigationCellLabel != null)
            {
                NavigationCellLabel.AutomationId = "text_league-navigation-item";
            }
        }
    }
}
