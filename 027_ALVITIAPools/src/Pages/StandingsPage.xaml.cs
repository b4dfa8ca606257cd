/*
 * Code-behind for a page that shows a standings list and forwards its events to a
 * StandingsPageViewModel taken from the BindingContext. Appearing and disappearing are passed on
 * to that view model, and list rows appearing end its loading state.
 */
using Xamarin.Forms;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Inf.Native.Pages;

namespace ALVITIA.Pools.Pages
{
    public partial class StandingsPage : TrackingPage
    {
        StandingsPageViewModel _viewModel;
        public StandingsPage()
        {
            InitializeComponent();
            standingsList.ItemAppearing += OnItemAppearing;
            TrackingPageName = "StandingsPage";
        }

        //To handle selected styling
        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        /// <summary>
        /// Any row becoming visible clears both the loading and refreshing flags, so the first
        /// rendered item marks the end of a load.
        /// </summary>
        private void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        {
            _viewModel.IsLoading = false;
            _viewModel.IsRefreshing = false;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The as-cast yields null for any other context type, and the lifecycle calls below
            // then do nothing.
            _viewModel = BindingContext as StandingsPageViewModel;

            if (_viewModel?.PoolSummaryCellViewModel != null)
            {
                TrackingTitle = "PoolEntryGroupKey : " + _viewModel.PoolSummaryCellViewModel?.PoolKey;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _viewModel?.ViewDisappearing();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _viewModel?.ViewAppearing();
        }
    }
}
