/*
 * Shows a league navigation cell and, each time it is bound to a new item, shows its badge only
 * when that item has a live-events badge view model.
 */
using ALVITIA.Gaming.DataStructures;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.Views.Navigation.Leagues
{ 	
	public partial class LeagueNavigationItemView
	{ 	
		public LeagueNavigationItemView()
		{
			InitializeComponent();
		}

        private void SetAutomationIdsForTesting()
        {
            if (NavigationCellLabel != null)
                NavigationCellLabel.AutomationId = "text_league-navigation-item";
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Checked again on every rebinding so the badge follows the current item, not an
            // earlier one.
            UpdateBadgeVisibility();
        }

        private void UpdateBadgeVisibility()
        {
            if (BindingContext is NavigationListItem navDetailItem)
            {
                BadgeView.IsVisible = navDetailItem.LiveEventsBadgeVM != null;
            }
            else
            {
                // Any other binding context, including null, hides the badge.
                BadgeView.IsVisible = false;
            }
        }
    }
}
