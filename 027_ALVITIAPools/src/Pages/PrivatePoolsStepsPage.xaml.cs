/*
 * Hosts a list of private pool steps and passes its events to a PrivatePoolsStepsPageViewModel
 * taken from the binding context. Once bound, the page gives the view model a command for pushing
 * pages, then forwards row taps and appear or disappear events to it.
 */
using ALVITIA.Gaming;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivatePoolsStepsPage : TrackingPage
    {
        private PrivatePoolsStepsPageViewModel _viewModel;

        public PrivatePoolsStepsPage()
        {
            InitializeComponent();
            // Any row appearing in the list ends the view model's loading state.
            lobbyList.ItemAppearing += OnItemAppearing;
            this.TrackingPageName = "PrivatePoolsStepsPage";
        }

        void SetAutomationIdsForTesting()
        {
            LoadingSpinner.AutomationId = "activity_indicator-private_pools_steps_page-loading_spinner";
        }

        void OnItemAppearing(object Sender, ItemVisibilityEventArgs e)
        {
            _viewModel.IsLoading = false;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _viewModel = BindingContext as PrivatePoolsStepsPageViewModel;
            // Lets the view model request navigation without holding the page's Navigation.
            _viewModel.NextPage = new Command<Page>(async (page) =>
            {
                await Navigation.PushAsync(page);
            });
        }

        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Only rows that are PrivatePoolsStepsSelectorViewModel reach the view model; the
            // selection is then always cleared so tapping the same row fires again.
            if (_viewModel != null && (sender as ListView).SelectedItem is PrivatePoolsStepsSelectorViewModel selector)
            {
                _viewModel.SelectorSelected(selector);
            }

            (sender as ListView).SelectedItem = null;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Lifecycle events before a view model is bound are ignored.
            if (_viewModel != null)
            {
                _viewModel.ViewDisappearing();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (_viewModel != null)
            {
                _viewModel.ViewAppearing();
            }
        }
    }
}
