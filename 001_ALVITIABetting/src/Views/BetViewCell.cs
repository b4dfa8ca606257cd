using System.ComponentModel;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;

namespace ALVITIA.Betting.Views
{
    /// <summary>
    /// The list-view twin of BetViewCellCV: a cell whose background moves between the bright and
    /// dark resource colours as the bound bet expands or collapses. Subclasses build View in
    /// InitializeCell, which runs from this constructor.
    /// </summary>
    public abstract class BetViewCell : ViewCell
    {
        private BetViewModel _viewModel;

        protected BetViewCell()
        {
            InitializeCell();
        }

        protected abstract void InitializeCell();
        protected abstract void SetupCell(bool isRecycled);

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var isRecycled = _viewModel != null;
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= BetViewModel_PropertyChanged;
            }

            _viewModel = (BindingContext as BetViewModelWrapper)?.BetViewModel;
            if (_viewModel != null && View != null && Device.RuntimePlatform != Device.Android)
            {
                View.BackgroundColor = _viewModel.IsExpanded ? Resource("MYBETS_BRIGHT_BG") : Resource("MYBETS_DARK_BG");
                _viewModel.PropertyChanged += BetViewModel_PropertyChanged;
            }

            SetupCell(isRecycled);
        }

        private void BetViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(BetViewModel.IsExpanded) && View != null)
            {
                var from = _viewModel.IsExpanded ? Resource("MYBETS_DARK_BG") : View.BackgroundColor;
                var to = _viewModel.IsExpanded ? Resource("MYBETS_BRIGHT_BG") : Resource("MYBETS_DARK_BG");
                View.ColorTo(from, to, c => View.BackgroundColor = c, 120, _viewModel.IsExpanded ? Easing.SpringOut : Easing.CubicOut);
            }
        }

        private static Color Resource(string key) => (Color)Application.Current.Resources[key];
    }
}
