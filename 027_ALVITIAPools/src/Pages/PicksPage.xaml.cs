/*
 * Shows a list of pick outcomes bound to either a view-model for viewing picks or one for editing
 * them, picked whenever the binding context changes. Page appear events go to whichever view-model
 * is set, while list item events end loading and mark bracket outcome rows as on or off screen.
 */
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.Pages
{
    public partial class PicksPage : TrackingPage
    {
        private PicksPageViewModel _viewModel;
        private EditPicksPageViewModel _editViewModel;

        private bool hasShown;

        public PicksPage()
        {
            InitializeComponent();

            outcomePickItems.ItemAppearing += OnItemAppearing;
            outcomePickItems.ItemDisappearing += OnItemDisappearing;

            TrackingPageName = "PicksPage";
        }

        void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        {
           // Any row appearing means content has arrived, so loading ends and the entry count
           // shows; the else branch expects an edit view-model to be bound.
           if (_viewModel != null)
            {
                _viewModel.IsLoading = false;
                _viewModel.EntryOverviewViewModel.EntryCountVisible = true;

                if (hasShown == false)
                {
                    hasShown = true;
                }
            }
            else
            {
                _editViewModel.IsLoading = false;
                _editViewModel.EntryOverviewViewModel.EntryCountVisible = true;
            }

            // Exact type match, so subclasses are not flagged; OnItemDisappearing clears the same
            // flag, keeping CellIsVisible true only while the row is on screen.
            if (e.Item.GetType() == typeof(BracketOutcomeViewModel))
            {
                ((BracketOutcomeViewModel)e.Item).CellIsVisible = true;
            }
        }

        void OnItemDisappearing(object Sender, ItemVisibilityEventArgs e)
        {
            if (e.Item.GetType() == typeof(BracketOutcomeViewModel))
            {
                ((BracketOutcomeViewModel)e.Item).CellIsVisible = false;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Only the viewing view-model is told the page left; the edit view-model receives
            // appear calls alone.
            if (_viewModel != null)
            {
                _viewModel.OnDisappearing();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (_viewModel != null)
            {
                _viewModel.OnAppearing();
            }

            if (_editViewModel != null)
            {
                _editViewModel.OnAppearing();
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _viewModel = BindingContext as PicksPageViewModel;

            if (_viewModel == null)
            {
                _editViewModel = BindingContext as EditPicksPageViewModel;
            }
        }

        /// <summary>
        /// Clearing the selection stops rows staying highlighted and lets the same row be tapped
        /// again.
        /// </summary>
        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }
    }
}
