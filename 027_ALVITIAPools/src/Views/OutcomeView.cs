/*
 * Displays one outcome row whose jersey image is a SkiaSharp canvas painted by the bound
 * OutcomeViewModel. When the binding context becomes an OutcomeViewModel, the view hands it the
 * canvas, hooks the canvas's paint event and forces a redraw. Each paint event is then forwarded
 * to the view model's paint command.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Pools.ViewModels;
using SkiaSharp.Views.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class OutcomeView : Native.Accessibility.TapGrid
    {
        private OutcomeViewModel _viewModel;
        /// <summary>
        /// Shared by all instances, so each call to SetAutomationIdsForTesting gives its labels a
        /// numeric suffix that no earlier call used.
        /// </summary>
        private static int _automationIdCount = 1;

        public OutcomeView()
        {
            InitializeComponent();
        }

        private void SetAutomationIdsForTesting()
        {
            LogoImage.AutomationId = $"cached_image-outcome_view-left_logo_image-{_automationIdCount}";
            NotPickableLabel.AutomationId = $"label-outcome_view-not_pickable_label-{_automationIdCount}";
            TeamMarketAbbreviationLabel.AutomationId = $"label-outcome_view-team_market_abbreviation_label-{_automationIdCount}";
            TeamNameUpperLabel.AutomationId = $"label-outcome_view-team_name_upper_label-{_automationIdCount}";
            SpreadPoints1Label.AutomationId = $"label-outcome_view-spread_points_1_upper_label-{_automationIdCount}";
            IsLockedLabel.AutomationId = $"label-outcome_view-is_locked_label-{_automationIdCount}";
            TeamMarketLabel.AutomationId = $"label-outcome_view-team_market_label-{_automationIdCount}";
            TeamNameLabel.AutomationId = $"label-outcome_view-team_name_label-{_automationIdCount}";
            SpreadPoints2Label.AutomationId = $"label-outcome_view-spread_points_2_label-{_automationIdCount}";
            _automationIdCount++;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _viewModel = BindingContext as OutcomeViewModel;
            if (_viewModel == null)
            {
                return;
            }
            _viewModel.JerseyCanvasView = JerseyImage;
            // Removing before adding keeps exactly one handler attached when the binding context
            // changes more than once, so the jersey is not painted twice per frame.
            JerseyImage.PaintSurface -= OnJerseyPaintSurface;
            JerseyImage.PaintSurface += OnJerseyPaintSurface;
            // Forces a repaint so the jersey is drawn for the newly bound view model.
            JerseyImage.InvalidateSurface();
        }

        private void OnJerseyPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            // The event args are passed to CanExecute, so the view model can decline a given
            // paint.
            if (_viewModel.PaintJerseyCommand != null && _viewModel.PaintJerseyCommand.CanExecute(e))
            {
                _viewModel.PaintJerseyCommand.Execute(e);
            }
        }
    }
}
