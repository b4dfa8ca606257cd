/*
 * Code-behind for a Xamarin.Forms tracking page showing a lobby list. It caches its binding
 * context as the view model, clears that view model's loading flag once list items appear, and
 * forwards page appearing and disappearing to it.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Inf.Native.Pages;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Pools.TemplateSelectors;

namespace ALVITIA.Pools.Pages
{
    public partial class PrivatePoolsFinishPage : TrackingPage
    {
        /// <summary>
        /// Set only in OnBindingContextChanged; it is null until a binding context of this
        /// view-model type is assigned.
        /// </summary>
        PrivatePoolsFinishPageViewModel _viewModel;

        public PrivatePoolsFinishPage()
        {
            InitializeComponent();

            // Each item that becomes visible sets IsLoading to false, so loading ends once the
            // list actually renders rows.
            lobbyList.ItemAppearing += OnItemAppearing;

            this.TrackingPageName = "PrivatePoolsFinishPage";
        }

        void SetAutomationIdsForTesting()
        {
            LoadingSpinner.AutomationId = @"activity_indicator-private_pools_finish_page-loading_spinner";
        }

        void OnItemAppearing(Object Sender,
                         ItemVisibilityEventArgs e)
        {
            _viewModel.IsLoading = false;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The "as" cast yields null for any other context type.
            _viewModel = BindingContext as PrivatePoolsFinishPageViewModel;
        }

        // Hide the selection change (we don't do anything with them anyway)
        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        // Disappearing
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // The null-conditional call skips forwarding when no matching view model is bound.
            _viewModel?.ViewDisappearing();
        }

        // Appearing
        protected override void OnAppearing()
        {
            base.OnAppearing();

            _viewModel?.ViewAppearing();
        }
    }
}
