/*
 * Hands the two team background canvases to the bound BracketOutcomeViewModel and gives it a
 * command that repaints both, so the view model decides when they redraw.
 */
using ALVITIA.Pools.ViewModels;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BracketChampionshipView : StackLayout
    {
        public BracketChampionshipView()
        {
            InitializeComponent();
        }

        private BracketOutcomeViewModel _viewModel;
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _viewModel = BindingContext as BracketOutcomeViewModel;
            // Any other binding context stops here and wires nothing.
            if (_viewModel == null)
                return;
            _viewModel.TopBackground = HomeTeamBackground;
            _viewModel.BottomBackground = AwayTeamBackground;
            // Redraws at once so the canvases paint for the newly bound view model.
            HomeTeamBackground.InvalidateSurface();
            AwayTeamBackground.InvalidateSurface();
            _viewModel.RepaintCanvas = new Command(InvalidateBackgrounds);
        }

        /// <summary>
        /// Backs RepaintCanvas and ignores its command parameter.
        /// </summary>
        private void InvalidateBackgrounds(object obj)
        {
            HomeTeamBackground.InvalidateSurface();
            AwayTeamBackground.InvalidateSurface();
        }
    }
}
