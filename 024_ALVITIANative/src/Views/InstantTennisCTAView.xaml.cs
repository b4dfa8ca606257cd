/*
 * Shows a call-to-action for the bound event: pressing it opens an instant tennis deeplink, then
 * runs the view model's command.
 */
using System;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewModels.EventPage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InstantTennisCTAView : ContentView
    {
        private IInstantTennisCTAViewModel _viewModel;

        public InstantTennisCTAView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The cast throws if BindingContext does not implement IInstantTennisCTAViewModel; a
            // null context gives a null view model.
            _viewModel = (IInstantTennisCTAViewModel)BindingContext;

            // With no view model, MainStack is hidden, so there is nothing to press and no event
            // ids to build a link from.
            MainStack.IsVisible = _viewModel != null;
        }

        private void LaunchInstantTennis_OnClicked(object sender, EventArgs e)
        {
            if (_viewModel != null)
            {
                // The path takes the event group id, then the event id; for example, ids 12 and
                // 345 give .../instanttennis/12/345.
                NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>().OpenDeeplink("dksb://sb/instanttennis/" + _viewModel.EventGroupId + "/" + _viewModel.EventId, "");
                // The command runs without a parameter, after the deeplink has been requested.
                _viewModel.InstantTennisPressed.Execute(null);
            }
        }
    }
}
