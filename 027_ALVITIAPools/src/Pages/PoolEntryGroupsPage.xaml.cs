using ALVITIA.Inf.Native.Pages;
using Xamarin.Forms;
using System.Linq;
using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Pages
{
    /// <summary>
    /// Represents a page with the entry groups of a pool.
    /// </summary>
    public partial class PoolEntryGroupsPage : TrackingPage
    {
        /// <summary>
        /// The view model.
        /// </summary>
        private PoolEntryGroupsPageViewModel _viewModel;

        /// <summary>
        /// Creates a new PoolEntryGroupsPage.
        /// </summary>
        public PoolEntryGroupsPage()
        {
            InitializeComponent();

            entryGroupItems.ItemAppearing += OnItemAppearing;

            TrackingPageName = "PoolEntryGroupsPage";
        }

        /// <summary>
        /// Sets the loading flag to false.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        {
            _viewModel.IsLoading = false;
        }

        /// <summary>
        /// Sets the view model.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _viewModel = BindingContext as PoolEntryGroupsPageViewModel;

            if(_viewModel?.SummaryCellViewModel != null)
            {
                TrackingTitle = $"PoolEntryGroupKey : {_viewModel.SummaryCellViewModel?.Pool?.PoolKey}";
            }
        }

        /// <summary>
        /// Fetches data from the web service to populate the view.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (_viewModel != null)
            {
                _viewModel.LoadEntryGroupData();
            }
        }

        /// <summary>
        /// Deselects the selected cell in the list view.
        /// </summary>
        /// <param name="sender">The list view.</param>
        /// <param name="e">The event args.</param>
        private void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listView = (ListView)sender;
            listView.SelectedItem = null;
        }
    }
}
