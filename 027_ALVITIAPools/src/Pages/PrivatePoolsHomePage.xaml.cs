using ALVITIA.Pools.ViewModels;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivatePoolsHomePage : ALVITIA.Inf.Native.Pages.TrackingPage
    {
        PrivatePoolsHomePageViewModel _viewModel;

        public PrivatePoolsHomePage()
        {
            InitializeComponent();
            lobbyList.ItemAppearing += OnItemAppearing;
            TrackingPageName = "PrivatePoolsHomePage";
        }

        // For test automation purposes, the IDs are not defined in the XAML so we do it here
        void SetAutomationIdsForTesting()
        {
            LoadingSpinner.AutomationId = "activity_indicator-private_pools_home_page-loading_spinner";
        }

        private void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        {
            //
            // Because data gets loaded and placed on the list completely, once it
            // reaches the point where the first item of the list is displayed, the
            // list is ready for drawing, but can still have empty space below the
            // items.
            //
            // To avoid this, do not enabled the list when the page is pushed on and
            // wait until the first item is appearing.
            //
            _viewModel.IsLoading = false;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            _viewModel = BindingContext as PrivatePoolsHomePageViewModel;

            _viewModel.NextPage = new Command<Page>(async page => await Navigation.PushAsync(page));
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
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
