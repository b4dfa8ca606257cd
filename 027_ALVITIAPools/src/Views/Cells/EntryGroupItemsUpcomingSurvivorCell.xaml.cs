/*
 * Code-behind for a recycled list cell. On appearing, it starts lock-time updates on the
 * SingleViewModel of an EntryGroupItemsViewModel context. On disappearing, it stops those updates
 * on that same model.
 */
using ALVITIA.Gaming.TwinTechs;
using ALVITIA.Gaming.TwinTechs.Controls;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views.Cells
{
	public partial class EntryGroupItemsUpcomingSurvivorCell : FastCell
	{
        /// <summary>
        /// Holds the model whose updates were started, so the matching stop reaches it rather than
        /// the current BindingContext.
        /// </summary>
        private EntryGroupItemsViewModel _viewModel;
        public EntryGroupItemsUpcomingSurvivorCell ()
		{
            // On other platforms, the controls exist only after InitializeCell runs.
            if (Device.RuntimePlatform == Device.iOS) InitializeComponent();
		}

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Any other context type, or null, leaves _viewModel null and skips starting updates.
            _viewModel = BindingContext as EntryGroupItemsViewModel;
            if (_viewModel != null)
            {
                _viewModel.SingleViewModel.StartLockTimeUpdate();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Stops the model started in OnAppearing, since a recycled cell may carry a different
            // context by now.
            var viewModel = _viewModel;
            // Cleared first, so a second OnDisappearing without a new OnAppearing issues no second
            // stop.
            _viewModel = null;
            if (viewModel != null)
            {
                viewModel.SingleViewModel.StopLockTimeUpdate();
            }
        }
    }
}
