/*
 * Shows the rewards list, and gives its second row a fixed height of 180 when bet-slip suggestions
 * are turned off.
 */
using ALVITIA.Betting.Models;
using ALVITIA.Foundation;
using ALVITIA.Native.Models;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class RewardsListView : Grid
    {
        public RewardsListView()
        {
            InitializeComponent();

            rewardsListView.IsVisible = true;

            if (!FeatureManager.IsBetSlipSuggestionsEnabled())
            {
                RowDefinitions[1].Height = 180;
            }
        }
    }
}
